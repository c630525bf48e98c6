/*
 * Holds process-wide serial state and routes each chunk of incoming serial data to the command set
 * that is waiting for an answer. The DataReceived handler checks the command objects in a fixed
 * order (PASH, DCOL, XDL radio, SFRL, raw, TRIMCOMM), and the first whose status is Sent reads
 * from the shared port. When none is waiting, PM700 and MM300 output is buffered as text and split
 * at CRLF for OnSetDataReceived subscribers. Other models pass the data to SFRL as unsolicited
 * data while PASH status is Unknown. kernel32 enumerates COM ports by probing each name with
 * QueryDosDevice.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;

namespace CommonLoader
{
    public static class Communication
    {
        /// <summary>
        /// One port is shared by every command set, and the handler reads from this field rather
        /// than from the sender argument.
        /// </summary>
        public static SerialPort MySerialPort = new SerialPort();
        public static Receiver.SerialPortTypesEnum MySerialPortType = Receiver.SerialPortTypesEnum.Unknown;
        public static CommandsPASH MyPASHCommands = new CommandsPASH();
        public static CommandsDCOL MyDCOLCommands = new CommandsDCOL();
        public static CommandsXDLRadio MyXDLRadioCommands = new CommandsXDLRadio();
        public static CommandsSFRL MySFRLCommands = new CommandsSFRL();
        public static CommandsRaw MyRawCommands = new CommandsRaw();
        public static CommandsTRIMCOMM MyTRIMCOMMCommands = new CommandsTRIMCOMM();

        /// <summary>
        /// Text from ReadExisting builds up here across handler calls until a CRLF arrives, and
        /// anything after the first line stays for the next call.
        /// </summary>
        public static string MyMessageSpark = "";
        public static TextWriter MyLog = null;
        /// <summary>
        /// This is the same object that DetectedSettings.GetInstance returns, so the model and
        /// radio type set there decide which branch the handler takes.
        /// </summary>
        public static DetectedSettings MyDetectingSettings = DetectedSettings.GetInstance();
        public static bool MyRescueMode = false;
        public static Receiver.BrandTypesEnum MyProductBrand = Receiver.BrandTypesEnum.Spectra;
        public delegate void OnSetDataReceivedCallback(string Message);
        /// <summary>
        /// Raised once for each piece of text split from MyMessageSpark.
        /// </summary>
        public static event OnSetDataReceivedCallback OnSetDataReceived;
        public static bool isCheckingRadioConnected = false;

        public static bool IsManufacturingTest { get; set; }
        public static bool IsManufacturingAutoTest { get; set; }
        public static string ComPortAName { get; set; }
        public static string ComPortBName { get; set; }
        public static string ComPortFName { get; set; }
        public static bool IsServiceModule { get; set; }
        public static bool IsUpdateTool { get; set; }
        public static bool IsCheckingRadioSettings { get; set; }
        public static string CheckingRadioSettingsFamilyType { get; set; }
        public static bool IsDebug { get; set; }
        public static string WorkingFolderDebug { get; set; }

        #region Events
        /// <summary>
        /// The order of checks matters: if two command sets are Sent at once, only the first in the
        /// chain reads this chunk. Exceptions are caught and dropped, so a failed read ends the
        /// call and leaves the statuses as they were.
        /// </summary>
        public static void MySerialPorts_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // The second ReadAnswer argument varies by branch: 200 for PASH, DCOL, XDL radio
                // and TRIMCOMM, 10 for SFRL and raw, and 50 for unsolicited SFRL.
                if (MyPASHCommands.MyCommandStatus == Commands.CommandStatusEnum.Sent)
                    MyPASHCommands.ReadAnswer(MySerialPort, 200);
                else if (MyDCOLCommands.MyCommandStatus == Commands.CommandStatusEnum.Sent)
                    MyDCOLCommands.ReadAnswer(MySerialPort, 200);
                else if (MyXDLRadioCommands.MyCommandStatus == Commands.CommandStatusEnum.Sent)
                    MyXDLRadioCommands.ReadAnswer(MySerialPort, 200);
                else if (MySFRLCommands.MyCommandStatus == Commands.CommandStatusEnum.Sent)
                    MySFRLCommands.ReadAnswer(MySerialPort, 10);
                else if (MyRawCommands.MyCommandStatus == Commands.CommandStatusEnum.Sent)
                {
                    // The raw answer is cleared before each read, so each event's data is handled
                    // on its own.
                    MyRawCommands.Clear();
                    if (MyRawCommands.ReadAnswer(MySerialPort, 10))
                    {
                        // UHF_MP and MIKIMOTO radios get the raw answer through PublishData, while
                        // other radio types have it parsed with ProcessAnswer.
                        if ((MyDetectingSettings.RadioType == Receiver.RadioTypesEnum.UHF_MP) || (MyDetectingSettings.RadioType == Receiver.RadioTypesEnum.MIKIMOTO))
                            MyRawCommands.PublishData();
                        else
                        {
                            MyRawCommands.ProcessAnswer(MyRawCommands.MyAnswer, (int)MyRawCommands.MyAnswerLength);
                            // Setting the status back to Sent keeps later DataReceived events
                            // coming to this raw branch.
                            MyRawCommands.MyCommandStatus = Commands.CommandStatusEnum.Sent;
                        }
                    }
                }
                else if (MyTRIMCOMMCommands.MyCommandStatus == Commands.CommandStatusEnum.Sent)
                    MyTRIMCOMMCommands.ReadAnswer(MySerialPort, 200);
                else
                {
                    // These two models send text, which is joined across events and cut into
                    // lines.
                    if (MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.PM700 || MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.MM300)
                    {
                        try
                        {
                            MyMessageSpark = MyMessageSpark + MySerialPort.ReadExisting();
                            if (MyMessageSpark.Contains("\r\n"))
                            {
                                // The index points just past the first CRLF. For example, with the
                                // buffer "OK\r\nAB", IndexOf gives 2, so index is 4. That is less
                                // than the length of 6, so the final else branch sends "OK\r\n"
                                // and keeps "AB".
                                int index = MyMessageSpark.IndexOf("\r\n") + 2;
                                string data = "";
                                // When the first CRLF ends the buffer, the whole buffer is sent
                                // and emptied.
                                if (index == MyMessageSpark.Length)
                                {
                                    data = MyMessageSpark;
                                    MyMessageSpark = "";
                                }
                                else if (MyMessageSpark.Contains("Erase complete") && MyMessageSpark.Contains("program..."))
                                {
                                    data = MyMessageSpark;
                                    MyMessageSpark = "";
                                }
                                else if (MyMessageSpark.Contains("Next") && MyMessageSpark.Contains("End"))
                                {
                                    data = MyMessageSpark;
                                    MyMessageSpark = "";
                                }
                                else
                                {
                                    // Only the first line, including its CRLF, is sent here, and
                                    // the rest is kept.
                                    data = MyMessageSpark.Substring(0, index);
                                    MyMessageSpark = MyMessageSpark.Substring(index, MyMessageSpark.Length - index);
                                }
                                OnSetDataReceived(data);
                            }
                        }
                        catch { }
                    }
                    else if (MyPASHCommands.MyCommandStatus == Commands.CommandStatusEnum.Unknown)
                    {
                        // Clear runs only when the SFRL status is not Received.
                        if (MySFRLCommands.MyCommandStatus != Commands.CommandStatusEnum.Received)
                        {
                            MySFRLCommands.Clear();
                        }
                        // Only a read that returns true is forwarded through
                        // WriteUnsollicitedDataToSFRL.
                        if (MySFRLCommands.ReadAnswer(MySerialPort, 50))
                        {
                            MySFRLCommands.WriteUnsollicitedDataToSFRL();
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion Events
    }

    public static class kernel32
    {
        /// <summary>
        /// The field order follows the Win32 COMMCONFIG structure, which embeds a DCB.
        /// </summary>
        internal struct COMMCONFIG
        {
            public int dwSize;
            public short wVersion;
            public short wReserved;
            public DCB dcb;
            public int dwProviderSubType;
            public int dwProviderOffset;
            public int dwProviderSize;
            public string wcProviderData;
        }
        //The device control block
        internal struct DCB
        {
            //Length of structure
            public int DCBLength;
            //Baudrate at which the communication should be established
            public int BaudRate;
            //Flags
            public int fBitField;
            //Reserved
            public Int16 wReserved;
            //Minimum number of bytes in use allowed in input buffer before flow control is activated to allow transmission by sender.
            public Int16 XonLim;
            //Minimum number of free bytes allowed in input buffer before flow control is activated to inhibit the sender
            public Int16 XoffLim;
            //Number of bits in the bytes transmitted and recieved
            public byte ByteSize;
            //Parity scheme to be used
            public byte Parity;
            //Number of stopbits to be used
            public byte StopBits;
            /// <summary>
            /// Character used as XON to resume transmission under software flow control.
            /// </summary>
            public char XonChar;
            //Transmitted when the InQueue is too full and do not want to recieve any character to be sent
            public char XoffChar;
            //Character inserted into the incomming byte stream if the bits in a byte for a parity error
            public char ErrorChar;
            //Value used to signal end of a transmission
            public char EofChar;
            //Value inserted into incommig byte when an event Occurs.
            public char EvtChar;
            //Reserved
            public short wReserved1;
        }
        #region DLLImport
        //Retrieves information about symbolic links
        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "QueryDosDevice")]
        private extern static uint QueryDosDevice(string lpDeviceName, System.Text.StringBuilder lpTargetPath, int ucchMax);
        #endregion

        /// <summary>
        /// Probes COM1 through COMn and adds a name only when QueryDosDevice returns nonzero,
        /// meaning that DOS device name is defined. The list is appended to without being cleared,
        /// so a name already in it is added again. A maximum of 0 or less adds nothing. For
        /// example, with a maximum of 3 where only COM1 and COM3 exist, it adds "COM1" and "COM3".
        /// </summary>
        public static void ScanCommPorts(int maxComPortNumber, ref List<string> commPorts)
        {
            // The capacity matches the ucchMax of 5000 passed below, and only the return value is
            // used, not the target path written into the buffer.
            System.Text.StringBuilder lpTargetPath = new System.Text.StringBuilder(5000);
            for (int i = 1; i <= maxComPortNumber; i++)
            {
                string comPortName = string.Format("COM{0}", i);
                if (QueryDosDevice(comPortName, lpTargetPath, 5000) != 0)
                {
                    commPorts.Add(comPortName);
                }
            }
        }
    }
}
