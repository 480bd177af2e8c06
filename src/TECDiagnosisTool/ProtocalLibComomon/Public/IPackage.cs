namespace ProtocalLibComomon
{
    /// <summary>
    /// 数据包接口
    /// </summary>
    public interface IPackage
    {
    }
}
