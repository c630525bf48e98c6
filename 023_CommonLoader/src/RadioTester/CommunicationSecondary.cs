/*
 * Holds the secondary link's serial port, its command objects and shared state, and routes the
 * bytes arriving on that port. On each data event the first command object whose status is Sent
 * reads the answer, checked in the fixed order PASH, DCOL, XDLRadio, SFRL, Raw, TRIMCOMM. When no
 * command is waiting, the data counts as unsolicited. For PM700 and MM300 models it is gathered as
 * text and split on CRLF, and each split-off piece is raised through OnSetDataReceived. For other
 * models it is read through the SFRL commands and written out as unsolicited data.
 */
namespace RadioTester
{
    using CommonLoader;
    using static CommonLoader.Commands;
    using System;
    using System.IO;
    using System.IO.Ports;

    public static class CommunicationSecondary
    {
        #region New Properties
        /// <summary>
        /// This is the same port instance that is handed to CommunicationManager's secondary
        /// SFRLManager and read by the handler below.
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
        /// Carries partial Spark text across data events until a CRLF arrives, so a message split
        /// over several reads is rebuilt before it is raised.
        /// </summary>
        public static string MyMessageSpark = "";
        public static TextWriter MyLog = null;

        public static DetectedSettings MyDetectingSettings = DetectedSettings.GetInstance();

        /// <summary>
        /// None of these flags or the port type are read by the handler in this class.
        /// </summary>
        public static bool MyRescueMode = false;
        public static Receiver.BrandTypesEnum MyProductBrand = Receiver.BrandTypesEnum.Spectra;

        public static bool isCheckingRadioConnected = false;

        #endregion New Properties

        /// <summary>
        /// Attach a subscriber before Spark text can arrive: it is invoked with no null check, and
        /// the surrounding catch swallows the resulting exception after the buffer has already been
        /// consumed.
        /// </summary>
        public static event OnSetDataReceivedCallback OnSetDataReceived;

        #region Methodes

        //Eventhandler for incoming data
        public static void MySerialPorts_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // The outer catch keeps exceptions from leaving the handler, which SerialPort raises
            // on a worker thread.
            try
            {
                // Only the first Sent command in this chain gets the data, so if two commands are
                // Sent at once, the later ones are not read here.
                if (MyPASHCommands.MyCommandStatus == CommandStatusEnum.Sent)
                {
                    MyPASHCommands.ReadAnswer(MySerialPort, 200);
                }
                else if (MyDCOLCommands.MyCommandStatus == CommandStatusEnum.Sent)
                {
                    MyDCOLCommands.ReadAnswer(MySerialPort, 200);
                }
                else if (MyXDLRadioCommands.MyCommandStatus == CommandStatusEnum.Sent)
                {
                    MyXDLRadioCommands.ReadAnswer(MySerialPort, 200);
                }
                else if (MySFRLCommands.MyCommandStatus == CommandStatusEnum.Sent)
                {
                    MySFRLCommands.ReadAnswer(MySerialPort, 30);
                }
                else if (MyRawCommands.MyCommandStatus == CommandStatusEnum.Sent)
                {

                    // Clear runs first so a previous raw answer is not mixed into this one. LEGACY
                    // and MIKIMOTO radios publish the data directly, while other radio types
                    // process it.
                    try
                    {
                        //Flush buffer, because we don'thave to use the result
                        MyRawCommands.Clear();
                        if (MyRawCommands.ReadAnswer(MySerialPort, 10))
                        {
                            if (MyDetectingSettings.RadioType == Receiver.RadioTypesEnum.LEGACY ||
                                MyDetectingSettings.RadioType == Receiver.RadioTypesEnum.MIKIMOTO)
                                MyRawCommands.PublishData();
                            else //Only set Unsolicited Data received if all bytes are processed
                            {
                                MyRawCommands.ProcessAnswer(MyRawCommands.MyAnswer, (int)MyRawCommands.MyAnswerLength);
                                // Status is put back to Sent so the next data event routes here
                                // again and later chunks reach the raw command object.
                                MyRawCommands.MyCommandStatus = CommandStatusEnum.Sent;
                            }
                        }
                    }
                    catch
                    {
                        //Ignore, if we dont get a valid answer
                    }
                }
                else if (MyTRIMCOMMCommands.MyCommandStatus == CommandStatusEnum.Sent)
                {
                    MyTRIMCOMMCommands.ReadAnswer(MySerialPort, 200);
                }
                else //For all other states. data is unsolicited
                {
                    if (MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.PM700 ||
                        MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.MM300)
                    {
                        //For Spark there is no other way to do than interpret through
                        //the text that is displayed when in tuning mode by the receiver

                        try
                        {
                            // ReadExisting takes whatever is buffered now, which may be part of a
                            // line or several lines.
                            MyMessageSpark += MySerialPort.ReadExisting();
                            if (MyMessageSpark.Contains("\r\n"))
                            {
                                // Points just past the first CRLF. With the buffer "OK\r\nNext",
                                // index is 2 + 2 = 4. The length is 8, and "End" is absent, so the
                                // single-message branch sends "OK\r\n" and keeps "Next".
                                int index = MyMessageSpark.IndexOf("\r\n") + 2;
                                string text = "";
                                // The CRLF ends the buffer, so the whole buffer is one complete
                                // message.
                                if (index == MyMessageSpark.Length)
                                {
                                    text = MyMessageSpark;
                                    MyMessageSpark = "";
                                }
                                //Assume Firmware download
                                else if (MyMessageSpark.Contains("Erase complete") && MyMessageSpark.Contains("program..."))
                                {
                                    text = MyMessageSpark;
                                    MyMessageSpark = "";
                                }
                                //Firmware download
                                else if (MyMessageSpark.Contains("Next") && MyMessageSpark.Contains("End"))
                                {
                                    text = MyMessageSpark;
                                    MyMessageSpark = "";
                                }
                                else //This is a single message
                                {
                                    // Only one message is split off per event, so a second
                                    // complete line waits in the buffer until the next data event.
                                    text = MyMessageSpark.Substring(0, index);
                                    MyMessageSpark = MyMessageSpark.Substring(index, MyMessageSpark.Length - index);
                                }
                                OnSetDataReceived(text);
                            }
                        }
                        catch
                        {
                            //Ignore, fail safe
                        }
                    }
                    else //SFRL and MM700
                    {
                        // An answer already in the Received state is kept. In any other state the
                        // SFRL buffer is emptied before the read, which uses 50 in place of the 30
                        // used for a sent SFRL command.
                        if (MySFRLCommands.MyCommandStatus != CommandStatusEnum.Received)
                            MySFRLCommands.Clear();

                        if (MySFRLCommands.ReadAnswer(MySerialPort, 50))
                        {
                            // Forwarded only when ReadAnswer reports success. Otherwise the bytes
                            // read stay in the SFRL commands object.
                            MySFRLCommands.WriteUnsollicitedDataToSFRL();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        #endregion Methodes

        #region Properties

        public static bool IsManufacturingTest { get; set; }
        public static bool IsManufacturingAutoTest { get; set; }
        /// <summary>
        /// Only stored here. Nothing in this class opens ports by these names or reads these
        /// settings.
        /// </summary>
        public static string ComPortAName { get; set; }
        public static string ComPortBName { get; set; }
        public static string ComPortFName { get; set; }

        public static bool IsServiceModule { get; set; }
        public static bool IsUpdateTool { get; set; }

        public static bool IsCheckingRadioSettings { get; set; }
        public static string CheckingRadioSettingsFamilyType { get; set; }

        #endregion Properties
    }
}
