using System;
using System.IO;
using ReceiverStandIn;
using RentaDex;

namespace RentaDexExample
{
    /// <summary>
    /// Does the installation manager's part: creates RentaDexOperations, hands in its three
    /// callbacks and asks for the information of a receiver (the stand-in receiver, an SPS785 with
    /// an XDL radio), printing the XML that comes back.
    /// </summary>
    public static class Program
    {
        public static int Main()
        {
            using (StandInReceiver receiver = new StandInReceiver("SPS785", "990785-60", "5830A00123", "4.12"))
            {
                receiver.Options.Add(new ReceiverOption("K", "RTK", "A1B2C3D4E5F6G"));
                receiver.Radio = new XdlRadio();
                receiver.Radio.RxFrequency[1] = receiver.Radio.TxFrequency[1] = 450125000;

                RentaDexOperations operations = new RentaDexOperations();
                // The stand-in's line is a pseudo-terminal, which has no RTS line to raise.
                CommonLoader.Communication.MySerialPort.RtsEnable = false;
                operations.OnReportProgress += progress => Console.WriteLine("Progress: {0}%", progress);
                operations.OnReportStatus += status => Console.WriteLine("Status: {0}", status);
                operations.OnReportResult += result => Console.WriteLine("Result: {0}", result);

                string logFolder = Path.Combine(Path.GetTempPath(), "RentaDexExample");
                bool succeeded = operations.GetReceiverInfo(receiver.PortName, logFolder);
                Console.WriteLine("GetReceiverInfo: {0}", succeeded);
                return succeeded ? 0 : 1;
            }
        }
    }
}
