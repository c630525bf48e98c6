using System.IO;
using System.IO.Ports;
using System.Text;
using CommonLoader;

namespace RadioTester
{
    /// <summary>
    /// The radio's command mode, on the primary or secondary port: "+++" enters it at once (no
    /// guard time) and "ATO" leaves it; the radio answers OK to each. count is how many 50 ms
    /// waits the answer may take.
    /// </summary>
    public static class SharedTools
    {
        public static bool FastEnterCommandMode(TextWriter log, bool isPrimary, int count)
        {
            return SendCommand(log, isPrimary, "+++", count);
        }

        public static bool LeaveCommandMode(TextWriter log, bool isPrimary, int count)
        {
            return SendCommand(log, isPrimary, "ATO\r", count);
        }

        private static bool SendCommand(TextWriter log, bool isPrimary, string command, int count)
        {
            SerialPort port = CommunicationManager.GetSerialPort(isPrimary);
            CommandsSFRL commands = CommunicationManager.GetSFRLCommands(isPrimary);
            if (!port.IsOpen)
            {
                port.Open();
            }
            byte[] buffer = Encoding.ASCII.GetBytes(command);
            bool answered = commands.WriteToRadioGetAnswer(port, buffer, (uint)buffer.Length, count) == Commands.CommandResultsEnum.OK
                && Encoding.ASCII.GetString(commands.MyAnswer, 0, (int)commands.MyAnswerLength).Contains("OK");
            if (log != null)
            {
                log.WriteLine(string.Format("{0}: {1}", command.Trim(), answered ? "OK" : "no answer"));
            }
            return answered;
        }
    }
}
