using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using CommonLoader;
using Lanravan;
using ReceiverStandIn;
using Xunit;

// The library keeps one serial port and one radio link per port for the process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RadioTools.Tests
{
    /// <summary>
    /// The installation manager's part: one LanravanOperations for the process (each one adds its
    /// handler to the shared port), whose three callbacks this test's instance records.
    /// </summary>
    internal sealed class InstallationManager : IDisposable
    {
        public static readonly LanravanOperations Operations = CreateOperations();

        public readonly List<string> Results = new List<string>();
        public readonly List<string> Statuses = new List<string>();
        public readonly List<int> Progress = new List<int>();
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "RadioToolsTests", Guid.NewGuid().ToString("N"));

        public InstallationManager()
        {
            Directory.CreateDirectory(Folder);
            Operations.OnReportResult += OnResult;
            Operations.OnReportStatus += OnStatus;
            Operations.OnReportProgress += OnProgress;
        }

        private static LanravanOperations CreateOperations()
        {
            LanravanOperations operations = new LanravanOperations();
            // The stand-in's line is a pseudo-terminal, which has no RTS or DTR line to raise.
            Communication.MySerialPort.RtsEnable = false;
            Communication.MySerialPort.DtrEnable = false;
            return operations;
        }

        /// <summary>A receiver with an SFRL radio behind its radio port.</summary>
        public static RadioPipeReceiver Receiver(SfrlRadio radio)
        {
            return new RadioPipeReceiver("R780", "R780-01-AB", "5831K00001", "5.50") { SfrlRadio = radio };
        }

        public XElement LastResult
        {
            get { lock (Results) { return XElement.Parse(Results.Last()); } }
        }

        public static int ErrorCode(XElement result)
        {
            return (int)result.Element("ErrorCode");
        }

        public string Write(string name, string text)
        {
            File.WriteAllText(Path.Combine(Folder, name), text);
            return name;
        }

        private void OnResult(string xml)
        {
            lock (Results)
            {
                Results.Add(xml);
            }
        }

        private void OnStatus(string xml)
        {
            lock (Statuses)
            {
                Statuses.Add(xml);
            }
        }

        private void OnProgress(int value)
        {
            lock (Progress)
            {
                Progress.Add(value);
            }
        }

        public void Dispose()
        {
            Operations.OnReportResult -= OnResult;
            Operations.OnReportStatus -= OnStatus;
            Operations.OnReportProgress -= OnProgress;
        }
    }
}

namespace RadioTools.Tests
{
    /// <summary>Upgrade files as the radio tools read them: header lines, then Intel HEX records.</summary>
    internal static class UpgradeFile
    {
        public static byte[] Image(int size, int seed)
        {
            return Enumerable.Range(0, size).Select(i => (byte)(i * seed + 1)).ToArray();
        }

        public static string Block(string component, string model, string version, byte[] image)
        {
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            text.AppendFormat("Component={0}\nModel={1}\nFWVersion={2}\nHWVersion=1.0\n", component, model, version);
            for (int address = 0; address < image.Length; address += 16)
            {
                byte[] record = new byte[] { (byte)Math.Min(16, image.Length - address), (byte)(address >> 8), (byte)address, 0 }
                    .Concat(image.Skip(address).Take(16)).ToArray();
                byte sum = 0;
                foreach (byte b in record)
                {
                    sum += b;
                }
                text.Append(":").Append(BitConverter.ToString(record).Replace("-", "")).AppendFormat("{0:X2}\n", (byte)-sum);
            }
            return text.Append(":00000001FF\n").ToString();
        }
    }
}
