using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using CommonLoader;
using Lanravan;
using RadioTester;
using ReceiverStandIn;
using SFRLProxy;
using Xunit;
using ProductDetection = RadioTester.ProductDetection;

namespace RadioTools.Tests
{
    public class RadioJobsTests
    {
        internal const string Licence = @"<license><receiver><radioconfig>
  <radioclass>450MHz</radioclass>
  <countrycode value=""{0}"" />
  <rfpowerlevel>{1}</rfpowerlevel>
  <channelspacing>12500</channelspacing>
  <frequencymin>410000000</frequencymin>
  <frequencymax>473000000</frequencymax>
  <frequencytable>
    <transmit><frequency>450125000</frequency></transmit>
    <receive><frequency>451250000</frequency></receive>
  </frequencytable>
</radioconfig></receiver></license>";

        internal static int Code(LanravanDefinitions.TIMErrorCodeEnum code)
        {
            return (int)code;
        }

        [Fact]
        public void Detect_FindsTheReceiverAndTheRadioBehindIt_OnThePrimaryAndTheSecondaryPort()
        {
            using (RadioPipeReceiver primary = InstallationManager.Receiver(new SfrlRadio(1, "4711A00001", "1.0.0.40")))
            using (RadioPipeReceiver secondary = InstallationManager.Receiver(new SfrlRadio(2, "4711A00002", "1.0.0.40")))
            {
                // The installation manager joins the primary port; the secondary one is joined here.
                Assert.NotNull(InstallationManager.Operations);
                CommunicationSecondary.MySerialPort.RtsEnable = false;
                CommunicationSecondary.MySerialPort.DataReceived += CommunicationManager.GetSerialPortHandler(false);
                try
                {
                    StringWriter log = new StringWriter();
                    Communication.MySerialPort.PortName = primary.PortName;
                    ProductDetection detection = new ProductDetection();
                    detection.Detect(log, true);
                    Assert.False(detection.MyError, detection.MyMessage + log);
                    Assert.True(detection.MyIsPipeModeActivated);
                    Assert.Equal(Receiver.ProductTypesEnum.R780, CommunicationManager.GetDetectedSettings(true).ModelName);
                    Assert.Equal(Receiver.RadioTypesEnum.MIKIMOTO, CommunicationManager.GetDetectedSettings(true).RadioType);
                    Assert.Equal("4711A00001", CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.SerialNumber);
                    Assert.True(primary.Piped);
                    CommunicationManager.MainSFRLManager.Stop();

                    CommunicationSecondary.MySerialPort.PortName = secondary.PortName;
                    CommunicationSecondary.MySerialPort.BaudRate = 115200;
                    detection = new ProductDetection();
                    detection.Detect(log, false);
                    Assert.False(detection.MyError, detection.MyMessage + log);
                    Assert.Equal(Receiver.RadioTypesEnum.MIKIMOTO, CommunicationManager.GetDetectedSettings(false).RadioType);
                    Assert.Equal("TR4+", CommunicationManager.SecondarySFRLManager.MyRadioSettings.ReadOnly.ModelName);
                    Assert.Equal("4711A00002", CommunicationManager.SecondarySFRLManager.MyRadioSettings.ReadOnly.SerialNumber);
                    CommunicationManager.SecondarySFRLManager.Stop();
                }
                finally
                {
                    CommunicationSecondary.MySerialPort.DataReceived -= CommunicationManager.GetSerialPortHandler(false);
                }
            }
        }

        [Fact]
        public void GetReceiverInfo_SetRadioConfig_IsRadioUpdated_ApplyTheLicenceToTheRadio()
        {
            SfrlRadio radio = new SfrlRadio(1, "4711A00001", "1.0.0.40");
            using (RadioPipeReceiver receiver = InstallationManager.Receiver(radio))
            using (InstallationManager manager = new InstallationManager())
            {
                Assert.True(InstallationManager.Operations.GetReceiverInfo(receiver.PortName, manager.Folder));
                XElement info = manager.LastResult;
                Assert.Equal("TR49B", (string)info.Element("ProductName"));
                Assert.Equal("4711A00001", (string)info.Element("SerialNumber"));
                Assert.Equal("0.40", (string)info.Element("System").Element("FirmwareVersion"));
                Assert.Equal("Rest of World", (string)info.Element("System").Element("RadioConfig").Element("CountryCode"));

                string licence = manager.Write("licence.xml", string.Format(Licence, 1, "1"));
                Assert.False(InstallationManager.Operations.IsRadioUpdated(manager.Folder, licence, manager.Folder));
                Assert.Equal("False", (string)manager.LastResult.Element("RadioConfigUpToDate"));

                Assert.True(InstallationManager.Operations.SetRadioConfig(manager.Folder, licence, manager.Folder), manager.Results.Last());
                Assert.Equal(0, radio.Configuration.CountryCode400);
                Assert.Equal(0, radio.Configuration.Spacing);
                Assert.Equal(1, radio.Configuration.OperatingMode);
                Assert.Equal(3, radio.MaxTxPower400);
                Assert.Equal(new uint[] { 450125000, 450125000, 451250000, 0 }, radio.Configuration.Channels.SelectMany(c => new[] { c.Rx, c.Tx }));
                Assert.Equal(2, radio.Factory.Channels.Count);

                Assert.True(InstallationManager.Operations.IsRadioUpdated(manager.Folder, licence, manager.Folder));
                Assert.Equal("True", (string)manager.LastResult.Element("RadioConfigUpToDate"));
            }
        }

