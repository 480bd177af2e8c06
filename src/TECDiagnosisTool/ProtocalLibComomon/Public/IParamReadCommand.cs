using System;
using Nova.DMLayer.Object.ScanBoard;
using SI.ControllerMode.Equipment;


namespace ProtocalLibComomon
{
    /// <summary>
    /// 数据读取接口
    /// </summary>
    public interface IParamReadCommand
    {
        /// <summary>
        /// 读取箱体ID和箱体批次
        /// </summary>
        /// <returns></returns>
        Tuple<string, string> ReadCabIdBatId();

        string ReadModuleProgramVersion();

        string ReadModuleId();

        /// <summary>
        /// 是否支持Flash或者程序方式烧录
        /// </summary>
        /// <returns></returns>
        byte IsSupportFlashOrProgram();

        PackageReadResult ReadFlashCheck();

        bool ReadProgramVerInfo(MxControllerEquipment equip);

        /// <summary>
        /// 读取功能列表
        /// </summary>
        /// <returns></returns>
        Tuple<PackageResult, byte[]> ReadFunctionList();

        /// <summary>
        /// 读取视频源格式信息
        /// </summary>
        /// <returns></returns>
        PackageReadResult ReadVideoSourceFormat();

        PackageReadResult ReadLow_Effect();

        /// <summary>
        /// 读取扫描板参数
        /// </summary>
        /// <returns></returns>
        PackageReadResult ReadReceiverCardParam(AbstractEquipment abstractEquipment);
        /// <summary>
        ///  读取扫描板参数
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="abstractEquipment"></param>
        /// <returns></returns>
        PackageReadResult ReadReceiverCardParam(string fileName, AbstractEquipment abstractEquipment = null);
    }
}
