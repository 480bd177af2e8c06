namespace ProtocalLibComomon
{
    using Common.ImageQuality.Enum;
    using SI.ControllerMode.Equipment;
    using System;
    using System.Collections.Generic;
    using TBSGamma;

    /// <summary>
    ///图像质量指令接口
    /// </summary>
    public interface IImageQualityCommand
    {
        /// <summary>
        /// 数据测试点灯
        /// </summary>
        /// <param name="SourceEquipment">读取扫描板数据的来源扫描板</param>
        /// <param name="equipments">需要写入的扫描板列表</param>
        /// <param name="isBroadCast">是否广播</param>
        /// <returns>写入结果</returns>
        bool TestData(AbstractEquipment SourceEquipment, List<AbstractEquipment> equipments, bool isBroadCast);

        #region Read Command

        /// <summary>
        /// 读取扫描板能力参数配置
        /// </summary>
        /// <param name="equipment"></param>
        /// <returns></returns>
        Tuple<bool, byte[]> ReadScanBoardCapabilityParamData(AbstractEquipment equipment,int packageLength=512);

        #endregion

        #region Send Command

        /// <summary>
        ///全局亮度
        /// </summary>
        PackageResult SetGlobalBrightness(uint globalBrightness, List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        /// <summary>
        ///RGB亮度
        /// </summary>
        PackageResult SetRGBBrightness(Tuple<uint, uint, uint> RGBBrightness, List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        /// <summary>
        /// 彩色调整使能
        /// </summary>
        PackageResult SetColorAdjustEnable(byte data, List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        /// <summary>
        /// 读取彩色调整使能
        /// </summary>
        Tuple<bool,byte[]> GetColorAdjustEnable(AbstractEquipment equipments = null);

        Tuple<bool, byte[]> GetThermaCalEn(AbstractEquipment equipments = null);

        PackageResult SetCorrectionSwitch(byte data, List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        /// <summary>
        /// 选色开关设置
        /// </summary>
        PackageResult SetCorrectionSwitch(byte[] data, List<AbstractEquipment> equipments = null, bool isBroadCast = false);



        /// <summary>
        /// 设置自检开关状态
        /// </summary>
        /// <param name="data"></param>
        /// <param name="equipments"></param>
        /// <param name="isBroadCast"></param>
        /// <returns></returns>
        PackageResult SetSelfTestMode(byte data, List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        /// <summary>
        /// 设置自检开关状态
        /// </summary>
        /// <param name="data"></param>
        /// <param name="equipments"></param>
        /// <param name="isBroadCast"></param>
        /// <returns></returns>
        PackageResult SetSelfTestModeSingle(byte data,bool isisPublicDevice=false, List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        /// <summary>
        ///单色点亮亮帧
        /// </summary>
        PackageResult SetSpecifyColorFrame(LEDColorType colorType, List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        /// <summary>
        ///单点单色点亮亮帧
        /// </summary>
        PackageResult SetSpecifyColorFrameSigle(LEDColorType colorType,bool isisPublicDevice=false, List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        /// <summary>
        /// 下发色域系数
        /// </summary>
        PackageResult SetSpecifyColorFrame(byte[] data, List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        /// <summary>
        /// 上传色域系数
        /// </summary>
        PackageResult UpLoadColorGamutCoefficient(byte[] data, List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        /// <summary>
        /// 读取色域系数
        /// </summary>
        Tuple<bool, byte[]> ReadColorGamutCoefficient(AbstractEquipment equipment);

        /// <summary>
        /// 上传彩色调整值
        /// </summary>
        PackageResult UpLoadColorAdjustCoefficient(bool isEnable, short[] data, List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        /// <summary>
        /// 发送选用色域
        /// </summary>
        /// <param name="index"></param>
        /// <param name="equipments"></param>
        /// <param name="isBroadCast"></param>
        /// <returns></returns>
        PackageResult SendColorGamutIndex(int index, List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        /// <summary>
        /// 读取色域系数
        /// </summary>
        /// <returns></returns>
        Tuple<bool, byte[]> ReadColorGamutIndex();

        /// <summary>
        /// 搜索32 bit亮度分选系数
        /// </summary>
        /// <param name="data"></param>
        /// <param name="equipments"></param>
        /// <param name="isBroadCast"></param>
        /// <returns></returns>
        PackageResult SetGrayCoefficientEN(byte data, List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        
        /// <summary>
        /// 设置Scanner10及16bitGamma校正值使能
        /// </summary>
        PackageResult SetScannerXBitEN(byte data, List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        PackageResult SetScannerXBitEN(bool isOpen, List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        Tuple<PackageResult, bool> GetScannerXBitEN();

        Tuple<PackageResult, bool> GetScannerXBitEN(AbstractEquipment equipments);

        /// <summary>
        /// 读取32 bit亮度分选系数
        /// </summary>
        /// <returns></returns>
        Tuple<PackageResult, bool> GetGrayCoefficientEN();

        /// <summary>
        /// 读取16以gammatable
        /// </summary>
        Tuple<bool, byte[], byte[], byte[]> Read16BitGammaTable(AbstractEquipment equipment);

        /// <summary>
        /// 上传16位Gamma
        /// </summary>
        /// <param name="gammaTable"></param>
        /// <param name="equipments"></param>
        /// <param name="isBroadCast"></param>
        /// <returns></returns>
        PackageResult Set16BitGammaTable(Tuple<byte[], byte[],byte[]> gammaTable,LEDColorType lEDColorType=LEDColorType.EN_All, List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        /// <summary>
        /// 读取18以gammatable
        /// </summary>
        Tuple<bool, byte[], byte[], byte[], byte[], byte[], byte[]> Read18BitGammaTable(AbstractEquipment equipment);

        /// <summary>
        /// 上传18位Gamma
        /// </summary>
        /// <param name="gammaTable"></param>
        /// <param name="equipments"></param>
        /// <param name="isBroadCast"></param>
        /// <returns></returns>
        PackageResult Set18BitGammaTable(Tuple<byte[], byte[], byte[], byte[], byte[], byte[]> gammaTable, List<AbstractEquipment> equipments = null, bool isBroadCast = false);


        /// <summary>
        /// 读取24以gammatable
        /// </summary>
        Tuple<PackageResult, GammaSource, uint, byte[]> Read24BitGammaTable(AbstractEquipment equipment);

        /// <summary>
        /// 上传24位Gamma
        /// </summary>
        /// <param name="package"></param>
        /// <param name="equipments"></param>
        /// <param name="isBroadCast"></param>
        /// <returns></returns>
        PackageResult Set24BitGammaTable(IPackage package, List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        /// <summary>
        /// 上传精细灰度系数
        /// </summary>
        /// <param name="data"></param>
        /// <param name="equipments"></param>
        /// <param name="isBroadCast"></param>
        /// <returns></returns>
        PackageResult SetGrayDepth(byte data, List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        /// <summary>
        /// 上传精细灰度系数
        /// </summary>
        /// <param name="data"></param>
        /// <param name="equipments"></param>
        /// <param name="isBroadCast"></param>
        /// <returns></returns>
        PackageResult UpLoadGrayCoefficient(Tuple<byte[], byte[], byte[]> data, List<AbstractEquipment> equipments = null, bool isBroadCast = false,uint Addr37 = 0);



        /// <summary>
        /// 上传亮度分选系数
        /// </summary>
        PackageResult UpLoadGrayMagnitude(byte[] data, List<AbstractEquipment> equipments = null, bool isBroadCast = false,uint Addr37 = 0);

        /// <summary>
        /// 读取软件空间数据
        /// </summary>
        Tuple<bool, byte[]> ReadScanSoftWareSpace(AbstractEquipment equipment);

        /// <summary>
        /// 发送软件空间数据
        /// </summary>
        PackageResult SendDataToScanSoftWareSpace(byte[] data, List<AbstractEquipment> equipments = null, bool isBroadCast = false,string Addr=null);

        /// <summary>
        /// 发送二进制的高聚合方案
        /// </summary>
        PackageResult SendBinData(byte[] data, List<AbstractEquipment> equipments = null, bool isBroadCast = false);


        PackageResult SetABLSwitch(bool data);

        PackageResult SetItmoSwitch(bool data);

        PackageResult SetEdeSwitch(bool data);

        PackageResult SetEdeGain(int data);

        PackageResult SetABLMeasure(int measure);

        PackageResult SetABLCoef(int maxLum, int peakLum=255);

        PackageResult SetFrameData(float data);

        /// <summary>
        /// 单灰度亮帧
        /// </summary>
        PackageResult GrayCollectionHitScreen(LEDColorType lEDColorType, int grayValue, List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        /// <summary>
        /// 色温曲线亮帧
        /// </summary>
        PackageResult ColorTemptureCollectionHitScreen(uint grayValue, List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        /// <summary>
        /// 设置矫正开关
        /// </summary>
        PackageResult SetCorrectionSwitch(bool isOpen, List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        /// <summary>
        /// 读取矫正开关
        /// </summary>
        /// <param name="equipment"></param>
        /// <returns></returns>
        Tuple<bool, byte[]> GetCorrectionSwitch(AbstractEquipment equipment);

        /// <summary>
        /// 读取矫正开关
        /// </summary>
        /// <param name="equipment"></param>
        /// <returns></returns>
        Tuple<bool, byte[]> GetLightSwitch(AbstractEquipment equipment);

        /// <summary>
        /// 精细灰度亮帧
        /// </summary>
        PackageResult SetFineGrayHitScreenSwitch(bool isOpen, List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        /// <summary>
        /// 色域评估
        /// </summary>
        PackageResult ColorAssessHitScreen(byte[] data, List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        /// <summary>
        /// 送自检模式命令  
        /// </summary>
        PackageResult SetCorrectionMode(byte[] data);

        /// <summary>
        /// 送强制模式指令  
        /// </summary>
        PackageResult SetCalibrationForceMode(byte[] data);

        #region 16bit色温指令

        /// <summary>
        /// 读取24bitGamma
        /// </summary>
        /// <param name="videoSource"></param>
        /// <param name="Color"></param>
        /// <param name="isOpen"></param>
        /// <returns></returns>
        Tuple<PackageResult, byte[]> Get24bitGammaTable(Int32 videoSource,Int32 Color = 1,bool isOpen=false);

        /// <summary>
        /// 读取扫描板灰度Gamma
        /// </summary>
        /// <param name="equipment"></param>
        /// <returns></returns>
        Tuple<bool, byte[]> ReadScanBoardGrayGamma(AbstractEquipment equipment, int color = 1);

        /// <summary>
        /// 读取扫描板色温Gamma
        /// </summary>
        /// <param name="equipment"></param>
        /// <returns></returns>
        Tuple<bool, byte[]> ReadScanBoardColorTempretureGamma(AbstractEquipment equipment);

        /// <summary>
        /// 设置18bit切换开关
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        PackageResult Set18bitSwitc(byte[] data);

        /// <summary>
        /// 读取18bit切换开关
        /// </summary>
        /// <returns></returns>
        Tuple<PackageResult, bool> Read18bitSwitc();

        #endregion

        /// <summary>
        /// 上传跳灰数据
        /// </summary>
        PackageResult UploadSkipGray(byte[] data,uint Addr37);

        /// <summary>
        /// 8bitGammaTable生效
        /// </summary>
        PackageResult Set8bitGammaTableApply(List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        /// <summary>
        /// 获得指定文件字节流
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        byte[] GetBinFileBytes(byte[] data);


        #endregion
    }
}
