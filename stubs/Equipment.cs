// Stand-in for the maker's equipment model (SI.ControllerMode): the equipments a screen is
// driven through and which of them the user has selected.
namespace Common.Public.Enums
{
    public enum EquipmentConnectionMode
    {
        Direct,
        MexController,
        MX2,
        Mars
    }
}

namespace SI.ControllerMode.Equipment
{
    using Common.Public.Enums;

    /// <summary>
    /// A scanner (receiver card) as an equipment. Not abstract here, so that a caller can make a plain one.
    /// </summary>
    public class AbstractEquipment
    {
        public EquipmentConnectionMode ConnectionMode { get; set; }

        /// <summary>
        /// IP of the CX/MX controller the scanner hangs on
        /// </summary>
        public string IpAddress { get; set; }

        /// <summary>
        /// Name of the controller in the Mars server
        /// </summary>
        public string ControllerCustomName { get; set; }

        public int OutputId { get; set; }

        public int Index { get; set; }

        public int SenderIndex { get; set; }
    }

    public class CabinetInfo
    {
        public int OutputCardID { get; set; }
    }

    public class MxControllerEquipment : AbstractEquipment
    {
        public CabinetInfo CabinetInfo { get; set; } = new CabinetInfo();
    }
}

namespace SI.ControllerMode
{
    using System.Collections.Generic;
    using Common.Public.Enums;
    using SI.ControllerMode.Equipment;

    public class SelectedEquipmentManager
    {
        public List<AbstractEquipment> SelectedEquipmentList { get; set; } = new List<AbstractEquipment>();

        public EquipmentConnectionMode SelectedEquipmentConnectionMode { get; set; }

        /// <summary>
        /// MX controllers are reached through the UServer
        /// </summary>
        public bool IsUServer { get; set; }
    }
}
