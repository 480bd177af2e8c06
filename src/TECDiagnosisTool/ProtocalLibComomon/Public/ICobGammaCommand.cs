namespace ProtocalLibComomon
{
    using Common.Public.Enums;
    using System;

    /// <summary>
    /// Cob、Mini小间距Gamma相关点灯指令
    /// </summary>
    public interface ICobGammaCommand
    {
        #region Read Command

        /// <summary>
        /// 读取功能列表
        /// </summary>
        /// <returns></returns>
        Tuple<bool, byte[]> ReadFunction();
        #endregion

        #region Send Command
        /// <summary>
        /// 设置测试屏模式
        /// </summary>
        PackageResult SendScreenMode(byte data);

        /// <summary>
        /// 设置测试屏模式
        /// </summary>
        PackageResult SendTestScreenStatus(byte data);

        /// <summary>
        /// 设置测试屏黑场状态
        /// </summary>
        PackageResult SendFixedBlackTestScreen(byte[] data);


        /// <summary>
        /// 设置BoeGamma状态
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        PackageResult SendSyvotixGammaStatus(byte[] data);

        /// <summary>
        /// 发送BoeGamma值
        /// </summary>
        /// <param name="data"></param>
        /// <param name="colorEunm"></param>
        /// <returns></returns>
        PackageResult SendSyvotixGammaValue(byte[] data, ColorEunm colorEunm);

        /// <summary>
        /// 重置BoeGamma值
        /// </summary>
        /// <returns></returns>
        PackageResult ResetSyvotixGammaValue();

        /// <summary>
        /// 上传Boe专用Gamma值
        /// </summary>
        /// <param name="data"></param>
        /// <param name="colorEunm"></param>
        PackageResult UploadSyvotixGammaCalibrationValue(ushort[] data, ColorEunm colorEunm);

        /// <summary>
        /// 固化指令
        /// </summary>
        PackageResult SendSolidifyCommand();
        #endregion
    }
}
