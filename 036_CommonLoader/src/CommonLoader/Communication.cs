/*
 * Holds process-wide serial state: one SerialPort shared by three command objects, the detected
 * receiver settings, and mode flags. MySerialPorts_DataReceived is the port's receive handler. It
 * hands incoming data to whichever command object has a command marked Sent, checking the PASH,
 * DCOL and XDL objects in that order. With none pending and a PM700 or MM300 detected, it collects
 * text into MyMessageSpark, cuts it into CRLF-ended messages and raises OnSetDataReceived for each
 * one.
 */
using System;
using System.Linq;
using System.IO.Ports;
using System.IO;

namespace CommonLoader
{
    public static class Communication
    {
        /// <summary>
        /// Every command object reads from this one port; the handler uses it directly rather than
        /// the event's sender.
        /// </summary>
        public static SerialPort MySerialPort = new SerialPort();
        public static Receiver.SerialPortTypesEnum MySerialPortType = Receiver.SerialPortTypesEnum.Unknown;
        public static CommandsPASH MyPASHCommands = new CommandsPASH();
        public static CommandsDCOL MyDCOLCommands = new CommandsDCOL();
        public static CommandsXDLRadio MyXDLRadioCommands = new CommandsXDLRadio();

        //for Spark
        public static string MyMessageSpark = "";

        public static TextWriter MyLog = null;

        public static DetectedSettings MyDetectingSettings = new DetectedSettings();
        public static Boolean MyRescueMode = false;
        public static Receiver.BrandTypesEnum MyProductBrand = Receiver.BrandTypesEnum.Spectra;

        /// <summary>
        /// The first object whose status is Sent gets the data, so if several are Sent at once, the
        /// later ones get nothing.
        /// </summary>
        public static void MySerialPorts_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Both empty catch blocks discard every exception, including one from invoking
            // OnSetDataReceived when no handler is attached. Text already cut from MyMessageSpark
            // is not restored.
            try
            {
                if (MyPASHCommands.MyCommandStatus == Commands.CommandStatusEnum.Sent)
                {
                    MyPASHCommands.ReadAnswer(MySerialPort);
                }
                else if (MyDCOLCommands.MyCommandStatus == Commands.CommandStatusEnum.Sent)
                {
                    MyDCOLCommands.ReadAnswer(MySerialPort);
                }
                else if (MyXDLRadioCommands.MyCommandStatus == Commands.CommandStatusEnum.Sent)
                {
                    MyXDLRadioCommands.ReadAnswer(MySerialPort);
                }
                else if (Communication.MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.PM700 ||
                        Communication.MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.MM300)
                {
                    try
                    {
                        // ReadExisting returns only what has arrived so far, so a message can span
                        // several events and is accumulated here.
                        Communication.MyMessageSpark += Communication.MySerialPort.ReadExisting();

                        if (Communication.MyMessageSpark.Contains("\r\n"))
                        {
                            // The cut point is just past the first CRLF: for "OK\r\nAB", idLength
                            // is 4.
                            int idLength = Communication.MyMessageSpark.IndexOf("\r\n") + 2;
                            String id = "";

                            if (idLength == Communication.MyMessageSpark.Length)
                            {
                                id = Communication.MyMessageSpark;
                                Communication.MyMessageSpark = "";
                            }
                            else
                            {
                                // When both progress phrases are present, everything buffered is
                                // delivered as a single message.
                                if (Communication.MyMessageSpark.Contains("Erase complete") &&
                                    Communication.MyMessageSpark.Contains("program..."))
                                {
                                    id = Communication.MyMessageSpark;
                                    Communication.MyMessageSpark = "";
                                }
                                else if (Communication.MyMessageSpark.Contains("Next") &&
                                    Communication.MyMessageSpark.Contains("End"))
                                {
                                    id = Communication.MyMessageSpark;
                                    Communication.MyMessageSpark = "";
                                }
                                else
                                {
                                    // Only the first line is delivered; "OK\r\nAB" delivers
                                    // "OK\r\n" and keeps "AB" for later. Further complete lines
                                    // wait for the next receive event.
                                    id = Communication.MyMessageSpark.Substring(0, idLength);
                                    Communication.MyMessageSpark = Communication.MyMessageSpark.Substring(idLength, Communication.MyMessageSpark.Length - idLength);
                                }
                            }

                            OnSetDataReceived(id);
                        }
                    }
                    catch
                    { }
                }
            }
            catch
            { 
            }
        }

        /// <summary>
        /// Raised by the receive handler with each cut Spark message, on the thread that runs that
        /// handler.
        /// </summary>
        public static event OnSetDataReceivedCallback OnSetDataReceived;

        public static Boolean IsManufacturingTest{get;set;}
        public static Boolean IsManufacturingAutoTest{get;set;}
        public static String ComPortAName { get; set; }
        public static String ComPortBName { get; set; }
        public static String ComPortFName { get; set; }

        public static bool IsServiceModule { get; set; }
        public static bool IsUpdateTool { get; set; }
    }
}
