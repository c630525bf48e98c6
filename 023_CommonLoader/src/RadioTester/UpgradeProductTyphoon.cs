using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using CommonLoader;

namespace RadioTester
{
    /// <summary>
    /// Upgrades a Typhoon radio on the port, with the radio link stopped. Each component of the
    /// Typhoon upgrade file (see UpgradeUtility) goes to the radio's control unit in system-domain
    /// frames, 02 00 77 length command data checksum 03: 0x90 begins a component (name, version,
    /// size), 0x91 carries a block of it (offset, data), 0x92 ends it (byte sum). The control unit
    /// then programs the Bluetooth module and the radio unit itself (phase 2), whose progress 0x93
    /// asks. The answers are 02 00 77 length A0/A2 command status-or-progress checksum 03.
    /// </summary>
    public class UpgradeProductTyphoon
    {
        private const int BlockLength = 200;
        private const int Phase2Polls = 300;

        private readonly string myPortName;
        private readonly string myFilePath;
        private readonly string myFileName;
        private readonly TextWriter myLog;
        private string myMessage = "";
        private bool myCancel = false;

        public event OnReportProgressCallback OnReportProgress;
        public event OnReportStatusCallback OnReportStatus;

        public UpgradeProductTyphoon(string portName, string filePath, string fileName, TextWriter log)
        {
            myPortName = portName;
            myFilePath = filePath;
            myFileName = fileName;
            myLog = log;
        }

        public string MyMessage
        {
            get { return myMessage; }
            set { myMessage = value; }
        }

        /// <summary>
        /// Stops the upgrade before its next block.
        /// </summary>
        public bool MyCancel
        {
            get { return myCancel; }
            set { myCancel = value; }
        }

        private class Component
        {
            public string Name = "";
            public string Version = "";
            public byte[] Image;
        }

        /// <summary>
        /// Sends every component; false, with MyMessage, when the file is not a Typhoon upgrade
        /// file, the radio refuses or does not answer, or the upgrade was cancelled.
        /// </summary>
        public bool StartUpgrade()
        {
            myMessage = "";
            List<Component> components = ReadComponents();
            if (components == null)
            {
                return false;
            }
            SerialPort port = Communication.MySerialPort;
            try
            {
                if (!port.IsOpen)
                {
                    port.PortName = myPortName;
                    port.Open();
                }
                long total = 0, sent = 0;
                components.ForEach(c => total += c.Image.Length);
                foreach (Component component in components)
                {
                    ReportStatus(component.Name);
                    List<byte> begin = new List<byte>(Encoding.ASCII.GetBytes(component.Name + "\0" + component.Version + "\0"));
                    begin.AddRange(BitConverter.GetBytes((uint)component.Image.Length));
                    uint sum = 0;
                    bool sentAll = Send(port, 0x90, begin.ToArray()) == 0;
                    for (int offset = 0; sentAll && offset < component.Image.Length; offset += BlockLength)
                    {
                        if (myCancel)
                        {
                            myMessage = "The upgrade has been cancelled.";
                            return false;
                        }
                        int length = Math.Min(BlockLength, component.Image.Length - offset);
                        List<byte> block = new List<byte>(BitConverter.GetBytes((uint)offset));
                        for (int i = offset; i < offset + length; i++)
                        {
                            block.Add(component.Image[i]);
                            sum += component.Image[i];
                        }
                        sentAll = Send(port, 0x91, block.ToArray()) == 0;
                        sent += length;
                        ReportProgress((int)(sent * 97 / total));
                    }
                    if (!sentAll || Send(port, 0x92, BitConverter.GetBytes(sum)) != 0)
                    {
                        myMessage = string.Format("The radio refused the {0} component.", component.Name);
                        return false;
                    }
                    if (myLog != null)
                    {
                        myLog.WriteLine(string.Format("{0} {1}: {2} bytes loaded.", component.Name, component.Version, component.Image.Length));
                    }
                    if (component.Name == "Bluetooth" || component.Name == "RUFirmware")
                    {
                        ReportStatus(component.Name + " phase 2");
                        int polls = 0;
                        byte progress;
                        while ((progress = Send(port, 0x93, new byte[0])) != 100)
                        {
                            if (progress == 0xFF || ++polls == Phase2Polls)
                            {
                                myMessage = string.Format("The radio did not finish programming the {0} component.", component.Name);
                                return false;
                            }
                            Thread.Sleep(100);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                myMessage = string.Format("Typhoon upgrade failed: {0}", ex.Message);
                return false;
            }
            finally
            {
                if (port.IsOpen)
                {
                    port.Close();
                }
            }
        }

        private List<Component> ReadComponents()
        {
            List<Component> components = new List<Component>();
            try
            {
                string[] lines = File.ReadAllLines(Path.Combine(myFilePath, myFileName));
                int index = 0;
                while (index < lines.Length && lines[index].Trim() != "")
                {
                    Component component = new Component();
                    string hardware = "", model = "";
                    component.Image = UpgradeUtility.ConvertBlock(lines, ref index, ref component.Name, ref component.Version, ref hardware, ref model, ref myMessage);
                    if (component.Image == null)
                    {
                        return null;
                    }
                    if (model != "Typhoon")
                    {
                        myMessage = string.Format("{0} is not a Typhoon upgrade file (model {1}).", myFileName, model);
                        return null;
                    }
                    components.Add(component);
                    while (index < lines.Length && lines[index].Trim() == "")
                    {
                        index++;
                    }
                }
            }
            catch (Exception ex)
            {
                myMessage = string.Format("Fail to read {0}: {1}", myFileName, ex.Message);
                return null;
            }
            if (components.Count == 0)
            {
                myMessage = string.Format("{0} holds no component.", myFileName);
                return null;
            }
            return components;
        }

        /// <summary>
        /// Sends one frame and returns the byte that the answer carries (status, or progress for
        /// 0x93); 0xFF when the radio does not answer it.
        /// </summary>
        private byte Send(SerialPort port, byte command, byte[] data)
        {
            byte[] frame = new byte[data.Length + 7];
            frame[0] = 0x02;
            frame[2] = 0x77;
            frame[3] = (byte)(data.Length + 1);
            frame[4] = command;
            Array.Copy(data, 0, frame, 5, data.Length);
            byte checksum = 0;
            for (int i = 1; i < data.Length + 5; i++)
            {
                checksum += frame[i];
            }
            frame[data.Length + 5] = checksum;
            frame[data.Length + 6] = 0x03;
            CommandsSFRL commands = Communication.MySFRLCommands;
            if (commands.WriteToRadioGetAnswer(port, frame, (uint)frame.Length, 40) != Commands.CommandResultsEnum.OK
                || commands.MyAnswerLength < 8 || commands.MyAnswer[2] != 0x77 || commands.MyAnswer[5] != command)
            {
                return 0xFF;
            }
            return commands.MyAnswer[6];
        }

        private void ReportStatus(string status)
        {
            if (OnReportStatus != null)
            {
                OnReportStatus(status);
            }
        }

        private void ReportProgress(int progress)
        {
            if (OnReportProgress != null)
            {
                OnReportProgress(progress);
            }
        }
    }
}
