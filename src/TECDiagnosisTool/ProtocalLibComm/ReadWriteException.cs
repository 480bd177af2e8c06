/*
 * Exception that carries the PackageResult it was built with in State, so a catch block can read
 * the failing outcome.
 */
namespace ProtocalLibComomon
{
    using System;

    public class ReadWriteException : Exception
    {
        public PackageResult State
        {
            get;
            set;
        }

        public ReadWriteException(PackageResult state)
        {
            this.State = state;
        }
    }
}