        [Fact]
        public void SFRLManager_StartsSetsTheRadioRunsTestModesRestoresAndStops()
        {
            SfrlRadio radio = new SfrlRadio(1, "4711A00001", "1.0.0.40");
            using (RadioPipeReceiver receiver = InstallationManager.Receiver(radio))
            using (InstallationManager manager = new InstallationManager())
            {
                Assert.True(InstallationManager.Operations.GetReceiverInfo(receiver.PortName, manager.Folder));
                SFRLManager sfrl = CommunicationManager.MainSFRLManager;

                Assert.Equal(SFRLWrapperErrorCodeEnum.NoError, sfrl.Start(true));
                Assert.True(sfrl.IsOpen);
                List<SFRLChannelInfo> table = new List<SFRLChannelInfo> { new SFRLChannelInfo(450125000, 450125000), new SFRLChannelInfo(451250000, 0) };
                Assert.Equal(SFRLWrapperErrorCodeEnum.NoError, sfrl.SetChannelTable(table));
                Assert.Equal(SFRLWrapperErrorCodeEnum.NoError, sfrl.SetCurrentChannel(2));
                Assert.Equal(SFRLWrapperErrorCodeEnum.NoError, sfrl.SetTxPower(SFRLWrapperTxPowerEnum.Power1W));
                Assert.Equal(SFRLWrapperErrorCodeEnum.NoError, sfrl.SetCallSign("F1ABC", true));
                Assert.Equal(SFRLWrapperErrorCodeEnum.NoError, sfrl.SetNetworkID(42));
                Assert.Equal(2, radio.Configuration.Channels.Count);
                Assert.Equal(1, radio.Configuration.Channel);
                Assert.Equal(3, radio.Configuration.TxPower);
                Assert.Equal("F1ABC", radio.Configuration.CallSign);
                Assert.Equal(42, radio.Configuration.NetworkId);
                // The radio link hands each change to the manager, whose settings follow.
                Assert.Equal("F1ABC", sfrl.MyRadioSettings.ReadWrite.CallSignIdentifier);
                Assert.Equal(2, sfrl.MyRadioSettings.ReadWrite.Channel);

                Assert.Equal(SFRLWrapperErrorCodeEnum.NoError, sfrl.EnableDisableBluetooth(false));
                Assert.Equal(SFRLWrapperErrorCodeEnum.NoError, sfrl.GetBluetoothInfo());
                Assert.True(radio.BluetoothDisabled);
                Assert.False(sfrl.MyRadioSettings.ReadWrite.BluetoothEnable);

                Assert.Equal(SFRLWrapperErrorCodeEnum.NoError, sfrl.TestModesSendTestCommands(2, true, true));
                Assert.Equal(SFRLWrapperErrorCodeEnum.NoError, sfrl.TestModesSendFrequency(441500000, false, true));
                int temperature = 0;
                Assert.Equal(SFRLWrapperErrorCodeEnum.NoError, sfrl.GetTemperature(false, false, ref temperature));
                Assert.Equal(2, radio.TestMode);
                Assert.Equal(441500000u, radio.TestFrequency);
                Assert.Equal(38, temperature);
                Assert.Equal(SFRLWrapperErrorCodeEnum.ErrorCmdResponse, sfrl.TestModesSendTestCommand("SL?\r", true, true));

                Assert.Equal(SFRLWrapperErrorCodeEnum.NoError, sfrl.RestoreToFactory());
                Assert.Equal("", radio.Configuration.CallSign);
                Assert.Equal(1, radio.Configuration.NetworkId);
                Assert.Equal(1, sfrl.MyRadioSettings.ReadWrite.NetworkID);

                sfrl.Stop();
                Assert.False(sfrl.IsOpen);
                Assert.False(Communication.MySerialPort.IsOpen);
            }
        }

        [Fact]
        public void UpdateReceiverFirmware_LoadsATR49BThroughTheRadioLink()
        {
            SfrlRadio radio = new SfrlRadio(1, "4711A00001", "1.0.0.40");
            byte[] image = UpgradeFile.Image(3000, 7);
            using (RadioPipeReceiver receiver = InstallationManager.Receiver(radio))
            using (InstallationManager manager = new InstallationManager())
            {
                Assert.True(InstallationManager.Operations.GetReceiverInfo(receiver.PortName, manager.Folder));
                string tr4 = manager.Write("TR4_1_0_0_41.hex", UpgradeFile.Block("RUFirmware", "TR4+", "1.0.0.41", image));
                Assert.False(InstallationManager.Operations.UpdateReceiverFirmware(manager.Folder, tr4, manager.Folder));
                Assert.Equal(Code(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorUpdateFirmwareWrongFile), InstallationManager.ErrorCode(manager.LastResult));

                string file = manager.Write("TR49B_1_0_0_41.hex", UpgradeFile.Block("RUFirmware", "TR49B", "1.0.0.41", image));
                manager.Progress.Clear();
                Assert.True(InstallationManager.Operations.UpdateReceiverFirmware(manager.Folder, file, manager.Folder), manager.Results.Last());
                Assert.Equal(image, radio.FirmwareImage);
                Assert.Contains(manager.Progress, p => p > 1 && p < 100);
            }
        }

