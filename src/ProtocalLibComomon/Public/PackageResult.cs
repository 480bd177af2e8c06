/*
 * Declares two enums. PackageResult is the outcome code of sending or reading a package, and
 * ReadFailType names which kind of data failed to read, import or parse. Each value is set
 * explicitly and fits in one byte, so code that stores or compares the number depends on it
 * staying as written. The Description attribute on a member holds its display text. Neither
 * unKnown member has that attribute.
 */
namespace ProtocalLibComomon
{
    /// <summary>
    /// 包执行结果枚举
    /// </summary>
    public enum PackageResult
    {
        [System.ComponentModel.Description("成功")]
        success = 0x00,

        [System.ComponentModel.Description("没有设备")]
        noDevice = 0x01,

        [System.ComponentModel.Description("被占用")]
        occupied = 0x02,

        [System.ComponentModel.Description("数据错误")]
        dataErr = 0x03,

        [System.ComponentModel.Description("程序异常")]
        catchErr = 0x04,

        [System.ComponentModel.Description("数据无效")]
        dataInvalid = 0x05,

        /// <summary>
        /// 未支持
        /// </summary>
        [System.ComponentModel.Description("未支持")]
        notSupport = 0x06,

        /// <summary>
        /// The sequential codes stop at 0x06, and fail and unKnown sit at the top of the byte
        /// range. Any new code placed between them keeps the existing numbers unchanged.
        /// </summary>
        [System.ComponentModel.Description("失败")]
        fail = 0xfe,

        /// <summary>
        /// unKnown has no Description attribute, so a lookup of its display text through that
        /// attribute finds nothing.
        /// </summary>
        unKnown = 0xff
    };

    /// <summary>
    /// 数据读取失败类型
    /// </summary>
    public enum ReadFailType
    {
        [System.ComponentModel.Description("0x02000000读取失败")]
        Address200Fail = 0x00,

        [System.ComponentModel.Description("灯板走线表读取失败")]
        ModuleLineTableFail = 0x01,

        [System.ComponentModel.Description("异型箱体信息读取失败")]
        IrCabinetInfoFail = 0x02,

        [System.ComponentModel.Description("大表数据读取失败")]
        ScanBoardRunLineFail = 0x03,

        [System.ComponentModel.Description("Flash拓扑读取失败")]
        FlashTopologyFail = 0x04,

        [System.ComponentModel.Description("软件空间读取失败")]
        SoftWareSpaceFail = 0x05,

        [System.ComponentModel.Description("色彩管理数据读取失败")]
        ColorManagementFail = 0x06,

        [System.ComponentModel.Description("精细灰度系数读取失败")]
        GrayScaleCoefFail = 0x07,

        [System.ComponentModel.Description("场频自适应参数读取失败")]
        AutoFrequencyDataFail = 0x08,

        [System.ComponentModel.Description("不支持当前芯片")]
        NotSupportCurretnChip = 0x09,

        [System.ComponentModel.Description("芯片参数更新失败")]
        ChipParamUpdateFail = 0x0A,

        [System.ComponentModel.Description("箱体信息解析失败")]
        CabinetInfoAnalysisFail = 0x0B,

        [System.ComponentModel.Description("不支持译码芯片")]
        NotSupportDecodeType = 0x0C,

        [System.ComponentModel.Description("不支持四色1点、8点、16点串行")]
        NotSupportedSerial4 = 0x0D,

        [System.ComponentModel.Description("导入失败")]
        ImportFail = 0x0E,

        /// <summary>
        /// This is the default that PackageReadResult.ReadFailParamType starts with until a failure
        /// kind is assigned.
        /// </summary>
        unKnown = 0xff
    };
}
