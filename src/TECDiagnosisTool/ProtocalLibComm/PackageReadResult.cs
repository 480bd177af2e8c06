/*
 * Holds a package read's outcome state, returned bytes and failure kind, which defaults to
 * unKnown.
 */
namespace ProtocalLibComomon
{
    public class PackageReadResult
    {
        public PackageResult State { get; set; }

        public byte[] Data { get; set; }

        public ReadFailType ReadFailParamType { get; set; } = ReadFailType.unKnown;
    }
}
