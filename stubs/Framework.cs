// Stand-in for the maker's sample framework (Nova.SampleFrameWork and its Singleton helper):
// only the members that ProtocalLibComomon calls.
namespace Singleton
{
    /// <summary>
    /// One instance per T.
    /// </summary>
    public static class NormalSingleton<T> where T : class, new()
    {
        public static T Instance { get; } = new T();
    }
}

namespace Nova.SampleFrameWork.Common
{
    /// <summary>
    /// The same instance per T as Singleton.NormalSingleton.
    /// </summary>
    public static class NormalSingleton<T> where T : class, new()
    {
        public static T Instance => Singleton.NormalSingleton<T>.Instance;
    }

    public abstract class AbstractService<T>
    {
    }
}

namespace Nova.SampleFrameWork.Utilities
{
    public static class ThreadNewUtils
    {
        public static void Delay(int milliseconds)
        {
            System.Threading.Thread.Sleep(milliseconds);
        }
    }
}
