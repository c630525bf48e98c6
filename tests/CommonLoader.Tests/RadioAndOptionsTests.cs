using System;
using System.IO;
using ReceiverStandIn;
using Xunit;

namespace CommonLoader.Tests
{
    public class RadioAndOptionsTests
    {
        private const int Success = 0, RadioLicenseFileFrequency = 22;
        private const int OptionsPasscodeLength = 37, OptionsInstallation = 38;

        private static string WriteLicense(string frequency)
        {
            string path = Path.Combine(Path.GetTempPath(), "CommonLoaderTests", Guid.NewGuid().ToString("N"), "license.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path,
                "<license><receiver><radioconfig>" +
                "<radioclass>450MHz</radioclass><countrycode value=\"11\"/><rfpowerlevel>0.5</rfpowerlevel>" +
                "<channelspacing>12500</channelspacing><frequencymin>403000000</frequencymin><frequencymax>473000000</frequencymax>" +
                "<frequencytable><transmit><frequency>" + frequency + "</frequency></transmit>" +
                "<receive><frequency>445012500</frequency></receive></frequencytable>" +
                "</radioconfig></receiver></license>");
            return path;
        }

        [Fact]
        public void SetRadioConfig_ProgramsTheXdlRadioFromTheLicense_AndIsRadioUpdatedConfirmsIt()
        {
            using (StandInReceiver receiver = new StandInReceiver("SPS785", "990785-60", "5830A00123", "4.12"))
            using (InstallationManager manager = new InstallationManager())
            {
                receiver.Radio = new XdlRadio();
                receiver.Radio.RxFrequency[1] = receiver.Radio.TxFrequency[1] = 430000000;
                manager.Detect(receiver.PortName);
                string license = WriteLicense("450125000");

                Assert.True(InstallationManager.Operations.SetRadioConfig(Path.GetDirectoryName(license), "license.xml", manager.LogFolder));
                Assert.Equal(Success, InstallationManager.ErrorCode(manager.LastResult));

                // USA, 0.5 W, 12.5 kHz; channel 1 sends and receives on the first frequency.
                Assert.Equal(0x0B, receiver.Radio.CountryCode);
                Assert.Equal(0x01, receiver.Radio.PowerLimit);
                Assert.Equal(0x01, receiver.Radio.Bandwidth);
                Assert.Equal(450125000u, receiver.Radio.TxFrequency[1]);
                Assert.Equal(445012500u, receiver.Radio.RxFrequency[2]);

                Assert.True(InstallationManager.Operations.IsRadioUpdated(Path.GetDirectoryName(license), "license.xml", manager.LogFolder));
                Assert.Equal("True", (string)manager.LastResult.Element("RadioConfigUpToDate"));

                receiver.Radio.TxFrequency[1] = 450150000;
                Assert.False(InstallationManager.Operations.IsRadioUpdated(Path.GetDirectoryName(license), "license.xml", manager.LogFolder));
                Assert.Equal("False", (string)manager.LastResult.Element("RadioConfigUpToDate"));
            }
        }

        [Fact]
        public void SetRadioConfig_RefusesALicenseFrequencyOutsideItsBand()
        {
            using (StandInReceiver receiver = new StandInReceiver("SPS785", "990785-60", "5830A00123", "4.12"))
            using (InstallationManager manager = new InstallationManager())
            {
                Communication.MySerialPort.PortName = receiver.PortName;
                Communication.MyDetectingSettings.ModelName = Receiver.ProductTypesEnum.SPS785;
                string license = WriteLicense("480000000");

                Assert.False(InstallationManager.Operations.SetRadioConfig(Path.GetDirectoryName(license), "license.xml", manager.LogFolder));

                Assert.Equal(RadioLicenseFileFrequency, InstallationManager.ErrorCode(manager.LastResult));
                Assert.Empty(receiver.Received);
            }
        }

        [Fact]
        public void Options_AnInstalledCodeIsFound_AndAPasscodeTheReceiverCannotCheckIsRefused()
        {
            using (StandInReceiver receiver = new StandInReceiver("SPS785", "990785-60", "5830A00123", "4.12"))
            using (InstallationManager manager = new InstallationManager())
            {
                receiver.Options.Add(new ReceiverOption("K", "RTK", "A1B2C3D4E5F6G"));
                manager.Detect(receiver.PortName);

                Assert.True(InstallationManager.Operations.IsOptionInstalled("A1B2C3D4E5F6G", manager.LogFolder));
                Assert.Equal("True", (string)manager.LastResult.Element("OptionUpToDate"));
                Assert.False(InstallationManager.Operations.IsOptionInstalled("A1B2C3D4E5F6G-ZZZZZZZZZZZZZ", manager.LogFolder));
                Assert.Equal("False", (string)manager.LastResult.Element("OptionUpToDate"));

                Assert.False(InstallationManager.Operations.SetOption("ZZZZZZZZZZZZZ", manager.LogFolder));
                Assert.Equal(OptionsInstallation, InstallationManager.ErrorCode(manager.LastResult));
                Assert.Contains("$PASHS,OPTION,,ZZZZZZZZZZZZZ", receiver.Received);

                // The options list came with the receiver's identification.
                Assert.True(OptionManagement.IsOptionPresentInReceiver("K"));
                Assert.False(OptionManagement.IsOptionPresentInReceiver("Z"));
            }
        }

        [Fact]
        public void SetOption_RefusesAPasscodeOfTheWrongLengthBeforeTalkingToTheReceiver()
        {
            using (StandInReceiver receiver = new StandInReceiver("SPS785", "990785-60", "5830A00123", "4.12"))
            using (InstallationManager manager = new InstallationManager())
            {
                Communication.MySerialPort.PortName = receiver.PortName;
                Communication.MyDetectingSettings.ModelName = Receiver.ProductTypesEnum.SPS785;

                Assert.False(InstallationManager.Operations.SetOption("A1B2C3D4E5F6G-A1B2", manager.LogFolder));

                Assert.Equal(OptionsPasscodeLength, InstallationManager.ErrorCode(manager.LastResult));
                Assert.Empty(receiver.Received);
            }
        }
    }
}
