namespace ProtocalLibComomon
{

    using System.Collections.Generic;
    using Nova.DMLayer.Object.ModuleFlash;
    using Nova.DMLayer.Object.ScanBoard;
    using SI.ControllerMode.Equipment;
    using Nova.DMLayer.Common;

    /// <summary>
    ///参数类指令接口
    /// </summary>
    public interface IParamCommand
    {
        #region Send Param
        
        void SendFixVlaue(float data);
        
        /// <summary>
        /// 设置常态亮度
        /// </summary>
        /// <param name="brightPercent"></param>
        /// <returns></returns>
        PackageResult SendNomalBright(float brightPercent);

        /// <summary>
        /// 发送扫描板工作模式
        /// </summary>
        PackageResult SendScanBord(bool isNCP = false, bool isPublicD = true, List<AbstractEquipment> listEquip = null,bool isBroad=false);
        
        /// <summary>
        /// 设置多模式生效
        /// </summary>
        PackageResult SetMutiModeData(bool isNCP = false, bool isPublicD = true, List<AbstractEquipment> listEquip = null, bool isBroad = false);

        /// <summary>
        /// 发送场频自适应数据
        /// </summary>
        PackageResult SendFrequencyData(bool isPublicD = true, List<AbstractEquipment> listEquip = null, bool isBroad = false);

        /// <summary>
        /// 发送灰度曲线值
        /// </summary>
        PackageResult SendGamma(double gammaValue, bool inCabinet);

        /// <summary>
        /// 上传整屏gamma校正
        /// </summary>
        PackageResult SendCustomGamma(int[] gammaValue);

        /// <summary>
        /// 测试屏
        /// </summary>
        PackageResult SendTestFrame(byte testValue);

        PackageResult SendTestFrame(byte testValue, List<AbstractEquipment> listEquip = null, bool isBroad = false);
        /// <summary>
        /// 正常
        /// </summary>
        PackageResult SendNomalTestFrame();

        PackageResult SendNomalTestFrame(List<AbstractEquipment> listEquip = null, bool isBroad = false);


        /// <summary>
        /// 黑场
        /// </summary>
        PackageResult SendBlackTestFrame(bool isBlack);

        /// <summary>
        /// 锁定黑白场
        /// </summary>
        PackageResult SendLockTestFrame(bool isLock);

        /// <summary>
        /// 刷新频率
        /// </summary>
        PackageResult SendFrequency(int frequency);

        /// <summary>
        /// 写全局内存相关信息
        /// </summary>
        PackageResult UpdateState();

        /// <summary>
        /// 固化指令
        /// </summary>
        PackageResult SolidParam(bool isPublicD = true, List<AbstractEquipment> listEquip = null, bool isBroad = false, byte[] data = null);

        /// <summary>
        /// 上传扫描板寄存器
        /// </summary>
        PackageResult  SendChipRegisterData(byte[] data, uint offset);

        /// <summary>
        /// 芯片容错处理固化使能
        /// </summary>
        PackageResult SendFailEliminationEn(byte[] data);

        /// <summary>
        /// 芯片容错处理固化指令
        /// </summary>
        PackageResult SendFailEliminationCommand(byte[] data);

        /// <summary>
        /// 通过芯片获取固化时间
        /// </summary>
        /// <param name="card"></param>
        /// <returns></returns>
        int GetSolidTime(ReceiverCard card);

        /// <summary>
        /// 通过芯片获取固化时间-校正固化等待时间
        /// </summary>
        /// <param name="card"></param>
        /// <returns></returns>
        int GetCalibrationSolidTime(ReceiverCard card);

        /// <summary>
        /// 发送寄存器复位指令
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        PackageResult SendRegisterResetCommand(byte[] data);

        /// <summary>
        /// 灯板烧录
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        PackageResult SendModuleProgram(string fileName);

