// Stand-ins for the maker's data types that the protocol interfaces name but whose members
// nothing here calls: empty classes and enums in the namespaces the interfaces import.
namespace Common.Public.Enums
{
    public enum ColorEunm
    {
    }
}

namespace Common.ImageQuality.Enum
{
    public enum LEDColorType
    {
        EN_All
    }
}

namespace TBSGamma
{
    public enum GammaSource
    {
    }
}

namespace Common.SmartSetting.CommonData
{
    public class HitScreenParam
    {
    }
}

namespace Common.SmartSetting.Enum
{
    public enum AutoSetStepType
    {
    }

    public enum ControlWorkMode
    {
    }
}

namespace Nova.DMLayer.Object.ModuleFlash
{
    public class FlashMessageInfo
    {
    }
}

namespace Nova.DMLayer.Object.ScanBoard
{
    public class ReceiverCard
    {
    }

    public enum ModuleOEPolarityType
    {
    }

    public enum SmartSetMode
    {
    }

    public enum ModuleDataDirectionType
    {
    }
}

namespace Nova.DMLayer.Common
{
    public enum KillMode
    {
    }
}
