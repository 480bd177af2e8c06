// Stand-in for the LED screen's hardware and servers: the scanners (receiver cards), read
// directly through the scan-board accessor, through a CX/MX controller's self-test reads,
// through the UServer or through the Mars server. All four share one in-memory set of
// connected scanners that a test or the example fills. Timeouts are not waited.
namespace Stubs
{
    using System;
    using System.Collections.Generic;

    public static class ConnectedScanners
    {
        // (controller, output, index) -> reads the scanner still stays silent for
        private static readonly Dictionary<(string, int, int), int> scanners = new Dictionary<(string, int, int), int>();

        /// <summary>
        /// Connects a scanner. controller: the controller's IP (CX/MX, UServer) or its name in the Mars server,
        /// null for a directly connected card. silentReads: the reads it does not answer while it starts.
        /// </summary>
        public static void Connect(string controller, int output, int index, int silentReads = 0)
        {
            scanners[(controller, output, index)] = silentReads;
        }

        public static void Clear()
        {
            scanners.Clear();
        }

        /// <summary>
        /// length bytes of the scanner's memory, or null when it is not there or still silent
        /// </summary>
        internal static byte[] Read(string controller, int output, int index, int length)
        {
            var key = (controller, output, index);
            if (!scanners.TryGetValue(key, out var silent))
            {
                return null;
            }
            if (silent > 0)
            {
                scanners[key] = silent - 1;
                return null;
            }
            return new byte[length];
        }

        internal static string ReadHex(string controller, int output, int index, int length)
        {
            var data = Read(controller, output, index, length);
            return data == null ? null : Convert.ToHexString(data);
        }
    }
}

namespace Nova.SILayer.HardwareWrapper.HWConfigAccessor
{
    using Stubs;

    /// <summary>
    /// A directly connected card, addressed by its index alone
    /// </summary>
    public class FourthGenerationScanBoardAccessor
    {
        public byte[] ReadDataWithOffsetAndDevice(uint address, ushort length, int offset, ushort scannerIndex, string device, int deviceIndex, int timeout)
        {
            return ConnectedScanners.Read(null, 0, scannerIndex, length);
        }
    }
}

namespace SI.ControllerMode.XxController
{
    using System.Collections.Generic;
    using Stubs;

    public class XxDeviceInfo
    {
        public string Ip { get; set; }

        /// <summary>
        /// The controller's hardware takes card-addressed self-test reads
        /// </summary>
        public bool SupportsCardRead { get; set; }
    }

    public class XxDeviceInfoManagerService
    {
        public List<XxDeviceInfo> DeviceInfoList { get; } = new List<XxDeviceInfo>();
    }

    public class XxControllerHwController
    {
        public bool GetHwVersion(XxDeviceInfo deviceInfo)
        {
            return deviceInfo != null && deviceInfo.SupportsCardRead;
        }
    }

    public class SelfTestReadRequestV1
    {
        public SelfTestReadRequestV1(int outputId, int index, uint address, int length, int offset, int outputCardId)
        {
            OutputId = outputId;
            Index = index;
            Address = address;
            Length = length;
            Offset = offset;
            OutputCardId = outputCardId;
        }

        public int OutputId { get; }

        public int Index { get; }

        public uint Address { get; }

        public int Length { get; }

        public int Offset { get; }

        public int OutputCardId { get; }
    }

    public class SelfTestReadRequestCard : SelfTestReadRequestV1
    {
        public SelfTestReadRequestCard(int outputId, int index, uint address, int length, int offset, int outputCardId)
            : base(outputId, index, address, length, offset, outputCardId)
        {
        }
    }

    public class XxControllerSelfTestToolController
    {
        public string GetV1(string ip, SelfTestReadRequestV1 request, int timeout)
        {
            return ConnectedScanners.ReadHex(ip, request.OutputId, request.Index, request.Length);
        }

        public string GetCardV1(string ip, SelfTestReadRequestCard request)
        {
            return ConnectedScanners.ReadHex(ip, request.OutputId, request.Index, request.Length);
        }
    }
}

namespace SI.ControllerNetworkLayer
{
    using Stubs;

    public class SelfTestReadUServer
    {
        public SelfTestReadUServer(int outputId, int index, int address, int outputCardId, int length)
        {
            OutputId = outputId;
            Index = index;
            Address = address;
            OutputCardId = outputCardId;
            Length = length;
        }

        public int OutputId { get; }

        public int Index { get; }

        public int Address { get; }

        public int OutputCardId { get; }

        public int Length { get; }
    }

    public class UServerService
    {
        public string GetData(string ip, SelfTestReadUServer request)
        {
            return ConnectedScanners.ReadHex(ip, request.OutputId, request.Index, request.Length);
        }
    }
}

namespace SI.MarsProxy.Mars
{
    using Stubs;

    public class LCTMarsServerProxy
    {
        public static LCTMarsServerProxy Instance { get; } = new LCTMarsServerProxy();

        public bool ReadData(out byte[] data, uint address, int length, string controllerName, byte output, ushort index, int timeout, string extra, int senderIndex)
        {
            data = ConnectedScanners.Read(controllerName, output, index, length);
            return data != null;
        }
    }
}
