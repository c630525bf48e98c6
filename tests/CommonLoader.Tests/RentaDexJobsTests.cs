using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using ReceiverStandIn;
using Xunit;

namespace CommonLoader.Tests
{
    public class RentaDexJobsTests
    {
        private const int Success = 0, Cancelled = 1, UnsupportedDevice = 4, WrongFile = 9;

        private static StandInReceiver Sps785WithRadio()
        {
            StandInReceiver receiver = new StandInReceiver("SPS785", "990785-60", "5830A00123", "4.12");
            receiver.Options.Add(new ReceiverOption("K", "RTK", "A1B2C3D4E5F6G"));
            receiver.Radio = new XdlRadio();
            receiver.Radio.RxFrequency[1] = receiver.Radio.TxFrequency[1] = 430000000;
            return receiver;
        }

        /// <summary>A firmware tar named as the loader expects, whose productVersion.txt holds the version.</summary>
        private static string MakeFirmwareTar(string folder, string name, string version, int imageSize)
        {
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "productVersion.txt"), version + "\n");
            File.WriteAllBytes(Path.Combine(folder, "system.img"), Enumerable.Range(0, imageSize).Select(i => (byte)(i * 7)).ToArray());
            Process tar = Process.Start(new ProcessStartInfo("tar", string.Format("-cf {0} productVersion.txt system.img", name)) { WorkingDirectory = folder });
            tar.WaitForExit();
            return Path.Combine(folder, name);
        }

        [Fact]
        public void GetReceiverInfo_ReportsTheReceiverItsOptionsAndRadio_AndReturnsTrue()
        {
            using (StandInReceiver receiver = Sps785WithRadio())
            using (InstallationManager manager = new InstallationManager())
            {
                Assert.True(InstallationManager.Operations.GetReceiverInfo(receiver.PortName, manager.LogFolder));

                XElement result = manager.LastResult;
                Assert.Equal(Success, InstallationManager.ErrorCode(result));
                Assert.Equal("SPS785", (string)result.Element("ProductName"));
                Assert.Equal("5830A00123", (string)result.Element("SerialNumber"));
                Assert.Equal("External", (string)result.Element("PowerSource"));
                XElement system = result.Element("System");
                Assert.Equal("4.12.4.12", (string)system.Element("FirmwareVersion"));
                Assert.Equal("A1B2C3D4E5F6G", (string)system.Element("Options").Element("Option_RTK").Element("Code"));
                XElement radio = system.Element("RadioConfig");
                Assert.Equal("Rest of World", (string)radio.Element("CountryCode"));
                Assert.Equal("430000000", (string)radio.Element("FrequencyTable").Element("Channel").Element("RXFrequency"));
                Assert.Contains("$PASHS,OUT,A,OFF", receiver.Received);
            }
        }

        [Fact]
        public void GetReceiverInfo_RefusesAModelThatRentaDexDoesNotSupport()
        {
            using (StandInReceiver receiver = new StandInReceiver("SP60", "990660-10", "5830A00777", "4.12"))
            using (InstallationManager manager = new InstallationManager())
            {
                Assert.False(InstallationManager.Operations.GetReceiverInfo(receiver.PortName, manager.LogFolder));

                Assert.Equal(UnsupportedDevice, InstallationManager.ErrorCode(manager.LastResult));
                Assert.Equal("This receiver SP60 is not supported.", (string)manager.LastResult.Element("ErrorString"));
            }
        }

        [Fact]
        public void UpdateReceiverFirmware_UploadsTheTarStartsTheUpgradeAndChecksTheNewVersion()
        {
            string folder = Path.Combine(Path.GetTempPath(), "CommonLoaderTests", Guid.NewGuid().ToString("N"));
            string tar = MakeFirmwareTar(folder, "sp20_upgrade_v4.20.tar", "4.20", 100000);
            using (StandInReceiver receiver = new StandInReceiver("MB2", "990620-20", "5830A00999", "4.10"))
            using (InstallationManager manager = new InstallationManager())
            {
                manager.Detect(receiver.PortName);

                Assert.True(InstallationManager.Operations.UpdateReceiverFirmware(folder, "sp20_upgrade_v4.20.tar", manager.LogFolder));

                Assert.Equal(Success, InstallationManager.ErrorCode(manager.LastResult));
                // An SP20 takes the file under its board's (MB2) name.
                Assert.Equal(File.ReadAllBytes(tar), receiver.GetFile("0", "mb2_upgrade_v4.20.tar"));
                Assert.Equal("4.20", receiver.FirmwareVersion);
                Assert.Contains("$PASHS,UPL,UPG,mb2_upgrade_v4.20.tar", receiver.Received);
            }
        }

        [Fact]
        public void UpdateReceiverFirmware_RefusesATarNamedForAnotherModel()
        {
            string folder = Path.Combine(Path.GetTempPath(), "CommonLoaderTests", Guid.NewGuid().ToString("N"));
            MakeFirmwareTar(folder, "sp60_upgrade_v4.20.tar", "4.20", 1000);
            using (StandInReceiver receiver = new StandInReceiver("MB2", "990620-20", "5830A00999", "4.10"))
            using (InstallationManager manager = new InstallationManager())
            {
                Communication.MySerialPort.PortName = receiver.PortName;
                Communication.MyDetectingSettings.ModelName = Receiver.ProductTypesEnum.SP20;

                Assert.False(InstallationManager.Operations.UpdateReceiverFirmware(folder, "sp60_upgrade_v4.20.tar", manager.LogFolder));

                Assert.Equal(WrongFile, InstallationManager.ErrorCode(manager.LastResult));
                Assert.Empty(receiver.Received);
            }
        }

        [Fact]
        public void CancelOperation_StopsTheFirmwareCopy()
        {
            string folder = Path.Combine(Path.GetTempPath(), "CommonLoaderTests", Guid.NewGuid().ToString("N"));
            string tar = MakeFirmwareTar(folder, "sp20_upgrade_v2.20.tar", "2.20", 1000000);
            // A firmware below version 3 takes 2 KiB blocks, so the copy lasts.
            using (StandInReceiver receiver = new StandInReceiver("MB2", "990620-20", "5830A00999", "2.10"))
            using (InstallationManager manager = new InstallationManager())
            {
                manager.Detect(receiver.PortName);
                bool updated = true;
                Thread update = new Thread(() => updated = InstallationManager.Operations.UpdateReceiverFirmware(folder, "sp20_upgrade_v2.20.tar", manager.LogFolder));
                update.Start();
                SpinWait.SpinUntil(() => receiver.Received.Contains("$PASHS,FIL,WRT,DAT,"), 60000);

                Assert.True(InstallationManager.Operations.CancelOperation());
                Assert.True(update.Join(60000));

                Assert.False(updated);
                Assert.Equal(Cancelled, InstallationManager.ErrorCode(manager.LastResult));
                Assert.True(receiver.GetFile("0", "mb2_upgrade_v2.20.tar").Length < new FileInfo(tar).Length);
                Assert.DoesNotContain(receiver.Received, line => line.StartsWith("$PASHS,UPL,UPG", StringComparison.Ordinal));
            }
        }
    }
}
