namespace ProtocalLibComomon
{
    using Common.SmartSetting.CommonData;
    using Common.SmartSetting.Enum;
    using SI.ControllerMode.Equipment;
    using System.Collections.Generic;

    /// <summary>
    /// 控制卡参数类指令接口
    /// </summary>
    public interface IControllerParamCommand
    {
        /// <summary>
        /// 进入智能设置模式
        /// </summary>
        /// <returns></returns>
        PackageResult EnterSmartMode(List<AbstractEquipment> listEquip = null);

        /// <summary>
        /// 退出智能设置方法
        /// </summary>
        /// <returns></returns>
        PackageResult ExitSmartMode(List<AbstractEquipment> listEquip = null);

        /// <summary>
        /// 设置dvi热点图信息
        /// </summary>
        /// <returns></returns>
        bool SetDVIHitScreenDisplay(AutoSetStepType autoStepType, HitScreenParam hitScreenParam);

        /// <summary>
        /// 退出热点图显示
        /// </summary>
        /// <param name="autoStepType"></param>
        /// <returns></returns>
        bool ExitDVIHitScreenDisplay(AutoSetStepType autoStepType);

        #region 三步法智能设置

        /// <summary>
        /// 添加点位信息
        /// </summary>
        /// <param name="count"></param>
        void AddLightPoint(int count = 1);

        /// <summary>
        /// 清空点位信息
        /// </summary>
        void ClearAllLightPoint();

        /// <summary>
        /// 移除点位信息
        /// </summary>
        /// <param name="count"></param>
        void RemoveLightPoint(int count = 1);

        /// <summary>
        /// 设置点阵模式
        /// </summary>
        PackageResult SetControlSmartMode(ControlWorkMode mode, List<AbstractEquipment> listEquip = null);

        void RememberTotalPointBeforeCutMode();

        #endregion
    }
}
