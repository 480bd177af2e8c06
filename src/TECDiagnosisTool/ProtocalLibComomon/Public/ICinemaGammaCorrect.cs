namespace ProtocalLibComomon
{
    using Common.Public.Enums;
    using SI.ControllerMode.Equipment;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 影院计算校正指令接口
    /// </summary>
    public interface ICinemaGammaCorrect
    {
        /// <summary>
        /// 设置12bit影院伽马校正值，22bit输出
        /// </summary>
        /// <param name="red"></param>
        /// <param name="green"></param>
        /// <param name="blue"></param>
        /// <param name="equipments"></param>
        /// <param name="isBroadCast"></param>
        /// <returns></returns>
        PackageResult Set12BitGammaOpen22bit(bool isSDR,int[] red, int[] green, int[] blue, List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        /// <summary>
        /// 读取12bit影院伽马校正值，22bit输出
        /// </summary>
        /// <param name="equipment"></param>
        /// <returns></returns>
        Tuple<bool, byte[], byte[], byte[]> Read12BitGammaOpen22bit(AbstractEquipment equipment = null);

        #region SDR&HDR 10bit红光查表x，蓝光查表y，绿光查表 z

        /// <summary>
        /// 发送SDR 10bit二样查表一维x值
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        bool SendXYZ12bitSDR(int x,int y,int z);

        /// <summary>
        /// 发送HDR 10bit二样查表一维y值
        /// </summary>
        /// <param name="y"></param>
        /// <returns></returns>
        bool SendXYZ12bitHDR(int x, int y, int z);

        #endregion
    }
}
