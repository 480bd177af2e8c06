/*
 * Polls one scan board, typically after power cycling, until a read gets an answer or the attempts
 * run out. CheckOneScannerState first waits baseTime ms, then chooses a retry loop by connection
 * mode. Each loop calls a mode-specific read and stops at the first success, sleeping Internal ms
 * after each failed attempt. The Mars loop instead turns the budget into one-second attempts. Any
 * exception raised during the check makes it return false.
 */
using Common.Public.Enums;
using Nova.SampleFrameWork.Utilities;
using Nova.SILayer.HardwareWrapper.HWConfigAccessor;
using System;
using System.Linq;
using Nova.DMLayer.Object.ScanBoard;
using SI.ControllerMode;
using SI.ControllerMode.Equipment;
using SI.ControllerMode.XxController;
using SI.ControllerNetworkLayer;
using SI.MarsProxy.Mars;
using Singleton;

namespace ProtocalLibComomon.Logic
{

    /// <summary>
    /// 轮询扫描板状态的逻辑类
    /// </summary>
    public class PollingScannerLogic : Nova.SampleFrameWork.Common.AbstractService<PollingScannerLogic>
    {
        /// <summary>
        /// Returns true as soon as one read answers. A connection mode not listed in the switch
        /// gives false without any read. With the defaults, the first read happens 1000 ms after
        /// the call.
        /// </summary>
        public bool CheckOneScannerState(AbstractEquipment equipment, EquipmentConnectionMode equipmentConnectionMode, int excutCount, int Internal = 1000, int baseTime = 1000)
        {
            try
            {
                //关机开机后需要先轮1个包，再开始轮询，开卡需要一定时间，现测试1s是比较优秀的
                ThreadNewUtils.Delay(baseTime);
                var ret = false;
                switch (equipmentConnectionMode)
                {
                    case EquipmentConnectionMode.Direct: ret = CheckDirectScannerState(equipment, Internal, excutCount); break;
                    case EquipmentConnectionMode.MexController: ret = CheckCXScannerState(equipment, Internal, excutCount); break;
                    case EquipmentConnectionMode.MX2: ret = CheckMXScannerState(equipment, Internal, excutCount); break;
                    case EquipmentConnectionMode.Mars:  ret = CheckMarsScannerState(equipment, Internal, excutCount); break;
                }
                return ret;
            }
            catch
            {
                // Exceptions from the reads end up here and become false, for example a null
                // equipment reaching a read that dereferences it.
                return false;
            }
            
        }

        /// <summary>
        /// This overload has shorter defaults of 100 ms. When no equipment is given, it uses the
        /// first selected equipment and the globally selected connection mode. An empty selection
        /// yields null there, and the check then ends as false.
        /// </summary>
        public bool CheckOneScannerState(int excutCount, int Internal = 100, int baseTime = 100, AbstractEquipment equipment = null)
        {
            if (equipment != null)
            {
                return CheckOneScannerState(equipment, equipment.ConnectionMode, excutCount, Internal, baseTime);
            }
            return CheckOneScannerState(NormalSingleton<SelectedEquipmentManager>.Instance.SelectedEquipmentList.FirstOrDefault(),
                NormalSingleton<SelectedEquipmentManager>.Instance.SelectedEquipmentConnectionMode, excutCount, Internal, baseTime);
        }

        /// <summary>
        /// 检测MX是否成功
        /// </summary>
        /// <param name="equipment"></param>
        /// <param name="Internal"></param>
        /// <param name="excutCount"></param>
        /// <returns></returns>
        private bool CheckMXScannerState(AbstractEquipment equipment,int Internal, int excutCount)
        {
            var ret = false;
            // excutCount is the maximum number of reads, and zero or less returns false without
            // reading. For example, excutCount 3 with Internal 100 allows at most 3 reads and 300
            // ms of waiting. The wait also runs after the final failed read.
            while (excutCount > 0)
            {
                ret = ReadMXScannerData(equipment);
                if (ret)
                {
                    break;
                }

                excutCount--;
                ThreadNewUtils.Delay(Internal);
            }
            return ret;
        }

        private bool CheckDirectScannerState(AbstractEquipment equipment, int Internal, int excutCount)
        {
            var ret = false;
            // Uses the same retry pattern as the MX loop, with the direct-connection read.
            while (excutCount > 0)
            {
                ret = ReadDirectScannerData(equipment);
                if (ret)
                {
                    break;
                }
                excutCount--;
                ThreadNewUtils.Delay(Internal);
            }
            return ret;
        }

        /// <summary>
        /// 检测cx是否成功
        /// </summary>
        /// <param name="equipment"></param>
        /// <param name="Internal"></param>
        /// <param name="excutCount"></param>
        /// <returns></returns>
        private bool CheckCXScannerState(AbstractEquipment equipment, int Internal, int excutCount)
        {
            var ret = false;
            // Uses the same retry pattern as the MX loop, with the CX read.
            while (excutCount > 0)
            {
                ret = ReadCXScannerData(equipment);
                if (ret)
                {
                    break;
                }
                excutCount--;
                ThreadNewUtils.Delay(Internal);
            }
            return ret;
        }
        
