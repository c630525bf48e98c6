using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using CommonLoader;
using RentaDex;
using Xunit;

// The library keeps one serial port and one command set per process (Communication).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CommonLoader.Tests
{
    /// <summary>
    /// The installation manager's part: one RentaDexOperations for the process (each one adds its
    /// handler to the shared port), whose three callbacks this test's instance records.
    /// </summary>
    internal sealed class InstallationManager : IDisposable
    {
        public static readonly RentaDexOperations Operations = CreateOperations();

        public readonly List<string> Results = new List<string>();
        public readonly List<string> Statuses = new List<string>();
        public readonly string LogFolder = Path.Combine(Path.GetTempPath(), "CommonLoaderTests", Guid.NewGuid().ToString("N"));

        public InstallationManager()
        {
            Operations.OnReportResult += OnResult;
            Operations.OnReportStatus += OnStatus;
        }

        private static RentaDexOperations CreateOperations()
        {
            RentaDexOperations operations = new RentaDexOperations();
            // The stand-in's line is a pseudo-terminal, which has no RTS line to raise.
            Communication.MySerialPort.RtsEnable = false;
            return operations;
        }

        public XElement LastResult
        {
            get { lock (Results) { return XElement.Parse(Results.Last()); } }
        }

        public static int ErrorCode(XElement result)
        {
            return (int)result.Element("ErrorCode");
        }

        /// <summary>
        /// GetReceiverInfo, which the installation manager runs before every other operation (it
        /// returns false for a receiver without a radio, whose configuration it cannot read).
        /// </summary>
        public void Detect(string portName)
        {
            Operations.GetReceiverInfo(portName, LogFolder);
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

        public void Dispose()
        {
            Operations.OnReportResult -= OnResult;
            Operations.OnReportStatus -= OnStatus;
        }
    }
}