        [Fact]
        public void UpdateReceiverFirmware_LoadsEachComponentOfATyphoon()
        {
            SfrlRadio radio = new SfrlRadio(3, "4711T00003", "2.1.2.0");
            using (RadioPipeReceiver receiver = InstallationManager.Receiver(radio))
            using (InstallationManager manager = new InstallationManager())
            {
                Assert.True(InstallationManager.Operations.GetReceiverInfo(receiver.PortName, manager.Folder));
                string[] components = { "CUFlashloader", "CUFirmware", "Bluetooth", "RUFirmware" };
                string file = manager.Write("Typhoon_FW_2_1_3_0.upg", string.Join("\n", components.Select((c, i) => UpgradeFile.Block(c, "Typhoon", "2.1.3.0", UpgradeFile.Image(500 + i * 100, i + 3)))));

                Assert.True(InstallationManager.Operations.UpdateReceiverFirmware(manager.Folder, file, manager.Folder), manager.Results.Last());
                Assert.Equal(components, radio.Components.Keys);
                Assert.Equal(UpgradeFile.Image(800, 6), radio.Components["RUFirmware"]);
                Assert.Equal("2.1.3.0", radio.FirmwareVersion);
                for (int step = 1; step <= 6; step++)
                {
                    Assert.Contains(manager.Statuses, s => s.Contains(string.Format("Step {0}/6", step)));
                }
            }
        }

        [Fact]
        public void RunRecovery_LoadsTheFirmwareIntoARadioLeftInItsBootLoader()
        {
            SfrlRadio radio = new SfrlRadio(1, "4711A00001", "1.0.0.40") { InBootloader = true };
            byte[] image = UpgradeFile.Image(2000, 5);
            using (RadioPipeReceiver receiver = InstallationManager.Receiver(radio))
            using (InstallationManager manager = new InstallationManager())
            {
                Assert.False(InstallationManager.Operations.GetReceiverInfo(receiver.PortName, manager.Folder));
                Assert.Equal("The radio is in bootloader mode. It lost its firmware application", (string)manager.LastResult.Element("ErrorString"));

                string file = manager.Write("TR49B_1_0_0_41.hex", UpgradeFile.Block("RUFirmware", "TR49B", "1.0.0.41", image));
                Assert.True(InstallationManager.Operations.RunRecovery(manager.Folder, file, manager.Folder), manager.Results.Last());
                Assert.False(radio.InBootloader);
                Assert.Equal(image, radio.FirmwareImage);
                Assert.True(InstallationManager.Operations.GetReceiverInfo(receiver.PortName, manager.Folder));
            }
        }

        [Fact]
        public void CancelOperation_StopsTheDetectionAndIsRefusedWhileTheRadioIsFlashed()
        {
            SfrlRadio radio = new SfrlRadio(1, "4711A00001", "1.0.0.40");
            using (RadioPipeReceiver receiver = InstallationManager.Receiver(radio))
            using (InstallationManager manager = new InstallationManager())
            {
                Thread detection = new Thread(() => InstallationManager.Operations.GetReceiverInfo(receiver.PortName, manager.Folder));
                detection.Start();
                Thread.Sleep(1500);
                Assert.True(InstallationManager.Operations.CancelOperation());
                detection.Join();
                Assert.Equal(Code(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorCancelled), InstallationManager.ErrorCode(manager.LastResult));

                Assert.True(InstallationManager.Operations.GetReceiverInfo(receiver.PortName, manager.Folder));
                string file = manager.Write("TR49B_1_0_0_41.hex", UpgradeFile.Block("RUFirmware", "TR49B", "1.0.0.41", UpgradeFile.Image(20000, 3)));
                bool refused = false;
                InstallationManager.Operations.OnReportProgress += OnProgress;
                try
                {
                    Assert.True(InstallationManager.Operations.UpdateReceiverFirmware(manager.Folder, file, manager.Folder));
                }
                finally
                {
                    InstallationManager.Operations.OnReportProgress -= OnProgress;
                }
                Assert.True(refused);
                Assert.Equal(0, InstallationManager.ErrorCode(manager.LastResult));

                void OnProgress(int progress)
                {
                    if (progress > 10 && !refused)
                    {
                        refused = !InstallationManager.Operations.CancelOperation();
                    }
                }
            }
        }
    }
}
