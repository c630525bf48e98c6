using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CommonLoader;
using Lanravan;
using RadioTester;
using ReceiverStandIn;
using SFRLProxy;
using Xunit;

namespace RadioTools.Tests
{
    public class RulesTests
    {
        [Fact]
        public unsafe void RadioRecords_AreReadBackAtTheirByteOffsets()
        {
            using (SFRLWrapperSRadioGlobalInfo info = new SFRLWrapperSRadioGlobalInfo())
            {
                sRadioGlobalInfo* record = info.pStruct;
                Put(record->SFRLVersion, "1.0.0");
                record->Model = 2;
                Put(record->HardwareVersion, "HW 2");
                Put(record->FirmwareVersion, "1.0.0.41");
                Put(record->SerialNumber, "4711A00002");
                record->MaxTxPower400 = 4;
                record->LowerFrequency = 403000000;
                record->UpperFrequency = 473000000;
                record->WirelessModeList[0] = 7;
                record->WirelessModeList[1] = 255;
                record->WirelessModeList[2] = 9;
                for (int i = 3; i < 50; i++)
                {
                    record->WirelessModeList[i] = 255;
                }
                record->MaxNetworkID = 12;
                record->FrequencyBandsSupported = 2;
                record->CountryCode400Supported = 0x21;
                record->TxPower400Supported = 0x41;

                Assert.Equal("1.0.0", info.SFRLVersion);
                Assert.Equal("TR4+", info.ModelName);
                Assert.Equal("HW 2", info.HardwareVersion);
                Assert.Equal("1.0.0.41", info.FirmwareVersion);
                Assert.Equal("4711A00002", info.SerialNumber);
                Assert.Equal(SFRLWrapperTxPowerEnum.Power_5W, info.MaxTxPower400);
                Assert.Equal(SFRLWrapperTxPowerEnum.PowerNone, info.MaxTxPower900);
                Assert.Equal(403000000u, info.LowerFrequency);
                Assert.Equal(473000000u, info.UpperFrequency);
                Assert.Equal(new ushort[] { 7, 9 }, info.WirelessModeList.Select(m => m.Identifier));
                Assert.Equal(12, info.max_networkID);
                Assert.Equal("902 - 928 MHz", info.FrequencyBandsSupportedMikimoto.Single().Text);
                Assert.Equal(new[] { "USA", "South Korea" }, info.CountryCode400Supported.Select(c => c.Text));
                Assert.Equal(new ushort[] { 0, 6 }, info.TxPower400Supported.Select(p => p.Identifier));
            }

            using (SFRLWrapperSRadioConfiguration configuration = new SFRLWrapperSRadioConfiguration())
            {
                configuration.TxPower = SFRLWrapperTxPowerEnum.Power_1W;
                configuration.Channel = 1;
                configuration.OwnerName = "Owner";
                configuration.ChannelTableList = new List<SFRLChannelInfo> { new SFRLChannelInfo(450125000, 450125000), new SFRLChannelInfo(451250000, 0) };
                Assert.Equal(3, configuration.pStruct->TxPower);
                Assert.Equal(0, configuration.pStruct->Channel);
                Assert.Equal(1, configuration.NumberChannelsRXTX);
                Assert.Equal(1, configuration.NumberChannelsRXOnly);
                Assert.Equal(451250000u, configuration.pStruct->ChannelTableList[3]);

                using (SFRLWrapperSRadioConfiguration copy = new SFRLWrapperSRadioConfiguration(configuration))
                {
                    configuration.OwnerName = "Other";
                    Assert.Equal("Owner", copy.OwnerName);
                    Assert.Equal(SFRLWrapperTxPowerEnum.Power_1W, copy.TxPower);
                }
            }
        }

        private static unsafe void Put(sbyte* field, string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                field[i] = (sbyte)text[i];
            }
            field[text.Length] = 0;
        }

        [Fact]
        public void RadioRecords_MayBeDisposedTwice()
        {
            IDisposable[] records = { new SFRLWrapperSRadioGlobalInfo(), new SFRLWrapperSRadioConfiguration(), new SFRLWrapperSRadioMetadata(), new SFRLWrapperSBluetoothInfo() };
            foreach (IDisposable record in records)
            {
                record.Dispose();
                record.Dispose();
            }
        }

        [Fact]
        public void RadioConfiguration_KeepsWhatFitsOfALongerOwnerNameOrCallSign_AndTakesNullAsEmpty()
        {
            using (SFRLWrapperSRadioConfiguration configuration = new SFRLWrapperSRadioConfiguration())
            {
                configuration.OwnerName = "Brimeto survey team, north region";
                configuration.CallSign = "BRIMETO-BASE-NORTH-7";
                Assert.Equal("Brimeto survey team, nort", configuration.OwnerName);
                Assert.Equal("BRIMETO-BASE-NO", configuration.CallSign);
                configuration.OwnerName = null;
                configuration.CallSign = null;
                Assert.Equal("", configuration.OwnerName);
                Assert.Equal("", configuration.CallSign);
            }
        }

