using System;
using System.IO;
using System.Net;
using System.Threading;
using FirmwareUpdateInterface;
using Xunit;

namespace SxForTim.Tests
{
    /// <summary>
    /// SxInstrumentApi's jobs against the stand-in instrument, as the host runs them.
    /// </summary>
    public class SxInstrumentApiTests
    {
        [Fact]
        public void Connect_DiscoversTheInstrumentAndOpensASession()
        {
            using (StandIn.Start())
            {
                var api = new SxInstrumentApi();
                api.Connect(10);

                Assert.True(api.IsConnected());
                Assert.Contains(new IPEndPoint(IPAddress.Loopback, 5555), api.GetDiscoveredInstruments());
                api.Disconnect();
                Assert.False(api.IsConnected());
            }
        }

        [Fact]
        public void GetInstrumentInfo_ReportsWhatTheInstrumentHolds()
        {
            using (StandIn.Start())
            {
                var api = new SxInstrumentApi();
                api.Connect(10);

                InstrumentInfo info = api.GetInstrumentInfo();

                Assert.Equal("SX12 Survey", info.InstrumentName);
                Assert.Equal("SX12", info.ModelName);
                Assert.Equal("01200345", info.InstrumentSerialNumber);
                Assert.Equal("S2.1.0", info.FirmwareVersion);
                Assert.Equal("S1.2.3", info.FirmwareDowngradeLimit);
                Assert.Equal(StandIn.Warranty, info.HardwareWarranty);
                Assert.Equal(StandIn.NextService, info.NextServiceDate);
                Assert.Equal("DE", info.CountryCode);
                Assert.Equal(40, info.BatteryLevel);
                Assert.False(info.BatteryOk);
            }
        }

        [Fact]
        public void Options_AreFoundAndAKeyTheInstrumentChecksInstallsOne()
        {
            using (var instrument = StandIn.Start())
            {
                instrument.AddOptionKey("A1B2C3D4E5F6", 11030);
                var api = StandIn.ConnectedApi();
                Assert.True(api.IsOptionInstalled("1020"));
                Assert.False(api.IsOptionInstalled("1020-1030"));

                api.SetInstrumentOptions("A1B2C3D4E5F6");

                Assert.True(api.IsOptionInstalled("1020-1030"));
            }
        }

        [Fact]
        public void WarrantyAndNextService_AreStoredAndReadBack()
        {
            using (StandIn.Start())
            {
                var api = StandIn.ConnectedApi();
                var warranty = new DateTime(2029, 1, 31);
                var service = new DateTime(2028, 6, 30);

                api.SetHardwareWarranty(warranty);
                api.SetNextServiceDate(service);

                Assert.Equal(warranty.ToUniversalTime(), api.GetHardwareWarranty());
                Assert.Equal(service.ToUniversalTime(), api.GetNextServiceDate());
            }
        }

        [Fact]
        public void RadioConfiguration_IsStoredAndCheckedAgainstItsJson()
        {
            using (StandIn.Start())
            {
                var api = StandIn.ConnectedApi();
                Assert.False(api.CheckRadioConfiguration(StandIn.HalowJson));

                api.SetRadioConfiguration(StandIn.HalowJson);

                Assert.True(api.CheckRadioConfiguration(StandIn.HalowJson));
                Assert.False(api.CheckRadioConfiguration(StandIn.HalowJson.Replace("903500000", "903000000")));
                Assert.Equal("DE", api.GetInstrumentInfo().CountryCode);
            }
        }

        [Fact]
        public void InstallFirmware_LoadsThePlugInThroughMefAndRunsTheUpdate()
        {
            string firmware = Path.Combine(Path.GetTempPath(), "SX_S2.2.0.xnphex");
            File.WriteAllText(firmware, "S2.2.0\n" + new string('F', 10000));
            Environment.SetEnvironmentVariable("SXFORTIM_PLUGIN_FOLDER", AppDomain.CurrentDomain.BaseDirectory);
            TextWriter console = Console.Out;
            var printed = new StringWriter();
            using (StandIn.Start())
            using (var completed = new ManualResetEventSlim())
            {
                var api = new SxInstrumentApi();
                int progress = 0;
                api.Progress += (sender, percent) => progress = percent;
                api.Status += (sender, status) => { if (status == UpdateStatus.Completed) completed.Set(); };
                try
                {
                    Console.SetOut(printed);
                    api.InstallFirmware(firmware);
                }
                finally
                {
                    Console.SetOut(console);
                }

                Assert.True(completed.Wait(10000));
                File.Delete(firmware);
                Assert.Equal(100, progress);
                Assert.Contains("Firmware version to load = S2.2.0", printed.ToString());
            }
        }
    }
}
