/*
 * Declares the ParamTypeEnum class, which has no members at all.
 */
namespace ProtocalLibComomon
{
    public class ParamTypeEnum
    {
    }
}
