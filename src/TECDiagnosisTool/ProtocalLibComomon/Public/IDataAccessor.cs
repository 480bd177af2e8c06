namespace ProtocalLibComomon
{
    using System.Collections.Generic;
    using SI.ControllerMode.Equipment;

    /// <summary>
    /// 数据访问器接口
    /// </summary>
    public interface IDataAccessor
    {
        /// <summary>
        /// 发送数据指令
        /// </summary>
        /// <param name="package">待发送的数据包</param>
        /// <param name="listEquipment">设备列表</param>
        /// <param name="isBroadcast">是否大端口广播发送，true：广播，false：点灯的当前设备</param>
        /// <param name="isSingleCardBoardcast">是否扫描卡单卡广播：true：单卡广播，false：整个屏体广播</param>
        /// <param name="clientTimeout">超时时间</param>
        /// <returns>包执行结果</returns>
        PackageResult SendData(IPackage package, bool isPublicDevice = true, List<AbstractEquipment> listEquipment = null, bool isBroadcast = false, int clientTimeout = 30000, bool isSingleCardBoardcast = false);

        /// <summary>
        /// 读取数据指令
        /// </summary>
        /// <param name="package">待发送的数据包</param>
        /// <param name="Equipment">设备</param>
        /// <param name="clientTimeout">超时时间</param>
        /// <returns>包执行结果</returns>
        PackageReadResult ReadData(IPackage package, bool isPublicDevice = true, AbstractEquipment Equipment = null, int clientTimeout = 30000);

        /// <summary>
        /// 发送数据指令
        /// </summary>
        /// <param name="iPackage">待发送的数据包</param>
        /// <param name="listEquipment">设备列表</param>
        /// <param name="isBroadcast">是否大端口广播发送，true：广播，false：点灯的当前设备</param>
        /// <returns>包执行结果</returns>
        PackageResult SendBinData(IPackage iPackage, bool isPublicDevice = true, List<AbstractEquipment> listEquipment = null, bool isBroadcast = false);

        /// <summary>
        /// 发送数据指令
        /// </summary>
        /// <param name="package">待发送的数据包</param>
        /// <param name="listEquipment">设备列表</param>
        /// <param name="isBroadcast">是否大端口广播发送，true：广播，false：点灯的当前设备</param>
        /// <param name="isSingleCardBoardcast">是否扫描卡单卡广播：true：单卡广播，false：整个屏体广播</param>
        /// <param name="clientTimeout">超时时间</param>
        /// <param name="deviceType">设备类型（非强制型）,0x00,超级，0x80强制, (控制卡驱动默认为1,强刷架默认为2)</param>
        PackageResult SendDataNew(IPackage package, bool isPublicDevice = true, List<AbstractEquipment> listEquipment = null, bool isBroadcast = false, int clientTimeout = 30000, bool isSingleCardBoardcast = false, byte deviceType = 0x01);
    }
}
