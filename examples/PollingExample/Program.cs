/*
 * Registers a few scanners in ConnectedScanners, then polls one equipment for each connection mode
 * through PollingScannerLogic and prints whether it answered. Each connected scanner is keyed by
 * controller, output and index, so an equipment answers only when all three match a registration
 * and its silent reads have run out.
 */
using System;
using Common.Public.Enums;
using ProtocalLibComomon.Logic;
using SI.ControllerMode;
using SI.ControllerMode.Equipment;
using SI.ControllerMode.XxController;
using Singleton;
using Stubs;

// Fills the stand-in screen with a few scanners, then polls one equipment of each connection mode.
ConnectedScanners.Connect(null, 0, 0, silentReads: 2);
ConnectedScanners.Connect("127.0.0.2", 1, 0);
ConnectedScanners.Connect("127.0.0.3", 2, 1, silentReads: 1);
ConnectedScanners.Connect("Mars-1", 1, 0);
// Without this entry for the controller's IP, GetHwVersion returns false for it.
NormalSingleton<XxDeviceInfoManagerService>.Instance.DeviceInfoList.Add(new XxDeviceInfo { Ip = "127.0.0.3", SupportsCardRead = true });

var mx = new MxControllerEquipment { ConnectionMode = EquipmentConnectionMode.MX2, IpAddress = "127.0.0.3", OutputId = 2, Index = 1 };
// The output card ID lives only on MxControllerEquipment's CabinetInfo, so the MX2 equipment must
// be of that type.
mx.CabinetInfo.OutputCardID = 1;
var equipments = new (string Name, AbstractEquipment Equipment)[]
{
    ("Direct card 0", new AbstractEquipment { ConnectionMode = EquipmentConnectionMode.Direct, Index = 0 }),
    ("CX 127.0.0.2 output 1 card 0", new AbstractEquipment { ConnectionMode = EquipmentConnectionMode.MexController, IpAddress = "127.0.0.2", OutputId = 1, Index = 0 }),
    ("MX 127.0.0.3 output 2 card 1", mx),
    ("Mars Mars-1 output 1 card 0", new AbstractEquipment { ConnectionMode = EquipmentConnectionMode.Mars, ControllerCustomName = "Mars-1", OutputId = 1, Index = 0 }),
    ("CX 127.0.0.2 output 1 card 5 (absent)", new AbstractEquipment { ConnectionMode = EquipmentConnectionMode.MexController, IpAddress = "127.0.0.2", OutputId = 1, Index = 5 }),
};

var logic = NormalSingleton<PollingScannerLogic>.Instance;
foreach (var (name, equipment) in equipments)
{
    // The equipment is passed without a mode, so its own ConnectionMode picks the read path.
    var answered = logic.CheckOneScannerState(3, 100, 100, equipment);
    Console.WriteLine($"{equipment.ConnectionMode,-13} {name,-38} {(answered ? "answered" : "no answer")}");
}
