/*
 * Tests CheckOneScannerState for each connection mode against scanners registered in
 * ConnectedScanners. The number of silent reads decides on which read a scanner first answers, and
 * the inline data sets it just below or at the number of tries. The logic, the selection and the
 * registered scanners are singletons, so the constructor resets them before each test.
 */
using Common.Public.Enums;
using ProtocalLibComomon.Logic;
using SI.ControllerMode;
using SI.ControllerMode.Equipment;
using SI.ControllerMode.XxController;
using Singleton;
using Stubs;
using Xunit;

// The stand-ins and the logic are singletons shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProtocalLibComomon.Tests
{
    public class PollingScannerLogicTests
    {
        private const string ControllerIp = "127.0.0.2";

        private readonly PollingScannerLogic logic = NormalSingleton<PollingScannerLogic>.Instance;

        private readonly SelectedEquipmentManager selected = NormalSingleton<SelectedEquipmentManager>.Instance;

        /// <summary>
        /// xUnit builds a new instance for every test, so this reset runs before each one and no
        /// registration or selection carries over.
        /// </summary>
        public PollingScannerLogicTests()
        {
            ConnectedScanners.Clear();
            NormalSingleton<XxDeviceInfoManagerService>.Instance.DeviceInfoList.Clear();
            selected.SelectedEquipmentList.Clear();
            selected.SelectedEquipmentConnectionMode = EquipmentConnectionMode.Direct;
            selected.IsUServer = false;
        }

        /// <summary>
        /// Count 3 gives three reads: with 2 silent reads the card answers on the third, with 3 it
        /// never answers.
        /// </summary>
        [Theory]
        [InlineData(2, true)]
        [InlineData(3, false)]
        public void Direct_TrueOnlyWhenTheCardAnswersWithinCount(int silentReads, bool expected)
        {
            ConnectedScanners.Connect(null, 0, 4, silentReads);
            var equipment = new AbstractEquipment { Index = 4 };

            Assert.Equal(expected, logic.CheckOneScannerState(equipment, EquipmentConnectionMode.Direct, 3, 1, 0));
        }

        [Fact]
        public void CX_TrueWhenTheScannerOnTheControllerAnswers()
        {
            // One silent read with count 2, so the scanner answers on the second read.
            ConnectedScanners.Connect(ControllerIp, 1, 2, 1);
            var equipment = new AbstractEquipment { IpAddress = ControllerIp, OutputId = 1, Index = 2 };

            Assert.True(logic.CheckOneScannerState(equipment, EquipmentConnectionMode.MexController, 2, 1, 0));
        }

        // UServer and newer hardware address the read by the cabinet's output card, older hardware does not:
        // only there does an equipment that is no MxControllerEquipment get an answer.
        [Theory]
        [InlineData(true, false, true, true)]
        [InlineData(true, false, false, false)]
        [InlineData(false, true, true, true)]
        [InlineData(false, true, false, false)]
        [InlineData(false, false, false, true)]
        public void MX2_ReadsThroughUServerOrTheControllersOwnSelfTest(bool isUServer, bool cardReadHardware, bool mxEquipment, bool expected)
        {
            selected.IsUServer = isUServer;
            // GetHwVersion returns SupportsCardRead for this entry, which picks between older and
            // newer hardware.
            NormalSingleton<XxDeviceInfoManagerService>.Instance.DeviceInfoList.Add(new XxDeviceInfo { Ip = ControllerIp, SupportsCardRead = cardReadHardware });
            ConnectedScanners.Connect(ControllerIp, 1, 3, 1);
            // Only MxControllerEquipment carries a CabinetInfo with an output card ID.
            var equipment = mxEquipment ? new MxControllerEquipment() : new AbstractEquipment();
            equipment.IpAddress = ControllerIp;
            equipment.OutputId = 1;
            equipment.Index = 3;

            Assert.Equal(expected, logic.CheckOneScannerState(equipment, EquipmentConnectionMode.MX2, 2, 1, 0));
        }

        // tries = count * interval / 1000, rounded up, one second apart; the scanner answers on its second read
        [Theory]
        [InlineData(1, 1, 0, true)]
        [InlineData(3, 500, 1, true)]
        [InlineData(2, 500, 1, false)]
        public void Mars_TriesCountTimesIntervalInSecondsRoundedUp(int count, int interval, int silentReads, bool expected)
        {
            // Count 3 and interval 500 give 1500 / 1000 = 1.5, so two tries, and the scanner
            // answers on the second. Count 2 gives exactly one try, which it stays silent for.
            // Count 1 and interval 1 round up to one try.
            ConnectedScanners.Connect("Mars-1", 1, 2, silentReads);
            var equipment = new AbstractEquipment { ControllerCustomName = "Mars-1", OutputId = 1, Index = 2 };

            Assert.Equal(expected, logic.CheckOneScannerState(equipment, EquipmentConnectionMode.Mars, count, interval, 0));
        }

        [Fact]
        public void WithoutMode_PollsTheGivenEquipmentByItsOwnModeOrTheSelectedOneBySelectedMode()
        {
            ConnectedScanners.Connect(ControllerIp, 0, 1);
            // OutputId stays 0, matching the scanner connected at output 0.
            var equipment = new AbstractEquipment { ConnectionMode = EquipmentConnectionMode.MexController, IpAddress = ControllerIp, Index = 1 };
            Assert.True(logic.CheckOneScannerState(1, 1, 0, equipment));

            // Read by its own Direct mode, this equipment would be looked up as (null, 0, 1),
            // which is not connected, so true shows that the selected mode is used.
            var selectedEquipment = new AbstractEquipment { ConnectionMode = EquipmentConnectionMode.Direct, IpAddress = ControllerIp, Index = 1 };
            selected.SelectedEquipmentList.Add(selectedEquipment);
            selected.SelectedEquipmentConnectionMode = EquipmentConnectionMode.MexController;
            Assert.True(logic.CheckOneScannerState(1, 1, 0));
        }

        [Fact]
        public void NoEquipmentSelected_False()
        {
            // A card is connected, so false can only come from the empty selection.
            ConnectedScanners.Connect(null, 0, 0);

            Assert.False(logic.CheckOneScannerState(1, 1, 0));
        }
    }
}