        /// <summary>
        /// 检测mars是否成功
        /// </summary>
        /// <param name="equipment"></param>
        /// <param name="Internal"></param>
        /// <param name="excutCount"></param>
        /// <returns></returns>
        private bool CheckMarsScannerState(AbstractEquipment equipment, int Internal, int excutCount)
        {
            var ret = false;
            // Rescales the budget of excutCount × Internal ms into whole one-second attempts,
            // rounding up. For example, 5 × 300 = 1500 ms gives 1500 / 1000 + 1 = 2 attempts, and
            // 10 × 100 = 1000 gives exactly 1.
            if (excutCount * Internal % 1000 != 0)
            {
                excutCount = excutCount * Internal / 1000 + 1;
            }
            else
            {
                excutCount = excutCount * Internal / 1000;
            }
            while (excutCount > 0)
            {

                // Reads 16 bytes at 0x02000000 through the Mars proxy, addressing the board by
                // controller name, output id, index and sender index.
                ret = LCTMarsServerProxy.Instance.ReadData(out var data, 0x02000000, 16, equipment.ControllerCustomName, (byte)equipment.OutputId, (ushort)equipment.Index,500, "", equipment.SenderIndex);
                // An attempt counts as a success only if the proxy returns true and exactly 16
                // bytes come back.
                if (ret && data != null && data.Length == 16)
                {
                    break;
                }
                excutCount--;
                // This wait is a fixed 1000 ms rather than Internal, to match the one-second
                // attempts computed above.
                ThreadNewUtils.Delay(1000);
            }
            return ret;
        }

        /// <summary>
        /// 读取MX扫描板数据
        /// </summary>
        /// <param name="equipment"></param>
        /// <param name="address">逻辑地址</param>
        /// <param name="dataLen">读取长度</param>
        /// <returns></returns>
        private bool ReadMXScannerData(AbstractEquipment equipment, uint address = 0x02000200, int dataLen = 256)
        {
            string hex = string.Empty;
            // The UServer branch casts to MxControllerEquipment to get CabinetInfo.OutputCardID.
            // Any other equipment type makes the cast null, which throws, and the caller's catch
            // then returns false.
            if (NormalSingleton<SelectedEquipmentManager>.Instance.IsUServer)
            {
                SelfTestReadUServer requestRead = new SelfTestReadUServer(
                        (int)equipment.OutputId,
                        (int)equipment.Index,
                        (int)address ,
                        ((equipment as MxControllerEquipment).CabinetInfo.OutputCardID),
                        dataLen);

                hex = NormalSingleton<UServerService>.Instance.GetData(equipment.IpAddress, requestRead);
                // Any non-empty hex string counts as an answer; its content is not inspected.
                return (hex != null) && (hex.Length > 0);
            }
            else
            {
                // Finds the device info whose Ip equals the equipment's address. A true result
                // from GetHwVersion selects the card-addressed request, which also needs the
                // MxControllerEquipment cast; otherwise the plain V1 request is used.
                XxDeviceInfo xxInfo = NormalSingleton<XxDeviceInfoManagerService>.Instance.DeviceInfoList.Find(r => r.Ip.Equals(equipment.IpAddress));
                if (NormalSingleton<XxControllerHwController>.Instance.GetHwVersion(xxInfo))
                {
                    var requestRead = new SelfTestReadRequestCard(
                        (int)equipment.OutputId,
                        (int)equipment.Index,
                        address,
                        dataLen,
                        0,
                        ((equipment as MxControllerEquipment).CabinetInfo.OutputCardID));

                    hex = NormalSingleton<XxControllerSelfTestToolController>.Instance.GetCardV1(equipment.IpAddress, requestRead);
                }
                else
                {
                    var requestRead = new SelfTestReadRequestV1(
                        (int)equipment.OutputId,
                        (int)equipment.Index,
                        address,
                        dataLen,
                        0, 0);
                    hex = NormalSingleton<XxControllerSelfTestToolController>.Instance.GetV1(equipment.IpAddress, requestRead,150000);
                }
                // This has the same success rule as the UServer branch: only a non-null, non-empty
                // hex string passes.
                if ((hex != null) && (hex.Length > 0))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 读取直连扫描板数据
        /// </summary>
        /// <param name="equipment"></param>
        /// <param name="address">逻辑地址</param>
        /// <param name="dataLen">读取长度</param>
        /// <returns></returns>
        private bool ReadDirectScannerData(AbstractEquipment equipment, uint address = 0x000000A0, ushort dataLen = 256)
        {
            // Reads dataLen bytes at address 0xA0 from the board at equipment.Index. A non-null,
            // non-empty array counts as an answer.
            var request = Nova.SampleFrameWork.Common.NormalSingleton<FourthGenerationScanBoardAccessor>.Instance.ReadDataWithOffsetAndDevice(address, dataLen, 0, (ushort)equipment.Index, "", 0, 500);
            if (request != null && request.Length > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 读取CX扫描板数据
        /// </summary>
        /// <param name="equipment"></param>
        /// <param name="address">逻辑地址</param>
        /// <param name="dataLen">读取长度</param>
        /// <returns></returns>
        private bool ReadCXScannerData(AbstractEquipment equipment, uint address = 0x000000a0, ushort dataLen = 256)
        {
            // CX always sends the plain V1 self-test request, the same one as the MX fallback
            // path, without a UServer or hardware-version check.
            SelfTestReadRequestV1 requestRead = new SelfTestReadRequestV1(
                       (int)equipment.OutputId,
                       (int)equipment.Index,
                       address,
                       dataLen,
                       0, 0);

            string hex = NormalSingleton<XxControllerSelfTestToolController>.Instance.GetV1(equipment.IpAddress, requestRead, 150000);
            if (hex != null && hex.Length > 0)
            {
                return true;
            }
            return false;
        }
    }
}
