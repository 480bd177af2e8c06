namespace ProtocalLibComomon
{
    using System;
    using System.Collections.Generic;
    using SI.ControllerMode.Equipment;

    /// <summary>
    /// 格式化刷写指令接口
    /// </summary>
    public interface IFormatBrush
    {
        /// <summary>
        /// 将数据列表刷写入扫描板
        /// </summary>
        /// <param name="packages">待写入的数据列表</param>
        /// <param name="equipments">需要写入的扫描板列表</param>
        /// <param name="isBroadCast">是否进行广播</param>
        /// <returns>写入结果</returns>
        bool BrushData(List<IPackage> packages, List<AbstractEquipment> equipments,bool isBroadCast, Action<double,bool> PercentValue = null);

        /// <summary>
        /// 将某扫描板数据列表写入到其他扫描板
        /// </summary>
        /// <param name="SourceEquipment">读取扫描板数据的来源扫描板</param>
        /// <param name="equipments">需要写入的扫描板列表</param>
        /// <param name="isBroadCast">是否广播</param>
        /// <returns>写入结果</returns>
        bool BrushData(AbstractEquipment SourceEquipment, List<AbstractEquipment> equipments, bool isBroadCast);

        /// <summary>
        /// 从扫描板买业内读数据
        /// </summary>
        /// <param name="equipment">待读取的扫描板</param>
        /// <returns>读取的数据列表</returns>
        List<IPackage> ReadData(AbstractEquipment equipment, Action<double,bool> PercentValue = null);
    }
}
