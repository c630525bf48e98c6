using System;
using System.Net;
using System.Net.Sockets;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.Supervisor;
using Brimeto.Core.WirelessNetworking;
using Brimeto.Types;
using Brimeto.Xnp.Common.HelpClasses;
using Brimeto.Xnp.Wrapper;
using XnpInstrumentStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SxForTim.Tests
{
    /// <summary>
    /// The stand-in instrument on 127.0.0.1:5555 with a test's instrument data, and discovery
    /// pointed at it.
    /// </summary>
    internal static class StandIn
    {
        public const string HalowJson =
            "{\"Channels\":[{\"Channel\":1,\"ChannelBandWidth\":1,\"FrequencyHz\":902500000}," +
            "{\"Channel\":3,\"ChannelBandWidth\":2,\"FrequencyHz\":903500000}]," +
            "\"CountryCode\":1,\"ImHwId\":2,\"MaxPowerLevelDbm\":21}";

        public static readonly DateTime Warranty = new DateTime(2027, 3, 1);
        public static readonly DateTime NextService = new DateTime(2026, 9, 15);

        /// <summary>
        /// An SX instrument (model 12, serial 345) that holds the warranty, next-service and HaLow
        /// variables and option 1020, on battery at 40%; unlocked for SxForTim's access level
        /// unless locked is asked.
        /// </summary>
        public static XnpInstrument Start(bool unlocked = true)
        {
            var instrument = new XnpInstrument
            {
                InstrumentName = "SX12 Survey",
                ModelName = "SX12",
                ModelNumber = 12,
                SerialNumber = 345,
                FirmwareVersion = "S2.1.0",
                BatteryLifePercent = 40,
            };
            foreach (ushort variable in new ushort[] { 7095, 7098, 7092 })
            {
                instrument.Capabilities.Add(new Capability(CapabilityType.CapabilityTypeVariable, variable));
            }
            instrument.Capabilities.Add(new Capability(CapabilityType.CapabilityTypeOption, 11020));
            instrument.Store(new HardwareWarranty { WarrantyDate = SyncTimeHelper.LocalDateTimeToSyncTime(Warranty) });
            instrument.Store(new MaintenanceNextService { NextServiceDate = SyncTimeHelper.LocalDateTimeToSyncTime(NextService) });
            instrument.Store(new LowestAllowedFwVersion { Current = new PackageVersion(new TStringA("S"), 1, 2, 3) });
            instrument.Store(new Var_HalowConfiguration(new HalowConfiguration(new TArray<ChannelInfo>(), 1, 0, 0)));
            if (unlocked)
            {
                instrument.Unlock((InstrumentAccessLevel)50);
            }
            instrument.Start();
            PointDiscoveryAt(instrument.DiscoveryPort);
            return instrument;
        }

        public static void PointDiscoveryAt(int port)
        {
            Environment.SetEnvironmentVariable(InstrumentFinder.AddressSetting, "127.0.0.1");
            Environment.SetEnvironmentVariable(InstrumentFinder.PortSetting, port.ToString());
        }

        /// <summary>
        /// A UDP port on 127.0.0.1 where nothing answers.
        /// </summary>
        public static int SilentPort()
        {
            using (var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                return ((IPEndPoint)udp.Client.LocalEndPoint).Port;
            }
        }

        public static SxInstrumentApi ConnectedApi()
        {
            var api = new SxInstrumentApi(simulator: true);
            api.Connect();
            return api;
        }
    }
}
