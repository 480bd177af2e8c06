using System.Collections.Generic;
using SI.ControllerMode.Equipment;

namespace ProtocalLibComomon
{
    /// <summary>
    /// 备份恢复指令接口
    /// </summary>
    public interface IBackupRestore
    {
        /// <summary>
        /// 备份到出厂值
        /// </summary>
        /// <returns></returns>
        bool BackupToFactory(List<AbstractEquipment> equipments);

        /// <summary>
        /// 备份到用户值
        /// </summary>
        /// <returns></returns>
        bool BackupToUser(List<AbstractEquipment> equipments);

        /// <summary>
        /// 从出厂值恢复
        /// </summary>
        /// <returns></returns>
        bool RestoreFromFactory(List<AbstractEquipment> equipments);

        /// <summary>
        /// 从用户值恢复。若无，则会恢复为出厂值（此逻辑由控制卡处理）
        /// </summary>
        /// <returns></returns>
        bool RestoreFromUser(List<AbstractEquipment> equipments);

        /// <summary>
        /// 是否支持备份
        /// </summary>
        /// <param name="equipment"></param>
        /// <returns></returns>
        bool IsSupportBackup(AbstractEquipment equipment);

        /// <summary>
        /// 是否有用户备份数据
        /// </summary>
        /// <param name="equipment"></param>
        /// <returns></returns>
        bool IsHasBackupData(AbstractEquipment equipment);
    }
}