        [Fact]
        public void GetReceiverInfo_RefusesARadioModelThatIsNotKnown()
        {
            using (RadioPipeReceiver receiver = InstallationManager.Receiver(new SfrlRadio(7, "4711X00007", "1.0.0.40")))
            using (InstallationManager manager = new InstallationManager())
            {
                Assert.False(InstallationManager.Operations.GetReceiverInfo(receiver.PortName, manager.Folder));
                Assert.Equal(RadioJobsTests.Code(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorUnsupportedDevice), InstallationManager.ErrorCode(manager.LastResult));
                Assert.Equal("Unsupported radio: .", (string)manager.LastResult.Element("ErrorString"));
            }
        }

        [Fact]
        public void SetRadioConfig_RefusesACountryTheBandDoesNotAllow_APowerOverTheHostLimit_AndAFrequencyOffTheGrid()
        {
            SfrlRadio radio = new SfrlRadio(1, "4711A00001", "1.0.0.40") { TxPowers400 = 0x0F };
            using (RadioPipeReceiver receiver = InstallationManager.Receiver(radio))
            using (InstallationManager manager = new InstallationManager())
            {
                Assert.True(InstallationManager.Operations.GetReceiverInfo(receiver.PortName, manager.Folder));
                // Brazil (9): not among the radio's 400 MHz country codes.
                Assert.False(InstallationManager.Operations.SetRadioConfig(manager.Folder, manager.Write("brazil.xml", string.Format(RadioJobsTests.Licence, 9, "1")), manager.Folder));
                Assert.Equal(RadioJobsTests.Code(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioSetCountryCode), InstallationManager.ErrorCode(manager.LastResult));
                Assert.Equal(3, radio.Configuration.CountryCode400);

                // 5 W: the radio has it, but the full host limit of a TR49B is 1 W.
                Assert.False(InstallationManager.Operations.SetRadioConfig(manager.Folder, manager.Write("5w.xml", string.Format(RadioJobsTests.Licence, 1, "5")), manager.Folder));
                Assert.Equal(RadioJobsTests.Code(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioSetPowerLevel), InstallationManager.ErrorCode(manager.LastResult));
                Assert.Equal(0, radio.MaxTxPower400);

                Assert.False(InstallationManager.Operations.SetRadioConfig(manager.Folder, manager.Write("grid.xml", string.Format(RadioJobsTests.Licence, 1, "1").Replace("451250000", "451252000")), manager.Folder));
                Assert.Equal(RadioJobsTests.Code(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioSetChannelTable), InstallationManager.ErrorCode(manager.LastResult));
                Assert.Equal(441500000u, radio.Configuration.Channels.Single().Rx);
            }
        }

        [Fact]
        public void RawFrames_AreRaisedWhole_OncePerValidFrame()
        {
            CommandsRaw raw = new CommandsRaw();
            List<byte[]> frames = new List<byte[]>();
            raw.RawDataReceivedEvent += (sender, e) => frames.Add(e.Message.Data.Take(e.Message.Length).ToArray());
            byte[] wide = { 0x02, 0x00, (byte)'x', 0x00, 0x02, 0x90, 0x00, 0x0A, 0x03 };
            byte[] narrow = { 0x02, 0x00, 0x77, 0x01, 0x81, 0xF9, 0x03 };
            byte[] corrupt = { 0x02, 0x00, 0x77, 0x01, 0x81, 0xF8, 0x03 };

            raw.ProcessAnswer(new byte[] { 0x55, 0x13 }.Concat(wide.Take(4)).ToArray(), 6);
            raw.ProcessAnswer(wide.Skip(4).Concat(corrupt).Concat(narrow).ToArray(), 19);

            Assert.Equal(new[] { wide, narrow }, frames);
        }

        [Fact]
        public void UpgradeFile_IsReadWithItsHeader_AndRefusedWithACorruptRecord()
        {
            string folder = Path.Combine(Path.GetTempPath(), "RadioToolsTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            byte[] image = UpgradeFile.Image(40, 3);
            string text = UpgradeFile.Block("RUFirmware", "TR49B", "1.0.0.41", image);
            File.WriteAllText(Path.Combine(folder, "good.hex"), text);
            File.WriteAllText(Path.Combine(folder, "corrupt.hex"), text.Replace(":10001000", ":10001001"));
            string component = "", fw = "", hw = "", model = "", message = "";

            Assert.Equal(image, UpgradeUtility.ConvertIntoArray(Path.Combine(folder, "good.hex"), ref component, ref fw, ref hw, ref model, ref message));
            Assert.Equal(new[] { "RUFirmware", "1.0.0.41", "1.0", "TR49B" }, new[] { component, fw, hw, model });

            Assert.Null(UpgradeUtility.ConvertIntoArray(Path.Combine(folder, "corrupt.hex"), ref component, ref fw, ref hw, ref model, ref message));
            Assert.Equal("Corrupt record at line 6 of the upgrade file.", message);
        }
    }
}
