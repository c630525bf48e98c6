using System;
using System.IO;
using Lanravan;
using ReceiverStandIn;

namespace LanravanExample
{
    /// <summary>
    /// Does the installation manager's part: creates LanravanOperations, hands in its three
    /// callbacks and asks for the information of a radio (the stand-in receiver, an R780 with a
    /// TR49B radio behind its radio port, reached through the SFRL stand-in), printing the XML
    /// that comes back.
    /// </summary>
    public static class Program
    {
        public static int Main()
        {
            SfrlRadio radio = new SfrlRadio(1, "4711A00001", "1.0.0.40");
            radio.Configuration.OwnerName = "Survey team";
            radio.Configuration.Channels.Add(new SfrlChannel { Rx = 450125000, Tx = 450125000 });
            using (RadioPipeReceiver receiver = new RadioPipeReceiver("R780", "R780-01-AB", "5831K00001", "5.50") { SfrlRadio = radio })
            {
                LanravanOperations operations = new LanravanOperations();
                // The stand-in's line is a pseudo-terminal, which has no RTS or DTR line to raise.
                CommonLoader.Communication.MySerialPort.RtsEnable = false;
                CommonLoader.Communication.MySerialPort.DtrEnable = false;
                operations.OnReportProgress += progress => Console.WriteLine("Progress: {0}%", progress);
                operations.OnReportStatus += status => Console.WriteLine("Status: {0}", status);
                operations.OnReportResult += result => Console.WriteLine("Result: {0}", result);

                bool succeeded = operations.GetReceiverInfo(receiver.PortName, Path.Combine(Path.GetTempPath(), "LanravanExample"));
                return succeeded ? 0 : 1;
            }
        }
    }
}