        /// <summary>
        /// 模组编程发送的复位包
        /// </summary>
        /// <returns></returns>
        PackageResult SendRestart();

        /// <summary>
        /// 发送预加载图片
        /// </summary>
        PackageResult SendPreImage(byte[] imageBytes);

        /// <summary>
        /// 发送模组条码
        /// </summary>
        PackageResult SendModuleSeq(string[,] arraySN);

        /// <summary>
        ///发送模组ID
        /// </summary>
        PackageResult SendModuleID(FlashMessageInfo messageInfo);

        /// <summary>
        /// 烧写校验成功
        /// </summary>
        PackageResult SendFlashCheck();

        /// <summary>
        /// 发送模组ID固化指令
        /// </summary>
        /// <returns></returns>
        PackageResult SendModuleIDSolid();
        /// <summary>
        /// 发送扫描板智能参数
        /// </summary>
        /// <param name="isSmart"></param>
        /// <param name="isPublicD"></param>
        /// <param name="listEquip"></param>
        /// <param name="isBroad"></param>
        /// <returns></returns>
        PackageResult SendScanBordSmartParam(bool isSmart, bool isPublicD = true, List<AbstractEquipment> listEquip = null, bool isBroad = false);

        /// <summary>
        /// 设置模组输出极性
        /// </summary>
        /// <param name="OEPority"></param>
        /// <returns></returns>
        PackageResult SetOEPority(ModuleOEPolarityType OEPority);

        /// <summary>
        /// 设置模组模式
        /// </summary>
        /// <param name="smartMode"></param>
        /// <returns></returns>
        PackageResult SetSmartMode(SmartSetMode smartMode);

        /// <summary>
        /// 设置信号丢失状态
        /// </summary>
        /// <param name="killMode"></param>
        /// <returns></returns>
        PackageResult SetKillMode(KillMode killMode);

        /// <summary>
        /// 设置串行RGB代码
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        PackageResult SetSerialRGBCode(byte data);

        /// <summary>
        /// 设置并行RGB代码
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        PackageResult SetConcurrentRGBCode(byte data);

        /// <summary>
        /// 配置灯板中Flash/GND连接的数据组
        /// </summary>
        /// <param name="dataGroup"></param>
        PackageResult SetDataGroupInModule(byte dataGroup);

        /// <summary>
        /// 重载SPI FLASH中的参数
        /// </summary>
        PackageResult ReloadScanParamFromSpiFlash();

        /// <summary>
        /// 配置灯板中从左到右的顺序数据组顺序
        /// </summary>
        /// <param name="dataGroupSequence"></param>
        /// <returns></returns>
        PackageResult SetDataGroupSequenceInModule(byte[] dataGroupSequence);

        /// <summary>
        /// 灯板中按数据组控制行数命令
        /// </summary>
        /// <param name="rowsCtrlByDataGroup"></param>
        PackageResult SetRowsCtrlByDataGroupInModule(byte[] rowsCtrlByDataGroup);

        /// <summary>
        /// 设置各数据组的起点行
        /// </summary>
        /// <param name="startPositionOfDataGroup"></param>
        PackageResult SetStartPositionOfDataGroupInModule(byte[] startPositionOfDataGroup);

        /// <summary>
        ///设置模组数据行之间的方向
        /// </summary>
        /// <param name="dataDirectionType"></param>
        PackageResult SeModuleDataDirectionType(ModuleDataDirectionType dataDirectionType);

        /// <summary>
        /// 发送点灯表的命令，该命令用于智能模式中进行非普通点灯模式的点灯
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        PackageResult SetModulePointTable(byte[] data);

        /// <summary>
        ///发送智能模式获得的走线表
        /// </summary>        
        PackageResult SetSmartModeGenerateLineTable();

        PackageResult SendParamBeforeDistribute(bool isPublicD = true,  List<AbstractEquipment> listEquip = null, bool isBroad = false);
        #endregion
    }
}
