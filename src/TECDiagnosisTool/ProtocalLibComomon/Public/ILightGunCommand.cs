namespace ProtocalLibComomon
{
    using Singleton;
    using System;

    /// <summary>
    /// 校正过程获取XYZ值接口
    /// </summary>
    public interface ILightGunCommand
    {
        #region Read Command

        /// <summary>
        ///  xyY校正方式获取亮度和色度坐标
        /// </summary>
        /// <param name="returnValueFun"></param>
        /// <returns></returns>
        bool Read(out Tuple<double, double, double> returnValueFun);

        /// <summary>
        /// xyz校正模式，获取xyz的值
        /// </summary>
        /// <param name="returnValueFun"></param>
        /// <returns></returns>
        bool ReadXYZ(out Tuple<double, double, double> returnValueFun);
        #endregion
    }
}
