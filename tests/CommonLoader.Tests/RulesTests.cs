using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using GarviRo.Diagnostics;
using ReceiverStandIn;
using Xunit;

namespace CommonLoader.Tests
{
    public class RulesTests
    {
        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "CommonLoaderTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void ACommandThatTheReceiverDoesNotAnswerTimesOut()
        {
            // The installation manager's RentaDexOperations attaches the port's handler.
            Assert.NotNull(InstallationManager.Operations);
            using (StandInReceiver receiver = new StandInReceiver("SPS785", "990785-60", "5830A00123", "4.12"))
            {
                Communication.MySerialPort.PortName = receiver.PortName;
                Communication.MySerialPort.Open();
                try
                {
                    Assert.Equal(Commands.CommandResultsEnum.OK, Communication.MyPASHCommands.RequestRID(Communication.MySerialPort, false));

                    receiver.Mute = true;
                    Stopwatch watch = Stopwatch.StartNew();
                    Assert.Equal(Commands.CommandResultsEnum.NoAnswer, Communication.MyPASHCommands.RequestRID(Communication.MySerialPort, false));
                    Assert.InRange(watch.ElapsedMilliseconds, 6000, 20000);
                }
                finally
                {
                    Communication.MySerialPort.Close();
                }
            }
        }

        [Fact]
        public void ReadAnswer_ReportsAnErrorWhenThePortClosesWhileTheAnswerIsRead()
        {
            using (StandInReceiver receiver = new StandInReceiver("SPS785", "990785-60", "5830A00123", "4.12"))
            using (SerialPort port = new SerialPort(receiver.PortName))
            {
                port.Open();
                port.Write("$PASHQ,RID\r\n");
                Stopwatch watch = Stopwatch.StartNew();
                while (port.BytesToRead == 0 && watch.ElapsedMilliseconds < 5000)
                {
                    Thread.Sleep(10);
                }
                CommandsPASH commands = new CommandsPASH();
                Task.Delay(300).ContinueWith(t => port.Close());

                Assert.False(commands.ReadAnswer(port, 1000));
                Assert.Equal(Commands.CommandStatusEnum.Error, commands.MyCommandStatus);
            }
        }

        /// <summary>
        /// A SPARK .bin is a gzip of a header line (";MSL version;BD version;..."), the MSL image
        /// up to the line after ";PIC24FJ128GA306", then the BD image.
        /// </summary>
        [Fact]
        public void ProcessSPARKFirmware_SplitsTheBinIntoItsImages_AndRefusesACorruptOne()
        {
            string folder = NewFolder();
            string content = ";2.10;3.05b;rc01\r\n:10000000AA\r\n;PIC24FJ128GA306\r\n:00000001FF\r\nBD-IMAGE";
            File.WriteAllText(Path.Combine(folder, "fw"), content);
            Process.Start(new ProcessStartInfo("gzip", "-S .bin fw") { WorkingDirectory = folder }).WaitForExit();
            ProcessUpgradeFileBin bin = new ProcessUpgradeFileBin();

            Assert.Equal(ProcessUpgradeFileBin.SPARKFirmwareState.OK, bin.ProcessSPARKFirmware(folder, "fw.bin", folder));

            Assert.Equal(Constants.DCOLUpgradeType.MSLAndBD, bin.MyUpgradeType);
            Assert.Equal("2.10", bin.MyVersionMSLFW);
            Assert.Equal("3.05b", bin.MyVersionBDFW);
            Assert.True(bin.MyIsBetaVersion);
            Assert.Equal(":10000000AA\r\n;PIC24FJ128GA306\r\n:00000001FF\r\n", File.ReadAllText(Path.Combine(folder, "FWMSL.bin")));
            Assert.Equal("BD-IMAGE", File.ReadAllText(Path.Combine(folder, "FWBD.timg")));

            // gzip -f hands a file that is not compressed through as it is, so the parse refuses it.
            File.WriteAllText(Path.Combine(folder, "bad.bin"), "not a gzip file");
            Assert.Equal(ProcessUpgradeFileBin.SPARKFirmwareState.ParseFailed, new ProcessUpgradeFileBin().ProcessSPARKFirmware(folder, "bad.bin", NewFolder()));
            File.WriteAllText(Path.Combine(folder, "empty.bin"), "");
            Assert.Equal(ProcessUpgradeFileBin.SPARKFirmwareState.DecompressFailed, new ProcessUpgradeFileBin().ProcessSPARKFirmware(folder, "empty.bin", NewFolder()));
        }

        [Fact]
        public void ProcessSPARKFirmware_ReplacesWhatAnEarlierRunLeftInTheTemporaryFolder()
        {
            string folder = NewFolder();
            string temporaryFolder = NewFolder();
            foreach (string image in new[] { "A-LONGER-BD-IMAGE", "BD-IMAGE" })
            {
                File.WriteAllText(Path.Combine(folder, "fw"), ";2.10;3.05;rc01\r\n:10000000AA\r\n;PIC24FJ128GA306\r\n:00000001FF\r\n" + image);
                Process.Start(new ProcessStartInfo("gzip", "-f -S .bin fw") { WorkingDirectory = folder }).WaitForExit();
                Assert.Equal(ProcessUpgradeFileBin.SPARKFirmwareState.OK, new ProcessUpgradeFileBin().ProcessSPARKFirmware(folder, "fw.bin", temporaryFolder));
                Assert.Equal(image, File.ReadAllText(Path.Combine(temporaryFolder, "FWBD.timg")));
            }
        }

        [Fact]
        public void LogFile_PrefixesEachLine_AndSetsAsideAFileGrownPast200KB()
        {
            string path = Path.Combine(NewFolder(), "SN1_Loader", "20260101.log");
            LogFile log = LogFile.FromPath(path);

            log.WriteLine("first\r\nsecond");

            string[] lines = File.ReadAllLines(path);
            Assert.Equal(2, lines.Length);
            Assert.Matches(@"^\d\d:\d\d:\d\d: first$", lines[0]);
            Assert.Matches(@"^\d\d:\d\d:\d\d: second$", lines[1]);

            File.AppendAllText(path, new string('x', 205000));
            Assert.Same(log, LogFile.FromPath(path));
            Assert.True(File.Exists(path + ".bak"));
            Assert.False(File.Exists(path));
        }
    }
}
