using System;
using Brimeto.Core.Supervisor;
using SxForTim;
using XnpInstrumentStandIn;

namespace SxForTimExample
{
    /// <summary>
    /// Does the host's part against the stand-in instrument on 127.0.0.1:5555: creates
    /// SxInstrumentApi in simulator mode, connects, and prints what the instrument reports.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            using (var instrument = new XnpInstrument { InstrumentName = "SX12 Survey", ModelName = "SX12", ModelNumber = 12, SerialNumber = 345, BatteryLifePercent = 80 })
            {
                instrument.Capabilities.Add(new Capability(CapabilityType.CapabilityTypeVariable, 7092));
                instrument.Capabilities.Add(new Capability(CapabilityType.CapabilityTypeVariable, 7095));
                instrument.Capabilities.Add(new Capability(CapabilityType.CapabilityTypeOption, 11020));
                instrument.Start();

                var api = new SxInstrumentApi(simulator: true);
                try
                {
                    api.Connect();
                }
                catch (Exception e)
                {
                    Console.WriteLine("Connect: " + e.Message + " (SxForTim's access level needs the instrument's key)");
                }

                // As the tests do, this example starts behind that key check: the stand-in is told to
                // grant the level without a key.
                instrument.Unlock((InstrumentAccessLevel)50);
                api.Connect();
                Console.WriteLine("Connected: " + api.IsConnected());

                api.SetHardwareWarranty(new DateTime(2027, 3, 1));
                api.SetRadioConfiguration("{\"Channels\":[{\"Channel\":1,\"ChannelBandWidth\":1,\"FrequencyHz\":902500000}],"
                    + "\"CountryCode\":3,\"ImHwId\":2,\"MaxPowerLevelDbm\":21}");
                InstrumentInfo info = api.GetInstrumentInfo();
                Console.WriteLine($"{info.InstrumentName} ({info.ModelName}), serial number {info.InstrumentSerialNumber}, firmware {info.FirmwareVersion}");
                Console.WriteLine($"Warranty until {info.HardwareWarranty:yyyy-MM-dd}, radio country {info.CountryCode}, battery {info.BatteryLevel}% (ok: {info.BatteryOk})");
                Console.WriteLine("Option 1020 installed: " + api.IsOptionInstalled("1020") + "; 1030: " + api.IsOptionInstalled("1030"));
                api.Disconnect();
            }
        }
    }
}
