/*
 * Drives one receiver through the serial port, log writer, command objects and detected settings
 * held by Communication. GetReceiverInfo must succeed first: it detects the model and collects
 * firmware versions, power source, options, the Bluetooth address, the hardware ID and, for part
 * numbers containing "-6", the radio module settings. The other public operations then update
 * firmware, write or verify radio settings from a license XML file, or install or verify option
 * codes, and each refuses to run while the detected model is NONE or the port is already open.
 * Every operation clears the error and cancel state and opens the log. Once the log is open, each
 * of its return paths closes port and log through CloseAll and then sends one XML result through
 * OnReportResult, while progress and XML status strings go out through the other two events.
 * CancelOperation only sets flags, which the running operation, the product detector or the
 * firmware upgrader read at their next check.
 */
using System;
using System.Text;
using System.IO;
using System.Threading;
using CommonLoader;
using System.IO.Ports;
using Microsoft.Win32;
using System.Reflection;
using System.Xml.Linq;
using System.Xml;
using System.Diagnostics;
using System.Globalization;
using RentaDexDefinitions = Lanravan.LanravanDefinitions;

namespace RentaDex
{
    /// <summary>
    /// Per-operation state lives in the instance fields below: messages, the error and cancel
    /// flags, progress, and the last values read from the receiver or a license file. The port, the
    /// log, the command objects and the detected model, serial number, part number and firmware
    /// data are all reached through Communication, so they outlast this object and are what links
    /// one operation to the next.
    /// </summary>
    public class RentaDexOperations
    {
        /// <summary>
        /// Raised by ReportProgress with values from 0 to 100 only. Operations keep adding to
        /// myProgress past 100 without error; those values are simply not raised.
        /// </summary>
        public event ProgressCallback OnReportProgress;
        /// <summary>
        /// Carries the string form of a StatusInformation element built by FillXMLStatus, sent as
        /// each stage of an operation begins.
        /// </summary>
        public event StatusCallback OnReportStatus;
        /// <summary>
        /// Carries the final OperationResults or SystemInformation XML of an operation, sent just
        /// before it returns.
        /// </summary>
        public event ResultCallback OnReportResult;

        /// <summary>
        /// Set by CancelOperation and cleared at the start of every operation. Because bool is a
        /// value type, each command call receives a copy, so a command already waiting keeps the
        /// value it was given and the change is seen at the next call or loop test. While it is
        /// true, FillXMLResult and FillXMLSystemInformation replace any error code with Cancelled.
        /// </summary>
        private bool myCancel = false;
        /// <summary>
        /// Last error text. Helpers such as OpenLogFile, ReadReceiverRadioSettings,
        /// ReadReceiverLicenseFile, IsValidFrequency and SendOption leave their reason here and
        /// return a failure, and the calling operation then writes it to the log before closing.
        /// </summary>
        private string myMessage = "";
        /// <summary>
        /// Raised on any failure. UpdateReceiverFirmware reads it after the upload and the
        /// baud-rate restore to decide whether to stop, since neither of those steps returns on its
        /// own.
        /// </summary>
        private bool myError = false;
        /// <summary>
        /// Running progress. Each operation starts it at 1 or 5 and adds to it per step, except
        /// during the firmware upgrade, where OnReportProgressUpdate replaces it with the
        /// upgrader's own value.
        /// </summary>
        private int myProgress = 0;

        /// <summary>
        /// Lines of the versions reply, split on CRLF by GetReceiverInfo and turned into SubSystems
        /// elements by FillXMLSystemInformation.
        /// </summary>
        private string[] myVERSIONElements = new string[0];
        /// <summary>
        /// Lines of the options reply, split on CRLF by GetReceiverInfo; FillXMLSystemInformation
        /// keeps only option reply lines from it.
        /// </summary>
        private string[] myOPTIONElements = new string[0];
        /// <summary>
        /// Field 3 of the Bluetooth reply, set by GetReceiverInfo for receivers that IsOEMBoard
        /// rejects.
        /// </summary>
        private string myBluetoothName = "";
        /// <summary>
        /// Starts as the text " MAC "; GetReceiverInfo appends field 2 of the Bluetooth reply, and
        /// the BT subsystem description shows the result trimmed.
        /// </summary>
        private string myMACAddress = " MAC ";
        /// <summary>
        /// Field 3 of the hardware ID reply; GetReceiverInfo fails before setting it if that field
        /// is empty.
        /// </summary>
        private string myHID = "";
        /// <summary>
        /// Reset to Unknown at the start of GetReceiverInfo and only set when the power query gives
        /// a recognized value or the model is an OEM board.
        /// </summary>
        private RentaDexDefinitions.PowerTypeEnum myPowerType = RentaDexDefinitions.PowerTypeEnum.Unknown;

        /// <summary>
        /// Non-null only while GetReceiverInfo runs detection, which is how CancelOperation knows
        /// to cancel the detector rather than the upgrader.
        /// </summary>
        private ProductDetection myProductDetection = null;
        /// <summary>
        /// The upgrader created by UpdateReceiverFirmware. CancelOperation forwards a cancel to it
        /// when no detection is in progress and the refusal window below is not active.
        /// </summary>
        private UpgradeProductPASH myUpgradePASHProduct = null;

        /// <summary>
        /// True from a successful StartUpgrade until WaitAndRequestRID returns. While it is true,
        /// CancelOperation refuses to cancel and returns false.
        /// </summary>
        private bool myIsReceiverUpgrading = false;
        /// <summary>
        /// Field 15 of the radio parameters reply, set by ReadReceiverRadioSettings. SetRadioConfig
        /// rejects radios whose ID contains "V01"; before any radio read it is empty, so that check
        /// passes.
        /// </summary>
        private string myRadioFWVersion = "";
        /// <summary>
        /// Settings read back from the radio. GetReceiverInfo and IsRadioUpdated replace it with a
        /// fresh instance before each read, so a failed read never shows values from an earlier
        /// receiver.
        /// </summary>
        private RadioConfiguration myReceiverRadioConfiguration = new RadioConfiguration();
        /// <summary>
        /// Settings parsed from the license XML. SetRadioConfig and IsRadioUpdated replace it
        /// before each parse, so elements missing from a file don't keep values from the previous
        /// file.
        /// </summary>
        private RadioConfiguration myLicenseFileRadioConfiguration = new RadioConfiguration();

        /// <summary>
        /// Appended to the common application data folder to give the default log folder in
        /// OpenLogFile and the folder handed to GetUploadLog after an upgrade.
        /// </summary>
        private const string MyWorkingFolderPath = @"\Brimeto\RentaDexTIM";
        /// <summary>
        /// Prefix of the daily log file name built by OpenLogFile.
        /// </summary>
        private const string MyLogUpgradeFileName = "RentaDex";

        public static System.Timers.Timer timer_reset = null;

        /// <summary>
        /// Sets the shared port to 8 data bits, no parity, one stop bit and 115200 baud, with CRLF
        /// as the line end. GetReceiverInfo sets 115200 again at its own start, which matters
        /// because the retry loop in UpdateReceiverFirmware can leave the port object at 921600.
        /// </summary>
        public RentaDexOperations()
        {
            Communication.MySerialPort.DataBits = 8;
            Communication.MySerialPort.BaudRate = 115200;
            Communication.MySerialPort.RtsEnable = true;
            Communication.MySerialPort.ReadBufferSize = 50000;
            Communication.MySerialPort.NewLine = "\r\n";
            Communication.MySerialPort.StopBits = StopBits.One;
            Communication.MySerialPort.Parity = Parity.None;

            //used for bluetooth connection (need to be continuously reading)
            Communication.MySerialPort.DataReceived += new SerialDataReceivedEventHandler(Communication.MySerialPorts_DataReceived);
        }

        /// <summary>
        /// Detects the receiver on the given port name and reports a SystemInformation XML. The
        /// steps run in a fixed order: detect the model, read versions, power, options, Bluetooth
        /// address and hardware ID, then read the radio settings when the part number contains
        /// "-6". The first failure logs its message, closes everything, reports the matching error
        /// code and returns false. Progress goes 5, 10, 15, 20, 25, 30 before the radio read adds
        /// more. A null logFilePath selects the default log folder.
        /// </summary>
        public bool GetReceiverInfo(string stringConnection, string logFilePath = null)
        {
            // Clears the state left by the previous operation. myPowerType goes back to Unknown so
            // that a receiver whose power is never read does not report the previous receiver's
            // power source.
            myMessage = "";
            myError = false;
            myCancel = false;
            myPowerType = RentaDexDefinitions.PowerTypeEnum.Unknown;

            // ModelName is set to NONE before detection, so if detection fails the other
            // operations keep refusing to run until a later detection succeeds.
            Communication.MyDetectingSettings.ModelName = Receiver.ProductTypesEnum.NONE;
            Communication.MySerialPort.BaudRate = 115200;

            //open the log file for writing
            if (!OpenLogFile(logFilePath))
            {
                // The log could not be opened, so nothing is logged here. OpenLogFile has left its
                // reason in myMessage, and that text becomes the result's ErrorString.
                ReportResult(FillXMLSystemInformation(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorLogFailed,myMessage, myPowerType, RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess).ToString());
                return false;
            }

            string msg = "Detecting receiver...";
            ReportStatus(FillXMLStatus(RentaDexDefinitions.TIMStatusCodeEnum.TIMStatusConnecting).ToString());
            Communication.MyLog.WriteLine(string.Format("Detecting receiver on {0}...", stringConnection));

            myProgress = 5;
            ReportProgress(myProgress);

            // Detection reads the port name from the shared port object, so it has to be set
            // before Detect is called.
            Communication.MySerialPort.PortName = stringConnection;

            // The detector is held in a field only while Detect runs, so CancelOperation can set
            // its MyCancel; it is cleared again on both the failure and the success path.
            myProductDetection = new ProductDetection();
            myProductDetection.Detect(Communication.MyLog);
            if (myProductDetection.MyError)
            {
                myMessage = "Fail to detect the receiver: " + myProductDetection.MyMessage;
                myError = true;
                Communication.MyLog.WriteLine(myMessage);

                CloseAll();
                ReportResult(FillXMLSystemInformation(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorConnectionFailed,myMessage, myPowerType, RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess).ToString());
                myProductDetection = null;
                return false;
            }
            myProductDetection = null;

            // Detection has written the model into the shared settings. Only the six models listed
            // are read further. NONE means nothing answered and is a connection failure; any other
            // model is reported as an unsupported device.
            switch (Communication.MyDetectingSettings.ModelName)
            {
                case Receiver.ProductTypesEnum.SP20:
                case Receiver.ProductTypesEnum.TDC150:
                case Receiver.ProductTypesEnum.R4s:
                case Receiver.ProductTypesEnum.SPS785:
                case Receiver.ProductTypesEnum.BP4:
                case Receiver.ProductTypesEnum.MPS865:
                    msg = string.Format("{0} has been detected.", Receiver.GetProductName(Communication.MyDetectingSettings.ModelName));
                    break;

                case Receiver.ProductTypesEnum.NONE:
                    myMessage = "Fail to detect the receiver.";
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLSystemInformation(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorConnectionFailed,myMessage, myPowerType, RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess).ToString());
                    return false;

                default:
                    myMessage = string.Format("This receiver {0} is not supported.", Receiver.GetProductName(Communication.MyDetectingSettings.ModelName));
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLSystemInformation(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorUnsupportedDevice, myMessage, myPowerType, RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess).ToString());
                    return false;
            }
            Communication.MyLog.WriteLine(msg);

            msg = "Getting receiver info...";
            ReportStatus(FillXMLStatus(RentaDexDefinitions.TIMStatusCodeEnum.TIMStatusRetrievingSysInfo).ToString());
            Communication.MyLog.WriteLine(msg);

            myProgress += 5;
            ReportProgress(myProgress);

            // Any exception in the queries below, including an index error on a reply shorter than
            // expected, lands in the catch, which reports a communication error with the exception
            // text.
            try
            {
                //request the versions
                if (Communication.MyPASHCommands.RequestVERSIONS(Communication.MySerialPort, myCancel) != Commands.CommandResultsEnum.OK)
                {
                    myMessage = "Fail to get VERSION.";
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLSystemInformation(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorCommunication, myMessage, myPowerType, RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess).ToString());
                    return false;
                }
                // MyAnswer holds the bytes of the latest reply. They are decoded as UTF-8 and kept
                // line by line for FillXMLSystemInformation, which builds the SubSystems section
                // from them.
                string answer = Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);

                string[] separators ={ "\r\n" };
                myVERSIONElements = answer.Split(separators, StringSplitOptions.None);

                //request the power
                Communication.MyLog.WriteLine("Getting Power info...");
                myProgress += 5;
                ReportProgress(myProgress);

                //only for 785, BP4 isn't supporting that request
                if (!Receiver.IsOEMBoard(Communication.MyDetectingSettings.ModelName))
                {
                    // Only receivers that IsOEMBoard rejects are asked for power parameters; OEM
                    // boards take the else branch and are recorded as externally powered.
                    if (Communication.MyPASHCommands.RequestPowerParameters(Communication.MySerialPort, myCancel) != Commands.CommandResultsEnum.OK)
                    {
                        // A failed power request whose reply says the unit is a stock product is
                        // not treated as an error. A stock status is sent, the port is closed, the
                        // port type is looked up and success is reported, with the result built
                        // before options, Bluetooth and hardware ID are queried.
                        string msg2 = Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);
                        if (msg2.Contains("This is a STOCK product"))
                        {
                            Communication.MyLog.WriteLine("This is a STOCK product");

                            ReportStatus(FillXMLStatus(RentaDexDefinitions.TIMStatusCodeEnum.TIMStatusStockProduct).ToString());

                            CloseAll();

                            // The port type comes from the registry map of COM names, so it can be
                            // looked up after the port is closed.
                            Communication.MySerialPortType = GetCOMPortType(Communication.MySerialPort.PortName);

                            ReportResult(FillXMLSystemInformation(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess, myMessage, myPowerType, RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess).ToString());
                            return true;
                        }

                        myMessage = "Power request failed.";
                        myError = true;
                        Communication.MyLog.WriteLine(myMessage);

                        CloseAll();
                        ReportResult(FillXMLSystemInformation(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorCommunication, myMessage, myPowerType, RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess).ToString());
                        return false;
                    }
                    // Field 2 of the comma-split reply selects the source: "2" gives External, "1"
                    // or "0" gives Battery, and any other value leaves Unknown. For example, a
                    // reply "A,B,2,C" gives External.
                    string answer2 = Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);
                    string[] elems = answer2.Split(',');
                    if (elems[2] == "2")
                    {
                        myPowerType = RentaDexDefinitions.PowerTypeEnum.External;
                    }
                    else if ((elems[2] == "1") || (elems[2] == "0"))
                    {
                        myPowerType = RentaDexDefinitions.PowerTypeEnum.Battery;
                    }
                }
                else
                {
                    myPowerType = RentaDexDefinitions.PowerTypeEnum.External;
                }

                //request the options
                Communication.MyLog.WriteLine("Getting options...");
                myProgress += 5;
                ReportProgress(myProgress);
                if (Communication.MyPASHCommands.RequestOPTIONS(Communication.MySerialPort, myCancel) != Commands.CommandResultsEnum.OK)
                {
                    myMessage = "Fail to get OPTIONS.";
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLSystemInformation(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorCommunication, myMessage, myPowerType, RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess).ToString());
                    return false;
                }
                // The options reply is kept whole, line by line; FillXMLSystemInformation later
                // keeps only the option reply lines and drops the serial-number line.
                answer = Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);
                myOPTIONElements = answer.Split(separators, StringSplitOptions.None);
                

                //request the Bluetooth MAC address
                Communication.MyLog.WriteLine("Getting Bluetooth MAC address...");
                myProgress += 5;
                ReportProgress(myProgress);
                if (!Receiver.IsOEMBoard(Communication.MyDetectingSettings.ModelName))
                {
                    // The Bluetooth address and name are read only for receivers that IsOEMBoard
                    // rejects; for OEM boards both fields keep the values they already held.
                    if (Communication.MyPASHCommands.RequestBTH(Communication.MySerialPort, myCancel) != Commands.CommandResultsEnum.OK)
                    {
                        myMessage = "Request Bluetooth MAC address failed.";
                        myError = true;
                        Communication.MyLog.WriteLine(myMessage);

                        CloseAll();
                        ReportResult(FillXMLSystemInformation(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorCommunication, myMessage, myPowerType, RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess).ToString());
                        return false;
                    }
                    // Field 2 of the reply is appended to the " MAC " prefix and field 3 is taken
                    // as the Bluetooth name. A reply with fewer than four comma-separated fields
                    // throws, and the catch below handles it.
                    string answer2 = Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);
                    string[] elems = answer2.Split(',');
                    myMACAddress += elems[2];
                    myBluetoothName = elems[3];
                }

                //request the hardware ID
                Communication.MyLog.WriteLine("Getting hardware identifier...");
                myProgress += 5;
                ReportProgress(myProgress);
                if (Communication.MyPASHCommands.RequestHardwareId(Communication.MySerialPort, myCancel) != Commands.CommandResultsEnum.OK)
                {
                    myMessage = "Request HID failed.";
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLSystemInformation(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorCommunication, myMessage, myPowerType, RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess).ToString());
                    return false;
                }
                answer = Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);
                // The reply is split on both ',' and '*', so a reply of four comma-separated
                // fields with a trailing checksum gives exactly five parts. For example,
                // "A,B,C,D*E" gives "D" at index 3 as the hardware ID. Any other part count is
                // rejected.
                string[] elems1 = answer.Split(new char[] { ',', '*' });
                if (elems1.Length != 5)
                {
                    myMessage = string.Format("Answer HID not enough fields ({0}).", elems1.Length);
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLSystemInformation(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorCommunication, myMessage, myPowerType, RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess).ToString());
                    return false;
                }
                // An empty ID field, as in "A,B,C,*E", still gives five parts, so it is checked
                // separately.
                if (elems1[3] == string.Empty)
                {
                    myMessage = "Empty hardware ID.";
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLSystemInformation(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorCommunication, myMessage, myPowerType, RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess).ToString());
                    return false;
                }
                myHID = elems1[3];
            }
            catch (Exception excep)
            {
                myMessage = "Get receiver info failed: " + excep.Message;
                myError = true;
                Communication.MyLog.WriteLine(myMessage);

                CloseAll();
                ReportResult(FillXMLSystemInformation(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorCommunication, myMessage, myPowerType, RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess).ToString());
                return false;
            }

            //try to request information from radio module
            if (Communication.MyDetectingSettings.PartNumber.Contains("-6"))
            {
                // The radio settings are read only for part numbers containing "-6". A fresh
                // configuration is created so the XML never shows an earlier receiver's radio
                // values.
                myReceiverRadioConfiguration = new RadioConfiguration();
                RentaDexDefinitions.TIMErrorCodeEnum errorCode = ReadReceiverRadioSettings();
                if (errorCode != RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess)
                {
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    // A radio read failure still passes the success code, so the full system
                    // details are reported. The top-level ErrorCode becomes the radio error
                    // because FillXMLSystemInformation gives a non-success radioErrorCode
                    // priority, the ErrorString is the general radio-settings read text, and the
                    // call returns false.
                    ReportResult(FillXMLSystemInformation(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess, RentaDexDefinitions.TIMErrorString[RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioSettingsRead], myPowerType, errorCode).ToString());
                    return false;
                }
            }

            // Sent while the port is still open after all reads. Its result is not checked, so a
            // failure here does not change the outcome.
            Communication.MyPASHCommands.ConfigureBacklight(Communication.MySerialPort, myCancel, 10);

            CloseAll();
            ReportResult(FillXMLSystemInformation(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess, "", myPowerType, RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess).ToString());
            Communication.MySerialPortType = GetCOMPortType(Communication.MySerialPort.PortName);
            return true;
        }

        /// <summary>
        /// Installs the firmware file filePath/fileName on the receiver found by the last
        /// GetReceiverInfo and reports an OperationResults XML whose FirmwareName element holds the
        /// full path. The order is: check the file in a fresh temp folder, prepare receiver memory,
        /// raise the link to 921600 baud on some models, upload, restore 115200 baud, start the
        /// upgrade, wait for the receiver to answer again, then check alarms and the installed
        /// version and fetch the upload log. Each upgrader failure copies its message, error and
        /// cancel flags into this object before closing and reporting.
        /// </summary>
        public bool UpdateReceiverFirmware(string filePath, string fileName, string logFilePath = null)
        {
            string MyLastOperation = "UpdateReceiverFirmware";
            myMessage = "";
            myError = false;
            myCancel = false;
            myIsReceiverUpgrading = false;

            // The echoed parameter is built before any check, so every result, log failure
            // included, names the firmware file.
            XElement param = new XElement("FirmwareName", Path.Combine(filePath, fileName));

            //open the log file for writing
            if (!OpenLogFile(logFilePath))
            {
                myError = true;

                ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorLogFailed, "", MyLastOperation, param).ToString());
                return false;
            }

            // Requires a model from an earlier GetReceiverInfo; NONE means no detection has
            // succeeded since the last attempt began.
            if (Communication.MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.NONE)
            {
                myMessage = "No receiver detected.";
                myError = true;
                Communication.MyLog.WriteLine(myMessage);

                CloseAll();
                ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorNoReceiverDetected, "", MyLastOperation, param).ToString());
                return false;
            }

            // This operation opens the port itself, and SerialPort.Open throws on a port that is
            // already open, so an open port stops the operation with its own error code.
            if (Communication.MySerialPort.IsOpen)
            {
                myMessage = string.Format("{0} is already opened.", Communication.MySerialPort.PortName);
                myError = true;
                Communication.MyLog.WriteLine(myMessage);

                CloseAll();
                ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorCOMportIsOpen, "", MyLastOperation, param).ToString());
                return false;
            }

            string msg = "Validating the receiver firmware...";
            ReportStatus(FillXMLStatus(RentaDexDefinitions.TIMStatusCodeEnum.TIMStatusFirmwareValidating).ToString());
            Communication.MyLog.WriteLine(msg);


            myProgress = 1;
            ReportProgress(myProgress);

            try
            {
                //delete and create the folder for upgrade command line
                string sPath = "";
                try
                {
                    // The folder name ends in a millisecond timestamp, so each run normally gets
                    // its own folder. If building the name throws, the temp folder itself is used
                    // instead.
                    sPath = Path.Combine(Path.GetTempPath(), string.Format("{0}{1}", "FWLoader", DateTime.Now.ToString("yyyyMMddHHmmssfff")));
                }
                catch
                {
                    sPath = Path.GetTempPath();
                }
                // A folder with the same name is deleted with all its contents first, so the file
                // processing always starts in an empty folder.
                if (Directory.Exists(sPath))
                {
                    try
                    {
                        Directory.Delete(sPath, true);
                    }
                    catch (Exception excep)
                    {
                        myMessage = string.Format("Delete Folder failed {0}", excep.Message);
                        myError = true;
                        Communication.MyLog.WriteLine(myMessage);

                        CloseAll();
                        ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorUpdateFirmwareManageTempFolder, "", MyLastOperation, param).ToString());
                        return false;
                    }
                }
                try
                {
                    Directory.CreateDirectory(sPath);
                }
                catch (Exception excep)
                {
                    myMessage = string.Format("Folder creation failed {0}", excep.Message);
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorUpdateFirmwareManageTempFolder, "", MyLastOperation, param).ToString());
                    return false;
                }
                // Existence is checked again after CreateDirectory. Unlike the two failures above,
                // this path puts myMessage into the result, so the client sees the folder path and
                // the hint about an open Explorer window.
                if (!Directory.Exists(sPath))
                {
                    myMessage = "Fail to create the temporary folder. If you have a Windows Explorer opened on " + sPath + ", please close it and retry.";
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorUpdateFirmwareManageTempFolder, myMessage, MyLastOperation, param).ToString());
                    return false;
                }

                // The port is opened only once the temp folder is ready. The 200 ms pause comes
                // before the first command, and both command objects are initialized before they
                // are used.
                Communication.MySerialPort.Open();
                Thread.Sleep(200);

                Communication.MyPASHCommands.Initialize();
                Communication.MyDCOLCommands.Initialize();

                Communication.MyLog.WriteLine("Processing the upgrade file...");

                //check if the file (or files for DCOL) is valid
                ProcessUpgradeFile myProcessUpgradeFile = new ProcessUpgradeFile();
                // Process checks the file, or the set of files, working in sPath. filePath is
                // passed by ref, so the upgrader created below uses whatever path Process leaves
                // in it.
                if (myProcessUpgradeFile.Process(Communication.MyLog, ref filePath, fileName, sPath))
                {
                    Constants.DCOLUpgradeType myUpgradeType = myProcessUpgradeFile.MyDCOLUpgradeType;
                    // A beta file is accepted. It is only marked by a status message and a log
                    // line, and the installation continues.
                    if (myProcessUpgradeFile.MyIsBetaVersion)
                    {
                        msg = "Be careful, validity of this BETA version is 3 months.";
                        ReportStatus(FillXMLStatus(RentaDexDefinitions.TIMStatusCodeEnum.TIMStatusFirmwareBetaDetected).ToString());
                        Communication.MyLog.WriteLine(msg);
                    }
                }
                else
                {
                    myMessage = myProcessUpgradeFile.MyMessage;
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorUpdateFirmwareWrongFile, "", MyLastOperation, param).ToString());
                    return false;
                }

                msg = "Copying the receiver firmware...";
                ReportStatus(FillXMLStatus(RentaDexDefinitions.TIMStatusCodeEnum.TIMStatusFirmwareCopying).ToString());
                Communication.MyLog.WriteLine(msg);

                // The upgrader reports its own progress through OnReportProgressUpdate, which
                // replaces myProgress, so later increments here continue from the upgrader's
                // value.
                myUpgradePASHProduct = new UpgradeProductPASH(filePath, fileName);

                myUpgradePASHProduct.OnReportProgress += new OnReportProgressCallback(OnReportProgressUpdate);
                // On failure, the upgrader's message, error and cancel flags are copied, so a
                // cancel raised inside the upgrader makes FillXMLResult report Cancelled instead
                // of the copy error.
                if (!myUpgradePASHProduct.PrepareMemory())
                {
                    myMessage = myUpgradePASHProduct.MyMessage;
                    myError = myUpgradePASHProduct.MyError;
                    myCancel = myUpgradePASHProduct.MyCancel;
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorUpdateFirmwareCopy, "", MyLastOperation, param).ToString());
                    myUpgradePASHProduct = null;
                    return false;
                }

                //set Agar speed to 921.6K to be faster for uploading
                if (Receiver.IsReceiverTypeTrotter(Communication.MyDetectingSettings.ModelName))
                {
                    // For models that IsReceiverTypeTrotter accepts, the link is raised to 921600
                    // baud for the upload. If the change fails, a switch back to 115200 is sent
                    // before closing, so the receiver is asked to return to the rate the next
                    // operation uses.
                    Communication.MyLog.WriteLine("Setting the baud rate to 921600Bds...");
                    if (!myUpgradePASHProduct.ChangeBaudRate('A', 921600))
                    {
                        myMessage = myUpgradePASHProduct.MyMessage;
                        myError = myUpgradePASHProduct.MyError;
                        myCancel = myUpgradePASHProduct.MyCancel;
                        Communication.MyLog.WriteLine(myMessage);

                        myUpgradePASHProduct.ChangeBaudRate('A', 115200);

                        CloseAll();
                        ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorUpdateFirmwareCopy, "", MyLastOperation, param).ToString());
                        myUpgradePASHProduct = null;
                        return false;
                    }
                }

                //Request tar upload 
                string ReceiverFileName = "";
                if (Communication.MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.SP20)
                {
                    // For these two models, the model text in fileName is replaced by "mb2" to
                    // give the name used on the receiver side. For every other model
                    // ReceiverFileName stays empty, and that empty name is what the upload and
                    // StartUpgrade receive.
                    ReceiverFileName = fileName.Replace("sp20", "mb2");
                }
                else if (Communication.MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.TDC150)
                {
                    ReceiverFileName = fileName.Replace("tdc150", "mb2");
                }

                // An upload failure is recorded but does not return here. The baud-rate restore
                // below must still run on the models that were raised, and the myError/myCancel
                // test after it decides whether to stop.
                if (!myUpgradePASHProduct.UploadTarFileToSP(Communication.MyDetectingSettings.FirmwareVersion, ReceiverFileName))
                {
                    myMessage = myUpgradePASHProduct.MyMessage;
                    myError = myUpgradePASHProduct.MyError;
                    myCancel = myUpgradePASHProduct.MyCancel;
                    Communication.MyLog.WriteLine(myMessage);
                }

                if (Receiver.IsReceiverTypeTrotter(Communication.MyDetectingSettings.ModelName))
                {
                    Communication.MyLog.WriteLine("Setting the baud rate to 115200Bds...");

                    // A cancel pending on the upgrader is cleared before the restore commands are
                    // sent, so the restore runs even after a cancel. A cancel from CancelOperation
                    // is still recorded in myCancel and is reported after the loop.
                    if (myUpgradePASHProduct.MyCancel)
                    {
                        myUpgradePASHProduct.MyCancel = false;
                    }
                    bool bIsSerialCommunicationOK = false;
                    string myReceiverLogLines2 = "";
                    int count2 = 0;
                    // Makes up to 10 attempts. Each one sends the switch to 115200 and then checks
                    // that the receiver answers. After a failed check it waits 2 s and sets the
                    // local port back to 921600, so the next switch command goes out at the rate
                    // the receiver may still be using. Ten failures cost about 20 s of waiting and
                    // add 2 to progress each.
                    do
                    {
                        //Back to 115200 baud rate
                        myUpgradePASHProduct.ChangeBaudRate('A', 115200);
                        bIsSerialCommunicationOK = myUpgradePASHProduct.CheckingSerialCommunication(ref myReceiverLogLines2);//send $PASHQ,ANT.....
                        if (!bIsSerialCommunicationOK)
                        {
                            myProgress += 2;
                            ReportProgress(myProgress);
                            Thread.Sleep(2 * 1000);
                            Communication.MySerialPort.BaudRate = 921600; 

                            Debug.WriteLine(string.Format("Fail to change the baud rate from 921600 to 115200Bds {0}.", count2));
                        }
                        count2++;
                    } while ((!bIsSerialCommunicationOK) && (count2 < 10));
                    // Failing all attempts marks an error, which the test below reports with the
                    // copy error code.
                    if (!bIsSerialCommunicationOK)
                    {
                        myMessage = "Fail to change the baud rate at 115200Bds";
                        myError = true;
                        Communication.MyLog.WriteLine(myMessage);
                    }
                }

                // One exit for upload failure, cancel and a failed baud-rate restore. All report
                // the copy error code, or Cancelled, which FillXMLResult substitutes while
                // myCancel is set.
                if ((myError) || (myCancel))
                {
                    CloseAll();
                    ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorUpdateFirmwareCopy, "", MyLastOperation, param).ToString());
                    myUpgradePASHProduct = null;
                    return false;
                }

                msg = "Firmware updating...";
                ReportStatus(FillXMLStatus(RentaDexDefinitions.TIMStatusCodeEnum.TIMStatusFirmwareUpdating).ToString());
                Communication.MyLog.WriteLine(msg);

                // StartUpgrade receives the same receiver-side file name that was uploaded.
                if (!myUpgradePASHProduct.StartUpgrade(ReceiverFileName))
                {
                    myMessage = myUpgradePASHProduct.MyMessage;
                    myError = myUpgradePASHProduct.MyError;
                    myCancel = myUpgradePASHProduct.MyCancel;
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorUpdateFirmware, "", MyLastOperation, param).ToString());
                    myUpgradePASHProduct = null;
                    return false;
                }

                // From here until WaitAndRequestRID returns, CancelOperation refuses to cancel and
                // returns false.
                myIsReceiverUpgrading = true;

                Communication.MyLog.WriteLine("Waiting RID...");
                string[] answer = new string[0];
                // WaitAndRequestRID fills answer, and its element 3 is later handed to
                // CheckVersion. The flag is cleared on both outcomes.
                if (!myUpgradePASHProduct.WaitAndRequestRID(ref answer))
                {
                    myMessage = myUpgradePASHProduct.MyMessage;
                    myError = myUpgradePASHProduct.MyError;
                    myCancel = myUpgradePASHProduct.MyCancel;
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorUpdateFirmwareNoAnswer, "", MyLastOperation, param).ToString());
                    myUpgradePASHProduct = null;
                    myIsReceiverUpgrading = false;
                    return false;
                }

                myIsReceiverUpgrading = false;

                msg = "Firmware update checking...";
                ReportStatus(FillXMLStatus(RentaDexDefinitions.TIMStatusCodeEnum.TIMStatusFirmwareChecking).ToString());
                Communication.MyLog.WriteLine(msg);

                // Progress moves on from the upgrader's own counter and writes it back, so this
                // method and the upgrader stay in step.
                myUpgradePASHProduct.MyProgress += 1; myProgress = myUpgradePASHProduct.MyProgress; ReportProgress(myProgress);

                Communication.MyLog.WriteLine("Requesting alarms...");

                if (!myUpgradePASHProduct.RequestAlarms())
                {
                    myMessage = myUpgradePASHProduct.MyMessage;
                    myError = myUpgradePASHProduct.MyError;
                    myCancel = myUpgradePASHProduct.MyCancel;
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorUpdateFirmware, "", MyLastOperation, param).ToString());
                    myUpgradePASHProduct = null;
                    return false;
                }

                //Check Version number
                Communication.MyLog.WriteLine("Checking version number...");
                // Element 3 of the reply from WaitAndRequestRID is the value compared here. A
                // mismatch reports the general firmware update error.
                if (!myUpgradePASHProduct.CheckVersion(answer[3]))
                {
                    myMessage = myUpgradePASHProduct.MyMessage;
                    myError = myUpgradePASHProduct.MyError;
                    myCancel = myUpgradePASHProduct.MyCancel;
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorUpdateFirmware, "", MyLastOperation, param).ToString());
                    myUpgradePASHProduct = null;
                    return false;
                }

                Communication.MyLog.WriteLine("Getting upload file...");
                // Receives the working folder under common application data and the serial number
                // found at detection.
                myUpgradePASHProduct.GetUploadLog(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + MyWorkingFolderPath, Communication.MyDetectingSettings.SerialNumber);

                myUpgradePASHProduct.MyProgress = 100; myProgress = myUpgradePASHProduct.MyProgress; ReportProgress(myProgress);
            }
            catch (Exception excep)
            {
                // An exception anywhere in the sequence reports the general update error with the
                // exception text as ErrorString.
                myMessage = "Update receiver failed: " + excep.Message;
                myError = true;
                Communication.MyLog.WriteLine(myMessage);

                CloseAll();
                ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorUpdateFirmware, myMessage, MyLastOperation, param).ToString());
                return false;
            }

            // The port and log stay open for four seconds after the last step before they are
            // closed and success is reported.
            Thread.Sleep(4000);

            CloseAll();
            ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess, "", MyLastOperation, param).ToString());
            myUpgradePASHProduct = null;
            return true;
        }

        /// <summary>
        /// Sets myCancel, then forwards the cancel to the detector if detection is running,
        /// otherwise to the upgrader if one exists. Operations that only use command objects see
        /// myCancel at their next command or loop test. It returns false only when the upgrader is
        /// in the window where cancel is refused.
        /// </summary>
        public bool CancelOperation()
        {
            myMessage = "";
            myError = false;
            myCancel = true;

            // No log is open, so there is nothing to write to. The flag stays set until the next
            // operation clears it when it starts.
            if (Communication.MyLog == null)
                return true;

            string msg = "Cancelling operation...";
            ReportStatus(FillXMLStatus(RentaDexDefinitions.TIMStatusCodeEnum.TIMStatusCancellingOperation).ToString());
            Communication.MyLog.WriteLine(msg);

            if (myProductDetection != null)
            {
                //cancel detection
                Communication.MyLog.WriteLine("Cancelling detection...");
                myProductDetection.MyCancel = true;
            }
            else if (myUpgradePASHProduct != null)
            {
                if(myIsReceiverUpgrading)//we don't allow cancel when receiver is upgrading, because it might be unstable 
                {
                    msg = "Cancel is not allowed.";
                    ReportStatus(FillXMLStatus(RentaDexDefinitions.TIMStatusCodeEnum.TIMStatusCancelIsNotAllowed).ToString());
                    Communication.MyLog.WriteLine(msg);

                    // The flag is cleared again so this refused request does not turn the
                    // upgrade's final result into Cancelled.
                    myCancel = false;
                    return false;
                }

                //cancel upgrade
                Communication.MyLog.WriteLine("Cancelling Upgrade...");
                myUpgradePASHProduct.MyCancel = true;
            }

            return true;
        }

        /// <summary>
        /// Writes the radio settings from a license XML file to the radio module and reports an
        /// OperationResults XML that names the file. The license is parsed first. Then, on the
        /// opened port, the radio is queried, powered on if it reports OFF, put into command and
        /// dealer mode, and given country code, power limit, channel spacing and a rebuilt channel
        /// table. It is then set to channel 1, the configuration is saved and command mode is left.
        /// Most failures after entering command mode try to leave it before closing.
        /// </summary>
        public bool SetRadioConfig(string filePath, string fileName, string logFilePath = null)
        {
            string MyLastOperation = "SetRadioConfig";
            myMessage = "";
            myError = false;
            myCancel = false;

            XElement param = new XElement("RadioConfigFileName", Path.Combine(filePath, fileName));

            //open the log file for writing
            if (!OpenLogFile(logFilePath))
            {
                myError = true;
                ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorLogFailed, "", MyLastOperation, param).ToString());
                return false;
            }

            if (Communication.MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.NONE)
            {
                myMessage = "No receiver detected.";
                myError = true;
                Communication.MyLog.WriteLine(myMessage);

                CloseAll();
                ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorNoReceiverDetected, "", MyLastOperation, param).ToString());
                return false;
            }

            if (Communication.MySerialPort.IsOpen)
            {
                myMessage = string.Format("{0} is already opened.", Communication.MySerialPort.PortName);
                myError = true;
                Communication.MyLog.WriteLine(myMessage);

                CloseAll();
                ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorCOMportIsOpen, "", MyLastOperation, param).ToString());
                return false;
            }

            // myRadioFWVersion comes from the last radio read made by GetReceiverInfo or
            // IsRadioUpdated. Radios whose ID contains "V01" are refused before anything is sent.
            if (myRadioFWVersion.Contains("V01"))
            {
                myMessage = string.Format("Firmware version of the radio module not supported ({0}).", myRadioFWVersion);
                myError = true;
                Communication.MyLog.WriteLine(myMessage);

                CloseAll();
                ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioReceiverNotSupported, "", MyLastOperation, param).ToString());
                return false;
            }

            string msg = "Parsing the radio license file...";
            ReportStatus(FillXMLStatus(RentaDexDefinitions.TIMStatusCodeEnum.TIMStatusRadioLicenseFileReading).ToString());
            Communication.MyLog.WriteLine(msg);

            myProgress = 1;
            ReportProgress(myProgress);

            try
            {
                // A fresh instance, so elements missing from this file don't keep values from the
                // previous license file.
                myLicenseFileRadioConfiguration = new RadioConfiguration();

                // ReadReceiverLicenseFile leaves its reason in myMessage and returns a
                // license-specific error code, which is reported unchanged.
                RentaDexDefinitions.TIMErrorCodeEnum errorCode = ReadReceiverLicenseFile(Path.Combine(filePath, fileName));
                if (errorCode != RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess)
                {
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLResult(errorCode, "", MyLastOperation, param).ToString());
                    return false;
                }
            }
            catch (Exception excep)
            {
                myMessage = "Parsing the radio license file failed: " + excep.Message;
                myError = true;
                Communication.MyLog.WriteLine(myMessage);

                CloseAll();
                ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioLicenseFileRead, myMessage, MyLastOperation, param).ToString());
                return false;
            }

            msg = "Updating the radio configuration...";
            ReportStatus(FillXMLStatus(RentaDexDefinitions.TIMStatusCodeEnum.TIMStatusRadioUpdatingSettings).ToString());
            Communication.MyLog.WriteLine(msg);

            myProgress += 5;
            ReportProgress(myProgress);

            try
            {
                Communication.MySerialPort.Open();

                // Set when field 19 of the radio parameters reply is "1W" or "2W". At the end it
                // decides whether the current power is lowered for a 0.5 W license.
                bool bIsPow2Watt = false;

                Communication.MyPASHCommands.Initialize();

                if (Communication.MyPASHCommands.RequestRadioSettings(Communication.MySerialPort, myCancel) != Commands.CommandResultsEnum.OK)
                {
                    myMessage = "Request radio parameter failed.";
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioCommunication, "", MyLastOperation, param).ToString());
                    return false;
                }
                // Polls for the radio parameters reply. Each empty GetAnswer counts one miss and
                // adds 5 to progress, and the first reply ends the loop; 20 misses or a cancel
                // also stop it. The reply, split on ',' and '*', must have 9, 25, 26 or 28 fields.
                // Field 4 must not contain "NONE" and must contain the one supported radio type
                // token.
                int count = 0;
                string[] elems = new string[0];
                do
                {
                    if (!Communication.MyPASHCommands.GetAnswer(myCancel, 20, false, null))
                    {
                        count++;
                        myProgress += 5;
                        ReportProgress(myProgress);
                    }
                    else
                    {
                        string answer = Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);
                        elems = answer.Split(new char[] { ',', '*' });
                        if ((elems.Length != 9) && (elems.Length != 25) && (elems.Length != 26) && (elems.Length != 28))
                        {
                            myMessage = string.Format("Answer RDP,PAR not enough fields ({0}).", elems.Length);
                            myError = true;
                            Communication.MyLog.WriteLine(myMessage);

                            CloseAll();
                            ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioCommunication, "", MyLastOperation, param).ToString());
                            return false;
                        }
                        if (elems[4].Contains("NONE")) 
                        {
                            myMessage = "Radio answers NONE";
                            myError = true;
                            Communication.MyLog.WriteLine(myMessage);

                            CloseAll();
                            ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioCommunication, "", MyLastOperation, param).ToString());
                            return false;
                        }
                        if (!elems[4].Contains("XDL"))
                        {
                            myMessage = string.Format("Radio module detected but not supported ({0}).", elems[4]);
                            myError = true;
                            Communication.MyLog.WriteLine(myMessage);

                            CloseAll();
                            ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioCommunication, "", MyLastOperation, param).ToString());
                            return false;
                        }

                        if ((elems[19] == "1W") || (elems[19] == "2W"))
                        {
                            bIsPow2Watt = true;
                        }
                        break;
                    }
                } while ((count < 20) && (!myCancel));
                // Cancel is tested before the timeout, so a cancel is reported as Cancelled even
                // when a reply also arrived.
                if (myCancel)
                {
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorCancelled, "", MyLastOperation, param).ToString());
                    return false;
                }
                // count reaches 20 only when every poll came back empty.
                if (count == 20)
                {
                    myMessage = "Radio detection timeout";
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioCommunication, "", MyLastOperation, param).ToString());
                    return false;
                }

                // Field 5 reading "OFF" makes the radio be powered on first. The 2 s pause follows
                // the power-on, before command mode is requested.
                if (elems[5] == "OFF")
                {
                    if (Communication.MyPASHCommands.ConfigureRadioPowerState(Communication.MySerialPort, myCancel, true) != Commands.CommandResultsEnum.OK)
                    {
                        myMessage = "Turn ON the radio failed.";
                        myError = true;
                        Communication.MyLog.WriteLine(myMessage);

                        CloseAll();
                        ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioCommunication, "", MyLastOperation, param).ToString());
                        return false;
                    }
                    System.Threading.Thread.Sleep(2 * 1000);

                }

                //Enter command mode
                Communication.MyXDLRadioCommands.Initialize();

                // Command mode is needed for every radio setting below, with dealer mode entered
                // next. From here on most failures try to leave command mode before closing.
                if (Communication.MyXDLRadioCommands.EnterCommandMode(Communication.MySerialPort, myCancel, false) != Commands.CommandResultsEnum.OK)
                {
                    myMessage = "Enter command mode failed.";
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioCommunication, "", MyLastOperation, param).ToString());
                    return false;
                }
                myProgress += 5;
                ReportProgress(myProgress);

                //Enter dealer mode
                if (Communication.MyXDLRadioCommands.EnterDealerMode(Communication.MySerialPort, myCancel) != Commands.CommandResultsEnum.OK)
                {
                    myMessage = "Enter dealer mode failed.";
                    myError = true;
                    // If leaving command mode also fails, that text is appended to the message, so
                    // the log shows both failures. The setting steps below follow the same
                    // pattern.
                    if (Communication.MyXDLRadioCommands.LeaveCommandMode(Communication.MySerialPort, myCancel, false, false) != Commands.CommandResultsEnum.OK)
                    {
                        myMessage += "Fail to leave command mode.";
                    }
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioCommunication, "", MyLastOperation, param).ToString());
                    return false;
                }
                myProgress += 5;
                ReportProgress(myProgress);

                //Configure country code
                if (Communication.MyXDLRadioCommands.ConfigureCountryCode(Communication.MySerialPort, myCancel, myLicenseFileRadioConfiguration.MyCountryCode) != Commands.CommandResultsEnum.OK)
                {
                    myMessage = string.Format("Configure Country Code failed: {0}", myLicenseFileRadioConfiguration.MyCountryCode.ToString());
                    myError = true;
                    if (Communication.MyXDLRadioCommands.LeaveCommandMode(Communication.MySerialPort, myCancel, false, false) != Commands.CommandResultsEnum.OK)
                    {
                        myMessage += "Fail to leave command mode.";
                    }
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioSetCountryCode, "", MyLastOperation, param).ToString());
                    return false;
                }
                myProgress += 5;
                ReportProgress(myProgress);

                //Configure power limit
                if (Communication.MyXDLRadioCommands.ConfigurePowerLimitLevel(Communication.MySerialPort, myCancel, myLicenseFileRadioConfiguration.MyRFPowerLimit) != Commands.CommandResultsEnum.OK)
                {
                    myMessage = string.Format("Configure power limit failed: {0}", myLicenseFileRadioConfiguration.MyRFPowerLimit.ToString());
                    myError = true;
                    if (Communication.MyXDLRadioCommands.LeaveCommandMode(Communication.MySerialPort, myCancel, false, false) != Commands.CommandResultsEnum.OK)
                    {
                        myMessage += "Fail to leave command mode.";
                    }
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioSetPowerLevel, "", MyLastOperation, param).ToString());
                    return false;
                }
                myProgress += 5;
                ReportProgress(myProgress);

                //Configure Channel BW
                if (Communication.MyXDLRadioCommands.ConfigureChannekBandWidth(Communication.MySerialPort, myCancel, myLicenseFileRadioConfiguration.MyChannelBandwidth) != Commands.CommandResultsEnum.OK)
                {
                    myMessage = string.Format("Configure channel spacing failed: {0}", myLicenseFileRadioConfiguration.MyChannelBandwidth.ToString());
                    myError = true;
                    if (Communication.MyXDLRadioCommands.LeaveCommandMode(Communication.MySerialPort, myCancel, false, false) != Commands.CommandResultsEnum.OK)
                    {
                        myMessage += "Fail to leave command mode.";
                    }
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioSetChannelSpacing, "", MyLastOperation, param).ToString());
                    return false;
                }
                myProgress += 5;
                ReportProgress(myProgress);

                //Reset the channel table
                if (Communication.MyXDLRadioCommands.DeleteFrequencyTable(Communication.MySerialPort, myCancel) != Commands.CommandResultsEnum.OK)
                {
                    myMessage = "Reset frequency table failed.";
                    myError = true;
                    if (Communication.MyXDLRadioCommands.LeaveCommandMode(Communication.MySerialPort, myCancel, false, false) != Commands.CommandResultsEnum.OK)
                    {
                        myMessage += "Fail to leave command mode.";
                    }
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioResetChannelTable, "", MyLastOperation, param).ToString());
                    return false;
                }
                myProgress += 5;
                ReportProgress(myProgress);

                //Program channel table
                for (int count2 = 0; count2 < myLicenseFileRadioConfiguration.MyFrequenciesTable.Length; count2++)
                {
                    // Radio channels are numbered from 1, so table index 0 is written as channel
                    // 1. Entries with both RX and TX at zero are not written after the table
                    // reset. Progress goes up by 1 after each RX write.
                    if ((myLicenseFileRadioConfiguration.MyFrequenciesTable[count2].MyRXFrequency != 0) ||
                        (myLicenseFileRadioConfiguration.MyFrequenciesTable[count2].MyTXFrequency != 0))
                    {
                        if (Communication.MyXDLRadioCommands.ConfigureRXFrequency(Communication.MySerialPort, myCancel, (byte)(count2 + 1), myLicenseFileRadioConfiguration.MyFrequenciesTable[count2].MyRXFrequency) != Commands.CommandResultsEnum.OK)
                        {
                            myMessage = string.Format("Configure RX frequency failed for channel {0}: {1}", (count2 + 1), myLicenseFileRadioConfiguration.MyFrequenciesTable[count2].MyRXFrequency);
                            myError = true;
                            if (Communication.MyXDLRadioCommands.LeaveCommandMode(Communication.MySerialPort, myCancel, false, false) != Commands.CommandResultsEnum.OK)
                            {
                                myMessage += "Fail to leave command mode.";
                            }
                            Communication.MyLog.WriteLine(myMessage);

                            CloseAll();
                            ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioSetChannelTable, "", MyLastOperation, param).ToString());
                            return false;
                        }
                        myProgress++;
                        ReportProgress(myProgress);
                        if (Communication.MyXDLRadioCommands.ConfigureTXFrequency(Communication.MySerialPort, myCancel, (byte)(count2 + 1), myLicenseFileRadioConfiguration.MyFrequenciesTable[count2].MyTXFrequency) != Commands.CommandResultsEnum.OK)
                        {
                            myMessage = string.Format("Configure TX frequency failed {0}: {1}", (count2 + 1), myLicenseFileRadioConfiguration.MyFrequenciesTable[count2].MyTXFrequency);
                            myError = true;
                            if (Communication.MyXDLRadioCommands.LeaveCommandMode(Communication.MySerialPort, myCancel, false, false) != Commands.CommandResultsEnum.OK)
                            {
                                myMessage += "Fail to leave command mode.";
                            }
                            Communication.MyLog.WriteLine(myMessage);

                            CloseAll();
                            ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioSetChannelTable, "", MyLastOperation, param).ToString());
                            return false;
                        }
                    }
                }
                myProgress += 5;
                ReportProgress(myProgress);

                //Set current channel to 1
                if (Communication.MyXDLRadioCommands.SetCurrentChannelTo1(Communication.MySerialPort, myCancel) != Commands.CommandResultsEnum.OK)
                {
                    myMessage = "Set current channel to #1 failed.";
                    myError = true;
                    if (Communication.MyXDLRadioCommands.LeaveCommandMode(Communication.MySerialPort, myCancel, false, false) != Commands.CommandResultsEnum.OK)
                    {
                        myMessage += "Fail to leave command mode.";
                    }
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioSetCurrentChannel, "", MyLastOperation, param).ToString());
                    return false;
                }

                //Save configuration
                if (Communication.MyXDLRadioCommands.SaveConfiguration(Communication.MySerialPort, myCancel) != Commands.CommandResultsEnum.OK)
                {
                    myMessage = "Fail to save the configuration.";
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioCommunication, myMessage, MyLastOperation, param).ToString());
                    return false;
                }

                //Leave command mode
                if (Communication.MyXDLRadioCommands.LeaveCommandMode(Communication.MySerialPort, myCancel, true, false) != Commands.CommandResultsEnum.OK)
                {
                    myMessage = "Fail to leave command mode.";
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioCommunication, myMessage, MyLastOperation, param).ToString());
                    return false;
                }

                // Runs when the license limit is 0.5 W and the radio reported 1W or 2W. A receiver
                // command is sent and must be answered with the acknowledgement reply; the failure
                // text describes this step as setting the current power to 0.5 W.
                if ((myLicenseFileRadioConfiguration.MyRFPowerLimit == CommandsXDLRadio.PowerLimitEnum.Watt_0_5) &&
                    (bIsPow2Watt))
                {
                    if (Communication.MyPASHCommands.RequestSendCommand(Communication.MySerialPort, myCancel, "$PASHS,RDP,PAR,D,XDL,1,,,,,,,0\r\n", "$PASHR,ACK") != Commands.CommandResultsEnum.OK)
                    {
                        myMessage = "Fail to Set the current power to 0.5W.";
                        myError = true;
                        Communication.MyLog.WriteLine(myMessage);

                        CloseAll();
                        ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioCommunication, "", MyLastOperation, param).ToString());
                        return false;
                    }
                }
            }
            catch (Exception excep)
            {
                myMessage = "Updating the radio failed: " + excep.Message;
                myError = true;
                Communication.MyLog.WriteLine(myMessage);

                CloseAll();
                ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioCommunication, myMessage, MyLastOperation, param).ToString());
                return false;
            }

            CloseAll();
            ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess, "", MyLastOperation, param).ToString());
            return true;
        }

        /// <summary>
        /// Checks whether the radio already matches a license file and reports an OperationResults
        /// XML whose RadioConfigUpToDate is "True" only if every compared value matches. It parses
        /// the license, reads the radio on the opened port (which also refreshes myRadioFWVersion),
        /// then compares country code, power limit, channel spacing and the RX and TX frequency of
        /// each license table entry. The first difference stops it with the not-updated-correctly
        /// code and a message giving the expected value and, in brackets, the radio's value.
        /// </summary>
        public bool IsRadioUpdated(string filePath, string fileName, string logFilePath = null)
        {
            string MyLastOperation = "IsRadioUpdated";
            myMessage = "";
            myError = false;
            myCancel = false;

            // Starts as "False" and is replaced only on the success path, so every failure also
            // reports the radio as not up to date.
            XElement param = new XElement("RadioConfigUpToDate", "False");

            //open the log file for writing
            if (!OpenLogFile(logFilePath))
            {
                myError = true;
                ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorLogFailed, "", MyLastOperation, param).ToString());
                return false;
            }

            if (Communication.MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.NONE)
            {
                myMessage = "No receiver detected.";
                myError = true;
                Communication.MyLog.WriteLine(myMessage);

                CloseAll();
                ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorNoReceiverDetected, "", MyLastOperation, param).ToString());
                return false;
            }

            if (Communication.MySerialPort.IsOpen)
            {
                myMessage = string.Format("{0} is already opened.", Communication.MySerialPort.PortName);
                myError = true;
                Communication.MyLog.WriteLine(myMessage);

                CloseAll();
                ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorCOMportIsOpen, "", MyLastOperation, param).ToString());
                return false;
            }

            string msg = "Parsing the radio license file...";
            ReportStatus(FillXMLStatus(RentaDexDefinitions.TIMStatusCodeEnum.TIMStatusRadioLicenseFileReading).ToString());
            Communication.MyLog.WriteLine(msg);

            myProgress = 1;
            ReportProgress(myProgress);

            try
            {
                myLicenseFileRadioConfiguration = new RadioConfiguration();

                RentaDexDefinitions.TIMErrorCodeEnum errorCode = ReadReceiverLicenseFile(Path.Combine(filePath, fileName));
                if (errorCode != RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess)
                {
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLResult(errorCode, "", MyLastOperation, param).ToString());
                    return false;
                }
            }
            catch (Exception excep)
            {
                myMessage = "Parsing the radio license file failed: " + excep.Message;
                myError = true;
                Communication.MyLog.WriteLine(myMessage);

                CloseAll();
                ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioLicenseFileRead, myMessage, MyLastOperation, param).ToString());
                return false;
            }

            msg = "Reading the radio receiver settings...";
            ReportStatus(FillXMLStatus(RentaDexDefinitions.TIMStatusCodeEnum.TIMStatusRadioSettingsReading).ToString());
            Communication.MyLog.WriteLine(msg);

            myProgress += 5;
            ReportProgress(myProgress);

            try
            {
                Communication.MySerialPort.Open();
                Thread.Sleep(200);

                myReceiverRadioConfiguration = new RadioConfiguration();

                // ReadReceiverRadioSettings fills myReceiverRadioConfiguration and
                // myRadioFWVersion on the port opened above, or leaves its reason in myMessage and
                // returns a specific radio error code.
                RentaDexDefinitions.TIMErrorCodeEnum errorCode = ReadReceiverRadioSettings();
                if (errorCode != RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess)
                {
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLResult(errorCode, "", MyLastOperation, param).ToString());
                    return false;
                }
            }
            catch (Exception excep)
            {
                myMessage = "Read radio configuration failed: " + excep.Message;
                myError = true;
                Communication.MyLog.WriteLine(myMessage);

                CloseAll();
                ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioSettingsRead, myMessage, MyLastOperation, param).ToString());
                return false;
            }

            msg = "Checking the values...";
            ReportStatus(FillXMLStatus(RentaDexDefinitions.TIMStatusCodeEnum.TIMStatusRadioCheckingSettings).ToString());
            Communication.MyLog.WriteLine(msg);

            myProgress += 5;
            ReportProgress(myProgress);

            // Comparisons run in a fixed order and stop at the first mismatch, so a radio that
            // differs in several values reports only the first one.
            if (myLicenseFileRadioConfiguration.MyCountryCode != myReceiverRadioConfiguration.MyCountryCode)
            {
                myMessage = string.Format("Country code needs to be updated. Should be {0} ({1})", myLicenseFileRadioConfiguration.MyCountryCode.ToString(), myReceiverRadioConfiguration.MyCountryCode.ToString());
                myError = true;
                Communication.MyLog.WriteLine(myMessage);

                CloseAll();
                ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioNotUpdatedCorrectly, "", MyLastOperation, param).ToString());
                return false;
            }
                
            myProgress += 2;
            ReportProgress(myProgress);

            if (myLicenseFileRadioConfiguration.MyRFPowerLimit != myReceiverRadioConfiguration.MyRFPowerLimit)
            {
                myMessage = string.Format("Power limit needs to be updated. Should be {0} ({1})", myLicenseFileRadioConfiguration.MyRFPowerLimit.ToString(), myReceiverRadioConfiguration.MyRFPowerLimit.ToString());
                myError = true;
                Communication.MyLog.WriteLine(myMessage);

                CloseAll();
                ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioNotUpdatedCorrectly, "", MyLastOperation, param).ToString());
                return false;
            }

            myProgress += 2;
            ReportProgress(myProgress);

            if (myLicenseFileRadioConfiguration.MyChannelBandwidth != myReceiverRadioConfiguration.MyChannelBandwidth)
            {
                myMessage = string.Format("Channel spacing needs to be updated. Should be {0} ({1})", myLicenseFileRadioConfiguration.MyChannelBandwidth.ToString(), myReceiverRadioConfiguration.MyChannelBandwidth.ToString());
                myError = true;
                Communication.MyLog.WriteLine(myMessage);

                CloseAll();
                ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioNotUpdatedCorrectly, "", MyLastOperation, param).ToString());
                return false;
            }

            // Every slot of the license table is compared, zero entries included, so a slot the
            // license leaves empty must also be empty on the radio. Progress rises by 1 before the
            // RX and again before the TX comparison of each slot.
            for (int count = 0; count < myLicenseFileRadioConfiguration.MyFrequenciesTable.Length; count++)
            {
                myProgress ++;
                ReportProgress(myProgress);

                if (myLicenseFileRadioConfiguration.MyFrequenciesTable[count].MyRXFrequency != myReceiverRadioConfiguration.MyFrequenciesTable[count].MyRXFrequency)
                {
                    myMessage = string.Format("RX frequency needs to be updated for channel #{0}. Should be {1} ({2})", count + 1, myLicenseFileRadioConfiguration.MyFrequenciesTable[count].MyRXFrequency, myReceiverRadioConfiguration.MyFrequenciesTable[count].MyRXFrequency);
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioNotUpdatedCorrectly, "", MyLastOperation, param).ToString());
                    return false;
                }

                myProgress ++;
                ReportProgress(myProgress);

                if (myLicenseFileRadioConfiguration.MyFrequenciesTable[count].MyTXFrequency != myReceiverRadioConfiguration.MyFrequenciesTable[count].MyTXFrequency)
                {
                    myMessage = string.Format("TX frequency needs to be updated for channel #{0}. Should be {1} ({2})", count + 1, myLicenseFileRadioConfiguration.MyFrequenciesTable[count].MyTXFrequency, myReceiverRadioConfiguration.MyFrequenciesTable[count].MyTXFrequency);
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);

                    CloseAll();
                    ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioNotUpdatedCorrectly, "", MyLastOperation, param).ToString());
                    return false;
                }
            }

            CloseAll();
            param = new XElement("RadioConfigUpToDate", "True");
            ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess, "", MyLastOperation, param).ToString());
            return true;
        }

        /// <summary>
        /// Installs one or more option codes joined by '-' and reports an OperationResults XML that
        /// echoes the passcode. Each code goes through SendOption in order, and the first rejection
        /// stops the operation. For one model a configuration reset follows, with its progress
        /// forwarded through OnOptionResetProgress.
        /// </summary>
        public bool SetOption(string passcode, string logFilePath = null)
        {
            string MyLastOperation = "SetOption";
            myMessage = "";
            myError = false;
            myCancel = false;

            XElement param = new XElement("OptionPassword", passcode);

            //open the log file for writing
            if (!OpenLogFile(logFilePath))
            {
                myError = true;
                ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorLogFailed, "", MyLastOperation, param).ToString());
                return false;
            }

            if (Communication.MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.NONE)
            {
                myMessage = "No receiver detected.";
                myError = true;
                Communication.MyLog.WriteLine(myMessage);

                CloseAll();
                ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorNoReceiverDetected, "", MyLastOperation, param).ToString());
                return false;
            }

            if (Communication.MySerialPort.IsOpen)
            {
                myMessage = string.Format("{0} is already opened.", Communication.MySerialPort.PortName);
                myError = true;
                Communication.MyLog.WriteLine(myMessage);

                CloseAll();
                ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorCOMportIsOpen, "", MyLastOperation, param).ToString());
                return false;
            }

            string msg = "Checking the passcode format...";
            ReportStatus(FillXMLStatus(RentaDexDefinitions.TIMStatusCodeEnum.TIMStatusOptionsCheckingFormat).ToString());
            Communication.MyLog.WriteLine(msg);

            myProgress = 5;
            ReportProgress(myProgress);

            // Each part is expected to be 13 characters, with one '-' between parts, so the length
            // must be 13·n + n − 1 for n parts. For two codes that is 13·2 + 2 − 1 = 27
            // characters. Only the total length is checked, not the length of each part.
            string[] options = passcode.Split(new char[] { '-' });
            if (passcode.Length != (13 * options.Length + options.Length - 1))
            {
                myMessage = string.Format("Bad passcode {0}, length is {1} (#{2} '-')", passcode, passcode.Length, options.Length - 1);
                myError = true;
                Communication.MyLog.WriteLine(myMessage);

                CloseAll();
                ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorOptionsPasscodeLength, "", MyLastOperation, param).ToString());
                return false;
            }

            msg = "Installing the option...";
            ReportStatus(FillXMLStatus(RentaDexDefinitions.TIMStatusCodeEnum.TIMStatusOptionsInstalling).ToString());
            Communication.MyLog.WriteLine(msg);

            myProgress += 5;
            ReportProgress(myProgress);

            try
            {
                Communication.MySerialPort.Open();

                Communication.MyPASHCommands.Initialize();

                // SendOption gets an empty label, so the unlock code alone appears in its log and
                // messages.
                foreach (string str in options)
                {
                    if (!SendOption("", str))
                    {
                        Communication.MyLog.WriteLine(myMessage);

                        CloseAll();
                        ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorOptionsInstallation, "", MyLastOperation, param).ToString());
                        return false;
                    }
                }

                //If the receiver is a 785, we need a reset configuration 
                if (Communication.MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.SPS785)
                {
                    // The handler is attached only around ResettingConfiguration. Removing it with
                    // a new delegate instance works because delegates compare equal by target and
                    // method.
                    OptionManagement.OnProgress += new OnSetProgressCallback(OnOptionResetProgress);
                    // ResettingConfiguration receives myError and myMessage by ref and sets them
                    // itself, so the log line below shows its own reason.
                    if (!OptionManagement.ResettingConfiguration(Communication.MyLog, ref myError, ref myMessage))
                    {
                        OptionManagement.OnProgress -= new OnSetProgressCallback(OnOptionResetProgress);
                        Communication.MyLog.WriteLine(myMessage);
                        CloseAll();
                        ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorOptionsInstallation, "", MyLastOperation, param).ToString());
                        return false;
                    }
                    OptionManagement.OnProgress -= new OnSetProgressCallback(OnOptionResetProgress);
                }
            }
            catch (Exception excep)
            {
                // Removing a handler that was never added has no effect, so this line also runs
                // when the exception came before the reset was reached.
                OptionManagement.OnProgress -= new OnSetProgressCallback(OnOptionResetProgress);
                myMessage = "Fail to install the option: " + excep.Message;
                myError = true;
                Communication.MyLog.WriteLine(myMessage);

                CloseAll();
                ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorOptionsInstallation, myMessage, MyLastOperation, param).ToString());
                return false;
            }

            CloseAll();
            ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess, "", MyLastOperation, param).ToString());
            return true;
        }

        /// <summary>
        /// Checks each '-'-separated option code against the receiver and reports an
        /// OperationResults XML whose OptionUpToDate is "True" only if every code is installed. It
        /// uses the same length rule as SetOption and the same pre-checks as the other operations.
        /// </summary>
        public bool IsOptionInstalled(string passcode, string logFilePath = null)
        {
            string MyLastOperation = "IsOptionInstalled";
            myMessage = "";
            myError = false;
            myCancel = false;

            XElement param = new XElement("OptionUpToDate", "False");

            //open the log file for writing
            if (!OpenLogFile(logFilePath))
            {
                myError = true;
                ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorLogFailed, "", MyLastOperation, param).ToString());
                return false;
            }
            
            if (Communication.MyDetectingSettings.ModelName == Receiver.ProductTypesEnum.NONE)
            {
                myMessage = "No receiver detected.";
                myError = true;
                Communication.MyLog.WriteLine(myMessage);

                CloseAll();
                ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorNoReceiverDetected, "", MyLastOperation, param).ToString());
                return false;
            }

            if (Communication.MySerialPort.IsOpen)
            {
                myMessage = string.Format("{0} is already opened.", Communication.MySerialPort.PortName);
                myError = true;
                Communication.MyLog.WriteLine(myMessage);

                CloseAll();
                ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorCOMportIsOpen, "", MyLastOperation, param).ToString());
                return false;
            }

            string msg = "Checking the passcode format...";
            ReportStatus(FillXMLStatus(RentaDexDefinitions.TIMStatusCodeEnum.TIMStatusOptionsCheckingFormat).ToString());
            Communication.MyLog.WriteLine(msg);

            myProgress = 5;
            ReportProgress(myProgress);

            string[] options = passcode.Split(new char[] { '-' });
            if (passcode.Length != (13 * options.Length + options.Length - 1))
            {
                myMessage = string.Format("Bad passcode {0}, length is {1} (#{2} '-')", passcode, passcode.Length, options.Length - 1);
                myError = true;
                Communication.MyLog.WriteLine(myMessage);

                CloseAll();
                ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorOptionsPasscodeLength, "", MyLastOperation, param).ToString());
                return false;
            }

            msg = "Checking the option into the receiver...";
            ReportStatus(FillXMLStatus(RentaDexDefinitions.TIMStatusCodeEnum.TIMStatusOptionsChecking).ToString());
            Communication.MyLog.WriteLine(msg);

            myProgress += 5;
            ReportProgress(myProgress);

            try
            {
                Communication.MySerialPort.Open();
                Thread.Sleep(200);

                Communication.MyPASHCommands.Initialize();

                foreach (string str in options)
                {
                    // Each code is checked on its own. The loop stops at the first failed request,
                    // malformed reply or code that is not installed.
                    if (Communication.MyPASHCommands.RequestCheckOption(Communication.MySerialPort, myCancel, str) != Commands.CommandResultsEnum.OK)
                    {
                        myMessage = "Check option request failed.";
                        myError = true;
                        Communication.MyLog.WriteLine(myMessage);

                        CloseAll();
                        ReportResult(FillXMLSystemInformation(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorCommunication, myMessage, myPowerType, RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess).ToString());
                        return false;
                    }

                    // The reply, split on ',' and '*', must have 7 or 8 fields; field 4 is shown
                    // as the option's name and field 5 as its state.
                    string answer = Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);
                    string[] elems = answer.Split(new char[] { ',', '*' });
                    if ((elems.Length != 7) && (elems.Length != 8))
                    {
                        myMessage = string.Format("Check option request failed. Wrong number of elements: {0}", elems.Length);
                        myError = true;
                        Communication.MyLog.WriteLine(myMessage);

                        CloseAll();
                        ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorCommunication, "", MyLastOperation, param).ToString());
                        return false;
                    }

                    // Only "1" in field 5 counts as installed. Any other value stops the check and
                    // names field 4, the code and the value in the message.
                    if (elems[5] != "1") //is installed
                    {
                        myMessage = string.Format("Option {0}-{1} is not installed: {2}.", elems[4], str, elems[5]);
                        myError = true;
                        Communication.MyLog.WriteLine(myMessage);

                        CloseAll();
                        ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorOptionsNotInstalled, "", MyLastOperation, param).ToString());
                        return false;
                    }
                }
            }
            catch (Exception excep)
            {
                myMessage = "Fail to Check the option: " + excep.Message;
                myError = true;
                Communication.MyLog.WriteLine(myMessage);

                CloseAll();
                ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorOptionsCheck, myMessage, MyLastOperation, param).ToString());
                return false;
            }

            CloseAll();
            param = new XElement("OptionUpToDate", "True");
            ReportResult(FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess, "", MyLastOperation, param).ToString());
            return true;
        }

        /// <summary>
        /// Handler for the upgrader's progress. It overwrites myProgress rather than adding to it,
        /// so UpdateReceiverFirmware continues counting from the upgrader's value.
        /// </summary>
        private void OnReportProgressUpdate(int progress)
        {
            myProgress = progress;
            ReportProgress(myProgress);
        }

        //gets the type of serial port (bluetooth or not)
        private Receiver.SerialPortTypesEnum GetCOMPortType(string name)
        {
            // The SERIALCOMM registry key maps device names to COM port names. The device name of
            // the matching port tells whether it is Bluetooth, USB or plain serial. A port not
            // listed there, or a machine without the map, gives Unknown.
            RegistryKey kLM = Registry.LocalMachine?.CreateSubKey(@"HARDWARE\DEVICEMAP\SERIALCOMM", RegistryKeyPermissionCheck.ReadSubTree);
            if (kLM == null)
                return Receiver.SerialPortTypesEnum.Unknown;
            string[] knames = kLM.GetValueNames();
            // Value names are tested in the order GetValueNames returns, and the first whose data
            // equals the port name decides. "Bth" is tested before "USB", and a matching name
            // containing neither is a plain serial port. For example, data "COM5" under a name
            // containing "Bth" makes "COM5" a Bluetooth port.
            for (int count = 0; count < knames.Length; count++)
            {
                if ((string)kLM.GetValue(knames[count]) == name)
                {
                    if (knames[count].Contains("Bth"))
                    {
                        return Receiver.SerialPortTypesEnum.Bluetooth;
                    }
                    if (knames[count].Contains("USB"))
                    {
                        return Receiver.SerialPortTypesEnum.USB;
                    }
                    return Receiver.SerialPortTypesEnum.Serial;
                }
            }
            return Receiver.SerialPortTypesEnum.Unknown;
        }

        //status is XML built
        private XElement FillXMLStatus(RentaDexDefinitions.TIMStatusCodeEnum statusCode)
        {
            // Builds StatusInformation with the status enum's integer value and its text from the
            // status string table; this is the payload of every status event.
            XElement mainProg = new XElement("StatusInformation");

            mainProg.Add(new XElement("StatusCode", string.Format("{0}", (int)statusCode)));
            mainProg.Add(new XElement("StatusString", RentaDexDefinitions.TIMStatusString[statusCode]));

            return mainProg;
        }

        //operation result is XML built
        private XElement FillXMLResult(RentaDexDefinitions.TIMErrorCodeEnum errorCode, string message, string operationName, XElement xmlResult)
        {
            // Builds OperationResults with ErrorCode as the enum's integer, ErrorString,
            // OperationName and, if given, the operation's parameter element. While myCancel is
            // set, any code becomes Cancelled with its table text, whatever step the operation
            // stopped at. An empty message means the table text for the code is used.
            XElement mainProg = new XElement("OperationResults");

            if (myCancel)
            {
                errorCode = RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorCancelled;
                message = RentaDexDefinitions.TIMErrorString[errorCode];
            }

            mainProg.Add(new XElement("ErrorCode", string.Format("{0}", (int)errorCode)));
            if (message == "")
                mainProg.Add(new XElement("ErrorString", RentaDexDefinitions.TIMErrorString[errorCode]));
            else
                mainProg.Add(new XElement("ErrorString", message));

            mainProg.Add(new XElement("OperationName", operationName));
            if (xmlResult != null)
                mainProg.Add(xmlResult);

            return mainProg;
        }

        //system information result is XML built
        private XElement FillXMLSystemInformation(RentaDexDefinitions.TIMErrorCodeEnum errorCode, string message, 
            RentaDexDefinitions.PowerTypeEnum powerType, RentaDexDefinitions.TIMErrorCodeEnum radioErrorCode = RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess)
        {
            // Builds the SystemInformation document for GetReceiverInfo and for one
            // IsOptionInstalled failure. ErrorCode is radioErrorCode when that is not success,
            // otherwise errorCode. Product name, serial number, part number and power source are
            // always added. The System element with firmware, subsystems, options and radio
            // details is added only when errorCode is success. An exception while building keeps
            // the elements already added and appends a further error and identity block.
            XElement mainProg = new XElement("SystemInformation");
            XElement system = new XElement("System");

            try
            {
                if (myCancel)
                {
                    errorCode = RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorCancelled;
                    message = RentaDexDefinitions.TIMErrorString[errorCode];
                }

                if (radioErrorCode != RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess)
                    mainProg.Add(new XElement("ErrorCode", string.Format("{0}", (int)radioErrorCode)));
                else
                    mainProg.Add(new XElement("ErrorCode", string.Format("{0}", (int)errorCode)));
                if (message == "")
                    mainProg.Add(new XElement("ErrorString", RentaDexDefinitions.TIMErrorString[errorCode]));
                else
                    mainProg.Add(new XElement("ErrorString", message));

                mainProg.Add(new XElement("ProductName", Receiver.GetProductName(Communication.MyDetectingSettings.ModelName)));
                mainProg.Add(new XElement("SerialNumber", Communication.MyDetectingSettings.SerialNumber));
                mainProg.Add(new XElement("ProductNumber", Communication.MyDetectingSettings.PartNumber));
                mainProg.Add(new XElement("PowerSource", powerType.ToString()));

                if (errorCode == RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess)
                {
                    int partCount = 0;

                    foreach (char c in Communication.MyDetectingSettings.FirmwareVersion)
                    {
                        if (c == '.')
                            partCount++;
                    }
                    if (partCount == 2)
                    {
                        string[] elems = Communication.MyDetectingSettings.FirmwareVersion.Split(new char[] { '.' });
                        system.Add(new XElement("FirmwareVersion", string.Format("{0}.{1}.0.{2}", elems[0], elems[1], elems[2])));
                    }
                    else
                    {
                        system.Add(new XElement("FirmwareVersion", string.Format("{0}.{1}", Communication.MyDetectingSettings.FirmwareVersion, Communication.MyDetectingSettings.FirmwareVersion)));
                    }
                        // Day, month and year each use the 00 format, which pads day and month to
                        // two digits but leaves a four-digit year at its full length.
                        system.Add(new XElement("FirmwareDate", string.Format("{0:00}/{1:00}/{2:00}", Communication.MyDetectingSettings.FirmwareDate.Day, Communication.MyDetectingSettings.FirmwareDate.Month, Communication.MyDetectingSettings.FirmwareDate.Year)));

                    // Year 1 is the default DateTime value, treated here as no expiration date,
                    // which gives an empty FirmwareWarranty element.
                    if (Communication.MyDetectingSettings.ExpirationDate.Year != 1)
                    {
                        system.Add(new XElement("FirmwareWarranty", string.Format("{0:00}/{1:00}/{2:00}", Communication.MyDetectingSettings.ExpirationDate.Day, Communication.MyDetectingSettings.ExpirationDate.Month, Communication.MyDetectingSettings.ExpirationDate.Year)));
                    }
                    else
                    {
                        system.Add(new XElement("FirmwareWarranty", ""));
                    }

                    XElement subSystems = new XElement("SubSystems");
                    // Each versions line of the form "key: value" becomes an element named after
                    // the key with spaces removed. Lines marked REGION RESTRICTED, lines without a
                    // colon, and keys containing VERSION or EXPIRATION are skipped. A key that is
                    // not a valid XML name makes XElement throw, which lands in the catch below.
                    foreach (string str in myVERSIONElements)
                    {
                        if (str.Contains("REGION RESTRICTED"))
                            continue;
                        string[] strSplit = str.Split(new char[] { ':' });
                        if (strSplit.Length == 1)
                            continue;
                        if ((strSplit[0].Contains("VERSION") || (strSplit[0].Contains("EXPIRATION"))))
                            continue;
                        XElement subSystem = new XElement(strSplit[0].Replace(" ", string.Empty));
                        // GSM lines carry more colon-separated parts. Part 2 without "IMEI"
                        // becomes the version, and part 1 without "VER", followed by " IMEI" and
                        // part 3, becomes the description.
                        if (strSplit[0].Contains("GSM"))
                        {
                            subSystem.Add(new XElement("FWVersion", strSplit[2].Trim().Replace("IMEI", string.Empty)));
                            subSystem.Add(new XElement("Description", strSplit[1].Replace("VER", string.Empty).Trim() + " IMEI" + strSplit[3]));
                        }
                        else if (strSplit[0].Contains("BT"))
                        {
                            // Bluetooth lines take their description from the stored MAC text
                            // rather than from the versions reply.
                            subSystem.Add(new XElement("FWVersion", strSplit[1].Trim()));
                            subSystem.Add(new XElement("Description", myMACAddress.Trim()));
                        }
                        else
                        {
                            //remove invalid characters (non stop messages)
                            if (strSplit.Length <= 2)
                            {
                                // With a single value part, each character outside printable ASCII
                                // 32..126 is replaced by a space before trimming, so "1.2"
                                // followed by a tab gives "1.2". With more parts, parts 1 and 2
                                // are joined with the colon between them dropped.
                                char[] chars = strSplit[1].ToCharArray();
                                int count = 0;
                                foreach (char c in chars)
                                {
                                    if (c < 32 || c > 126)
                                    {
                                        chars[count] = ' ';
                                    }
                                    count++;
                                }
                                string str2 = new string(chars);

                                subSystem.Add(new XElement("FWVersion", str2.Trim()));
                            }
                            else
                                subSystem.Add(new XElement("FWVersion", strSplit[1].Trim() + strSplit[2]));
                            subSystem.Add(new XElement("Description", ""));
                        }
                        subSystems.Add(subSystem);
                    }
                    system.Add(subSystems);

                    //build "Options" XML response
                    XElement options = new XElement("Options");
                    // Only option reply lines, apart from the serial-number line, become Option_
                    // elements. Field 3 without spaces names the element, field 2 is the ID, and
                    // field 4 up to '*' is the code. For example, fields 2 to 4 of "K", "MY OPT",
                    // "CODE*CS" give Option_MYOPT with ID "K" and Code "CODE".
                    foreach (string str in myOPTIONElements)
                    {
                        if (str.Contains("$PASHR,OPTION") && !str.Contains("SERIAL NUMBER"))
                        {
                            string[] strSplit = str.Split(new char[] { ',' });
                            XElement optionElem = new XElement("Option_" + strSplit[3].Replace(" ", string.Empty));
                            optionElem.Add(new XElement("ID", strSplit[2]));
                            string[] strSplit2 = strSplit[4].Split(new char[]{'*'});
                            optionElem.Add(new XElement("Code", strSplit2[0]));
                            options.Add(optionElem);
                        }
                    }
                    system.Add(options);

                    //Radio configuration if needed
                    if (Communication.MyDetectingSettings.PartNumber.Contains("-6"))
                    {
                        // A radio section is added for part numbers containing "-6". If the radio
                        // read completed, MyIsValid is true and the section lists a fixed class
                        // text, the firmware ID, country code, spacing, power level and every
                        // non-empty channel, numbered by its zero-based table index. Otherwise it
                        // carries radioErrorCode and that code's text.
                        XElement radioConfig = new XElement("RadioConfig");
                        if (myReceiverRadioConfiguration.MyIsValid) //information available
                        {
                            radioConfig.Add(new XElement("RadioClass", "450MHz"));
                            radioConfig.Add(new XElement("RadioFWID", myRadioFWVersion));
                            radioConfig.Add(new XElement("CountryCode", CommandsXDLRadio.CountryCodeString[myReceiverRadioConfiguration.MyCountryCode]));
                            radioConfig.Add(new XElement("ChannelSpacing", CommandsXDLRadio.ChannelBandwidthString[myReceiverRadioConfiguration.MyChannelBandwidth]));
                            radioConfig.Add(new XElement("RFPowerLevel", CommandsXDLRadio.PowerLimitString[myReceiverRadioConfiguration.MyRFPowerLimit]));

                            XElement frequencyTab = new XElement("FrequencyTable");

                            for (int count = 0; count < myReceiverRadioConfiguration.MyFrequenciesTable.Length; count++)
                            {
                                if ((myReceiverRadioConfiguration.MyFrequenciesTable[count].MyTXFrequency != 0) ||
                                    (myReceiverRadioConfiguration.MyFrequenciesTable[count].MyRXFrequency != 0))
                                {
                                    XElement channel = new XElement("Channel");
                                    channel.Add(new XElement("Number", count));
                                    channel.Add(new XElement("RXFrequency", myReceiverRadioConfiguration.MyFrequenciesTable[count].MyRXFrequency));
                                    channel.Add(new XElement("TXFrequency", myReceiverRadioConfiguration.MyFrequenciesTable[count].MyTXFrequency));

                                    frequencyTab.Add(channel);
                                }
                            }
                            radioConfig.Add(frequencyTab);
                        }
                        else
                        {
                            radioConfig.Add(new XElement("ErrorCode", string.Format("{0}", (int)radioErrorCode)));
                            radioConfig.Add(new XElement("ErrorString", RentaDexDefinitions.TIMErrorString[radioErrorCode]));
                        }
                        system.Add(radioConfig);
                    }

                    mainProg.Add(system);
                }
            }
            catch (Exception excep)
            {
                // Records the build failure in myMessage and adds an error block and the identity
                // fields after whatever elements were added before the exception.
                myMessage = string.Format("Fail to build XML: {0}", excep.Message);
                myError = true;

                mainProg.Add(new XElement("ErrorCode", string.Format("{0}", (int)errorCode))); 
                mainProg.Add(new XElement("ErrorString", myMessage));

                mainProg.Add(new XElement("ProductName", Receiver.GetProductName(Communication.MyDetectingSettings.ModelName)));
                mainProg.Add(new XElement("SerialNumber", Communication.MyDetectingSettings.SerialNumber));
                mainProg.Add(new XElement("ProductNumber", Communication.MyDetectingSettings.PartNumber));
                mainProg.Add(new XElement("PowerSource", powerType.ToString()));
            }

            return mainProg;
        }

        //Open log file
        private bool OpenLogFile(string logFilePath)
        {
            //open the log file for writing
            if (Communication.MyLog == null)
            {
                // A log that is already open is reused. Otherwise a null path selects the working
                // folder under common application data, which is created if it is missing.
                if (logFilePath == null)
                {
                    logFilePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + MyWorkingFolderPath;
                }

                //create folder if not existing
                if (!Directory.Exists(logFilePath))
                {
                    try
                    {
                        Directory.CreateDirectory(logFilePath);
                    }
                    catch (Exception excep)
                    {
                        myMessage = "Folder creation failed: " + excep.Message;
                        myError = true;
                        return false;
                    }
                }
                // Existence is checked again after CreateDirectory; the message points at an
                // Explorer window open on the folder as the thing to close before retrying.
                if (!Directory.Exists(logFilePath))
                {
                    myMessage = "Fail to create the log folder. If you have a Windows Explorer opened on " + logFilePath + ", please close it and retry.";
                    myError = true;
                    return false;
                }

                // One log file per day: the prefix, the date as yyyyMMdd and ".log". An existing
                // file for the day is appended to, so several operations on one day share one
                // file.
                string myFileName = string.Format("{0}{1}.log", MyLogUpgradeFileName, DateTime.Now.ToString("yyyyMMdd"));

                try
                {
                    if (File.Exists(Path.Combine(logFilePath, myFileName)))
                    {
                        Communication.MyLog = new StreamWriter(Path.Combine(logFilePath, myFileName), true);
                    }
                    else
                    {
                        Communication.MyLog = new StreamWriter(Path.Combine(logFilePath, myFileName));
                    }
                }
                catch (Exception excep)
                {
                    myMessage = "Fail to create log file: " + excep.Message;
                    myError = true;
                    return false;
                }

                if (Communication.MyLog == null)
                {
                    myMessage = "Fail to create log file.";
                    myError = true;
                    return false;
                }
            }

            try
            {
                //Show software version
                Assembly myAssembly = Assembly.GetExecutingAssembly();
                string[] separators = { "Version=", "." };
                string[] versionsNumbers = myAssembly.FullName.Split(separators, StringSplitOptions.None);
                Communication.MyLog.WriteLine(string.Format("{0} V{1}.{2}.{3}", DateTime.Now.ToString(), versionsNumbers[1], versionsNumbers[2], versionsNumbers[3]));
            }
            catch (Exception excep)
            {
                myMessage = "Fail to Write log file: " + excep.Message;
                myError = true;
                return false;
            }

            return true;
        }

        //close all
        private void CloseAll()
        {
            // Closes the shared port and the log and sets the log to null. That null is what lets
            // the next OpenLogFile create a new writer and makes CancelOperation return at once. A
            // port close error is written to the log, and the finally block closes the log even if
            // that write throws.
            try
            {
                try
                {
                    if (Communication.MySerialPort.IsOpen)
                        Communication.MySerialPort.Close();
                }
                catch (Exception excep)
                {
                    if (Communication.MyLog != null)
                        Communication.MyLog.WriteLine(excep.Message);
                }
            }
            finally
            {
                if (Communication.MyLog != null)
                {
                    Communication.MyLog.WriteLine("Close requested: " + DateTime.Now.ToString());
                    Communication.MyLog.WriteLine("");
                    Communication.MyLog.Close();
                    Communication.MyLog = null;
                }
            }

        }

        //Read the receiver setting (frequency/power/special feature)
        private RentaDexDefinitions.TIMErrorCodeEnum ReadReceiverRadioSettings()
        {
            // Reads the radio module's settings into myReceiverRadioConfiguration on the already
            // open port. It returns success or a specific error code, with the reason in
            // myMessage. It powers the radio on, polls for the parameters reply, takes firmware
            // ID, channel spacing, power level and band from it, reads the channel table, then
            // enters the radio's command mode just long enough to read the country code. MyIsValid
            // is set only when every step succeeded.
            Communication.MyPASHCommands.Initialize();
            Communication.MyXDLRadioCommands.Initialize();

            Communication.MyLog.WriteLine("Getting Radio settings...");
            myProgress += 5;
            ReportProgress(myProgress);

            try
            {
                string[] elems = new string[0];

                // The radio is powered on unconditionally before the query, unlike SetRadioConfig,
                // which does so only when the radio reports OFF.
                if (Communication.MyPASHCommands.ConfigureRadioPowerState(Communication.MySerialPort, myCancel, true) != Commands.CommandResultsEnum.OK)
                {
                    myMessage = "Turn ON the radio failed.";
                    myError = true;
                    return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorCommunication;
                }

                if (Communication.MyPASHCommands.RequestRadioSettings(Communication.MySerialPort, myCancel) != Commands.CommandResultsEnum.OK)
                {
                    myMessage = "Request radio parameter failed.";
                    myError = true;
                    return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorCommunication;
                }

                // The same polling as in SetRadioConfig, but up to 40 empty answers are allowed
                // before the radio counts as not detected, and each miss adds 5 to progress.
                int count = 0;
                string answer;
                do
                {
                    if (!Communication.MyPASHCommands.GetAnswer(myCancel, 20, false, null))
                    {
                        count++;
                        myProgress += 5;
                        ReportProgress(myProgress);
                    }
                    else
                    {
                        answer = Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);
                        elems = answer.Split(new char[] { ',', '*' });
                        if ((elems.Length != 9) && (elems.Length != 25) && (elems.Length != 26) && (elems.Length != 28))
                        {
                            myMessage = string.Format("Answer RDP,PAR not enough fields ({0}).", elems.Length);
                            myError = true;
                            return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorCommunication;
                        }
                        if (elems[4].Contains("NONE"))  // RDP, NO Answer
                        {
                            myMessage = "Radio answers NONE";
                            myError = true;
                            return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioReceiverNotDetected;
                        }
                        if (!elems[4].Contains("XDL"))
                        {
                            myMessage = string.Format("Radio module detected but not supported ({0}).", elems[4]);
                            myError = true;
                            return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioReceiverNotSupported;
                        }
                        break;
                    }
                } while ((count < 40) && (!myCancel));
                if (myCancel)
                {
                    return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorCancelled;
                }

                if (count == 40)
                {
                    myMessage = "Radio detection timeout";
                    myError = true;
                    return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioReceiverNotDetected;
                }

                // From the parameters reply, field 15 is taken as the firmware ID, field 13 as the
                // channel spacing, field 20 as the power level and field 14 as the band.
                myRadioFWVersion = elems[15];

                //get Radio Channel Spacing
                if (elems[13] == "25.0")
                {
                    // Only the exact texts "25.0" and "12.5" are recognized; any other spacing
                    // fails with its own error code.
                    myReceiverRadioConfiguration.MyChannelBandwidth = CommandsXDLRadio.ChannelBandwidthEnum.B_25_KHz;
                }
                else if (elems[13] == "12.5")
                {
                    myReceiverRadioConfiguration.MyChannelBandwidth = CommandsXDLRadio.ChannelBandwidthEnum.B_12_5_KHz;
                }
                else
                {
                    myMessage = string.Format("Channel Spacing value not supported: {0}.", elems[13]);
                    myError = true;
                    return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioGetChannelSpacing;
                }

                //get Radio RF Power Level
                if (elems[20].Contains("500"))
                {
                    // The tests run in order, so a value containing "500" is 0.5 W, and a value
                    // containing both "1" and "2" maps to 1 W.
                    myReceiverRadioConfiguration.MyRFPowerLimit = CommandsXDLRadio.PowerLimitEnum.Watt_0_5;
                }
                else if (elems[20].Contains("1"))
                {
                    myReceiverRadioConfiguration.MyRFPowerLimit = CommandsXDLRadio.PowerLimitEnum.Watt_1;
                }
                else if (elems[20].Contains("2"))
                {
                    myReceiverRadioConfiguration.MyRFPowerLimit = CommandsXDLRadio.PowerLimitEnum.Watt_2;
                }
                else
                {

                    myMessage = string.Format("RF Power Level value not supported: {0}.", elems[20]);
                    myError = true;
                    return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioGetPowerLevel;
                }

                //RF band
                myReceiverRadioConfiguration.MyRFBand = elems[14];

                Communication.MyLog.WriteLine("Getting radio channel table...");
                myProgress += 5;
                ReportProgress(myProgress);

                //request the Radio Channel Table
                answer = "";
                if (Communication.MyPASHCommands.RequestRadioChannelTable(Communication.MySerialPort, myCancel) != Commands.CommandResultsEnum.OK)
                {
                    myMessage = "Request Radio Channel Table failed.";
                    myError = true;
                    return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorCommunication;
                }
                answer = Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);

                // The channel table reply must have at least 4 fields. If field 3 contains "0",
                // the radio is treated as having no table.
                elems = answer.Split(new char[] { ',', '*' });
                if (elems.Length < 4)
                {
                    myMessage = string.Format("Answer RDP,CHT not enough fields ({0}).", elems.Length);
                    myError = true;
                    return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorCommunication;
                }

                // The test is Contains, so any field 3 with a 0 digit anywhere in it counts as no
                // table.
                if (elems[3].Contains("0"))
                {
                    myMessage = "The channel table doesn’t exist.";
                    myError = true;
                    return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioGetChannelTable;
                }

                //save current thread culture, set invariant
                CultureInfo tempCulture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

                int i = 0;
                try
                {
                    // Field 4 is the channel count, and each channel uses a stride of three
                    // fields, with RX at 6 + 3i and TX at 7 + 3i. Values are scaled by 1 000 000
                    // and truncated to uint, e.g. "450.125" gives 450125000. A count larger than
                    // the table or than the reply throws into the catch below.
                    for (i = 0; i < Convert.ToInt32(elems[4]); i++)
                    {
                        myReceiverRadioConfiguration.MyFrequenciesTable[i].MyRXFrequency = (uint)(Convert.ToDouble(elems[6 + 3 * i]) * 1000000);
                        myReceiverRadioConfiguration.MyFrequenciesTable[i].MyTXFrequency = (uint)(Convert.ToDouble(elems[7 + 3 * i]) * 1000000);
                    }
                }
                catch (Exception excep)
                {
                    myError = true;
                    myMessage = string.Format("Fail to parse the frequencies: {0} ({1}-{2}).", excep.Message, elems[6 + 3 * i], elems[7 + 3 * i]);
                    return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioGetChannelTable;
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = tempCulture;
                }

                Communication.MyLog.WriteLine("Getting country code...");
                myProgress += 5;
                ReportProgress(myProgress);

                //Enter command mode
                if (Communication.MyXDLRadioCommands.EnterCommandMode(Communication.MySerialPort, myCancel, false) != Commands.CommandResultsEnum.OK)
                {
                    myMessage = "Request Radio command mode failed.";
                    myError = true;
                    return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorCommunication;
                }
                myProgress ++;
                ReportProgress(myProgress);

                //Country code
                CommandsXDLRadio.CountryCodeEnum countryCode = CommandsXDLRadio.CountryCodeEnum.RestOfWorld;
                // The country code is read between entering and leaving command mode; a failed
                // read still tries to leave command mode before returning.
                if (Communication.MyXDLRadioCommands.RequestCountryCode(Communication.MySerialPort, myCancel, ref countryCode) != Commands.CommandResultsEnum.OK)
                {
                    myMessage = "Request Radio radio conutry code failed.";
                    myError = true;
                    if (Communication.MyXDLRadioCommands.LeaveCommandMode(Communication.MySerialPort, myCancel, false, false) != Commands.CommandResultsEnum.OK)
                    {
                        myMessage += "Fail to leave command mode.";
                    }
                    return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioGetCountryCode;
                }
                myReceiverRadioConfiguration.MyCountryCode = countryCode;
                myProgress ++;
                ReportProgress(myProgress);

                //Leave command mode
                if (Communication.MyXDLRadioCommands.LeaveCommandMode(Communication.MySerialPort, myCancel, false, false) != Commands.CommandResultsEnum.OK)
                {
                    myMessage = "Fail to leave command mode.";
                    myError = true;
                    return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorCommunication;
                }
            }
            catch (Exception excep)
            {
                myError = true;
                myMessage = string.Format("Fail to read the radio settings: {0}", excep.Message);
                return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorCommunication;
            }

            // Reached only when every step above succeeded; FillXMLSystemInformation shows the
            // radio details only when this is set.
            myReceiverRadioConfiguration.MyIsValid = true;
            return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess;
        }

        //Read the receiver setting from an external XML file
        private RentaDexDefinitions.TIMErrorCodeEnum ReadReceiverLicenseFile(string filePath)
        {
            // Parses the /license/receiver/radioconfig nodes into myLicenseFileRadioConfiguration
            // and returns success or the license error code for the first value it rejects. Any
            // exception during load or parsing returns the general license read error with the
            // file path and exception text in myMessage.
            try
            {
                XmlDocument doc = new XmlDocument();
                // With a null resolver the document loads without resolving external entities or
                // DTD references.
                doc.XmlResolver = null;
                doc.Load(filePath);

                XmlNodeList radioConfigList = doc.SelectNodes("/license/receiver/radioconfig");

                // Both bounds are kept as text for IsValidFrequency and for the band string.
                // frequencymin and frequencymax must come before the frequency table; otherwise an
                // empty bound fails to convert and the first channel is rejected.
                string minFreq = "";
                string maxFreq = "";

                foreach (XmlNode node1 in radioConfigList)//RadioConfig node
                {
                    foreach (XmlNode innerNode1 in node1.ChildNodes)//childs of RadioConfig
                    {
                        if (innerNode1.Name == "radioclass")
                        {
                            myLicenseFileRadioConfiguration.MyRadioClass = innerNode1.InnerText;
                        }
                        else if (innerNode1.Name == "countrycode")
                        {
                            // The country code is matched against the quoted values "1", "3", "9"
                            // and "11" anywhere in the element's markup, such as an attribute
                            // value. The quotes keep "1" from matching "11".
                            if (innerNode1.OuterXml.Contains("\"1\""))
                            {
                                myLicenseFileRadioConfiguration.MyCountryCode = CommandsXDLRadio.CountryCodeEnum.RestOfWorld;
                            }
                            else if (innerNode1.OuterXml.Contains("\"3\""))
                            {
                                myLicenseFileRadioConfiguration.MyCountryCode = CommandsXDLRadio.CountryCodeEnum.CanAustNZE;
                            }
                            else if (innerNode1.OuterXml.Contains("\"9\""))
                            {
                                myLicenseFileRadioConfiguration.MyCountryCode = CommandsXDLRadio.CountryCodeEnum.Europe;
                            }
                            else if (innerNode1.OuterXml.Contains("\"11\""))
                            {
                                myLicenseFileRadioConfiguration.MyCountryCode = CommandsXDLRadio.CountryCodeEnum.USA;
                            }
                            else
                            {
                                myError = true;
                                myMessage = string.Format("Country code value not supported: {0}.", innerNode1.OuterXml);
                                return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioLicenseFileCountryCode;
                            }
                        }
                        else if (innerNode1.Name == "rfpowerlevel")
                        {
                            // The power text must be exactly "0.5", "1" or "1.0", or "2" or "2.0";
                            // anything else, including extra spaces, is rejected.
                            if (innerNode1.InnerText == "0.5")
                                myLicenseFileRadioConfiguration.MyRFPowerLimit = CommandsXDLRadio.PowerLimitEnum.Watt_0_5;
                            else if ((innerNode1.InnerText == "1.0") ||
                                      (innerNode1.InnerText == "1"))
                                myLicenseFileRadioConfiguration.MyRFPowerLimit = CommandsXDLRadio.PowerLimitEnum.Watt_1;
                            else if ((innerNode1.InnerText == "2.0") ||
                                      (innerNode1.InnerText == "2"))
                                myLicenseFileRadioConfiguration.MyRFPowerLimit = CommandsXDLRadio.PowerLimitEnum.Watt_2;
                            else
                            {
                                myError = true;
                                myMessage = string.Format("RF power level value not supported: {0}.", innerNode1.InnerText);
                                return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioLicenseFilePowerLevel;
                            }
                        }
                        else if (innerNode1.Name == "channelspacing")
                        {
                            // Only "25000" and "12500" are accepted, mapped to the 25 and 12.5 kHz
                            // bandwidth values.
                            if (innerNode1.InnerText == "25000")
                                myLicenseFileRadioConfiguration.MyChannelBandwidth = CommandsXDLRadio.ChannelBandwidthEnum.B_25_KHz;
                            else if (innerNode1.InnerText == "12500")
                                myLicenseFileRadioConfiguration.MyChannelBandwidth = CommandsXDLRadio.ChannelBandwidthEnum.B_12_5_KHz;
                            else
                            {
                                myError = true;
                                myMessage = string.Format("Channel Spacing value not supported: {0}.", innerNode1.InnerText);
                                return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioLicenseFileChannelSpacing;
                            }
                        }
                        else if (innerNode1.Name == "frequencymin")
                        {
                            // Only the exact bound text shown is accepted for each limit, so every
                            // accepted license has the same band.
                            if (innerNode1.InnerText != "403000000")
                            {
                                myError = true;
                                myMessage = string.Format("Frequency min value not supported: {0}.", innerNode1.InnerText);
                                return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioLicenseFileRFBand;
                            }
                            minFreq = innerNode1.InnerText;
                        }
                        else if (innerNode1.Name == "frequencymax")
                        {
                            if (innerNode1.InnerText != "473000000")
                            {
                                myError = true;
                                myMessage = string.Format("Frequency max value not supported: {0}.", innerNode1.InnerText);
                                return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioLicenseFileRFBand;
                            }
                            maxFreq = innerNode1.InnerText;

                            // The band text is the first three characters of each bound, giving
                            // "403-473" for the only accepted values.
                            myLicenseFileRadioConfiguration.MyRFBand = string.Format("{0}-{1}", minFreq.Substring(0, 3), innerNode1.InnerText.Substring(0, 3));
                        }
                        else if (innerNode1.Name == "frequencytable")
                        {
                            // channelNum counts entries across both transmit and receive groups. A
                            // transmit entry sets TX and RX of its slot to the same value, while a
                            // receive entry sets only RX. For example, two transmit entries
                            // followed by one receive entry fill slots 0 and 1 with TX equal to RX
                            // and slot 2 with RX only. The length guard runs once per group, and
                            // an overflow inside a group throws into the catch.
                            int channelNum = 0;
                            foreach (XmlNode channelNode in innerNode1)
                            {
                                if (channelNum == myLicenseFileRadioConfiguration.MyFrequenciesTable.Length)
                                {
                                    myError = true;
                                    myMessage = "Wrong channel index.";
                                    return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioLicenseFileRead;
                                }
                                if (channelNode.Name == "transmit")
                                {
                                    foreach (XmlNode freqNode in channelNode)
                                    {
                                        // The first child's text of each entry is the frequency.
                                        // IsValidFrequency sets myError and myMessage itself when
                                        // it rejects the value.
                                        if (!IsValidFrequency(freqNode.FirstChild.InnerText, minFreq, maxFreq)) //see if between boundaries
                                            return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioLicenseFileFrequency;

                                        myLicenseFileRadioConfiguration.MyFrequenciesTable[channelNum].MyTXFrequency
                                            = Convert.ToUInt32(freqNode.FirstChild.InnerText);
                                        myLicenseFileRadioConfiguration.MyFrequenciesTable[channelNum].MyRXFrequency
                                            = Convert.ToUInt32(freqNode.FirstChild.InnerText);
                                        channelNum++;
                                    }
                                }
                                else if (channelNode.Name == "receive")
                                {
                                    foreach (XmlNode freqNode in channelNode)
                                    {
                                        if (!IsValidFrequency(freqNode.FirstChild.InnerText, minFreq, maxFreq)) //see if between boundaries
                                            return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioLicenseFileFrequency;

                                        myLicenseFileRadioConfiguration.MyFrequenciesTable[channelNum].MyRXFrequency
                                            = Convert.ToUInt32(freqNode.FirstChild.InnerText);
                                        channelNum++;
                                    }
                                }
                                else
                                {
                                    myError = true;
                                    myMessage = string.Format("Wrong field in frequency table: {0}.", innerNode1.Name);
                                    return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioLicenseFileRead;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception excep)
            {
                myError = true;
                myMessage = string.Format("Fail to read {0}: {1}", filePath, excep.Message);
                return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorRadioLicenseFileRead;
            }
            // Set only after every node was read without a rejection or an exception.
            myLicenseFileRadioConfiguration.MyIsValid = true;
            return RentaDexDefinitions.TIMErrorCodeEnum.TIMErrorSuccess;
        }

        /// <summary>
        /// Parses all three strings as unsigned integers and accepts the frequency when it lies
        /// within the inclusive bounds; for example, 450000000 passes against 403000000 to
        /// 473000000. A value out of range, or any string that fails to convert (empty, negative or
        /// non-numeric), returns false with myError and myMessage set.
        /// </summary>
        private bool IsValidFrequency(string frequency, string frequencyMin, string frequencyMax)
        {
            try
            {
                uint tempFrequency = Convert.ToUInt32(frequency);
                uint tempFrequencyMin = Convert.ToUInt32(frequencyMin);
                uint tempFrequencyMax = Convert.ToUInt32(frequencyMax);

                if (((tempFrequency >= tempFrequencyMin) && (tempFrequency <= tempFrequencyMax)))
                {
                    return true;
                }
                else
                {
                    myError = true;
                    myMessage = string.Format("Frequency {0} is outside the bounds ({1}/{2}).", frequency, frequencyMin, frequencyMax);
                }
            }
            catch (Exception excep)
            {
                myError = true;
                myMessage = string.Format("Fail to parse the frequency {0} ({1}/{2}): {3}", frequency, frequencyMin, frequencyMax, excep.Message);
            }
            return false;
        }

        //Send the option to the receiver
        private bool SendOption(string label, string unlockCode)
        {
            // Sends one unlock code and confirms that the receiver accepted it. Alarms are reset
            // first, and a stock-product reply to that reset is tolerated. A geofence answer
            // counts as success after a 60 s wait and a second alarm reset. Finally an alarm query
            // must return the no-alarm reply; otherwise each alarm line is logged and summarized
            // into myMessage.
            try
            {
                Communication.MyLog.WriteLine(string.Format("Send option {0} ({1}).", unlockCode, label));
                myProgress += 2;
                ReportProgress(myProgress);

                //need Alarm reset to clear certain warnings otherwise will not upgrade 
                if (Communication.MyPASHCommands.RequestAlarmsReset(Communication.MySerialPort, myCancel) != Commands.CommandResultsEnum.OK)
                {
                    // The reset's reply is checked for the stock-product text, which is only
                    // logged; any other failed reset stops the option.
                    string myReceiverLogLines = Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);
                    if (myReceiverLogLines.Contains("This is a STOCK product"))
                    {
                        Communication.MyLog.WriteLine("This is a STOCK product");
                    }
                    else
                    {
                        myError = true;
                        myMessage = "Request Alarms reset failed";
                        return false;
                    }
                }

                myProgress += 2;
                ReportProgress(myProgress);

                Commands.CommandResultsEnum result = Communication.MyPASHCommands.SendOption(Communication.MySerialPort, myCancel, label, unlockCode);
                // A geofence answer becomes success unless the follow-up alarm reset fails, which
                // turns it into BadAnswer. The 60 s sleep blocks the calling thread and does not
                // test myCancel.
                if (result == Commands.CommandResultsEnum.GeoFence)
                {
                    result = Commands.CommandResultsEnum.OK;
                    Communication.MyLog.WriteLine("You are in a restricted area! Please wait the end of the process (at least 1mn)...");
                    System.Threading.Thread.Sleep(60 * 1000); //wait the end of the "request alarm reset" request

                    if (Communication.MyPASHCommands.RequestAlarmsReset(Communication.MySerialPort, myCancel) != Commands.CommandResultsEnum.OK)
                    {
                        result = Commands.CommandResultsEnum.BadAnswer;
                    }

                    myProgress += 2;
                    ReportProgress(myProgress); 
                }

                if (result != Commands.CommandResultsEnum.OK)
                {
                    myError = true;
                    myMessage = string.Format("Send option {0} failed {1}.", unlockCode,label);
                    return false;
                }

                //check if alarms 
                myProgress += 2;
                ReportProgress(myProgress);
                if (Communication.MyPASHCommands.RequestAlarms(Communication.MySerialPort, myCancel, 0) != Commands.CommandResultsEnum.OK)
                {
                    myError = true;
                    myMessage = "Request Alarms failed";
                    return false;
                }

                string myReceiverLogLines2 = Encoding.UTF8.GetString(Communication.MyPASHCommands.MyAnswer);

                // Any alarm lines mean rejection. Fields 7, 2 and 3 of each alarm line are
                // collected as "F7 (F2,F3) " into the message.
                if (!myReceiverLogLines2.Contains("$PASHR,ALR,NONE"))
                {
                    string[] separators = { "\r\n" };
                    string[] lines = myReceiverLogLines2.Split(separators, StringSplitOptions.None);
                    string myError2 = "";
                    foreach (string line in lines)
                    {
                        if (line.Contains("$PASHR,ALR"))
                        {
                            Communication.MyLog.WriteLine(line);

                            string[] separators2 = { ",", "*" };
                            string[] tabSplit = line.Split(separators2, StringSplitOptions.None);
                            myError2 += string.Format("{0} ({1},{2}) ", tabSplit[7], tabSplit[2], tabSplit[3]);
                        }
                    }

                    myError = true;
                    myMessage = "Receiver rejects the option: " + myError2;
                    return false;
                }
            }
            catch (Exception excep)
            {
                myError = true;
                myMessage = string.Format("Send option {0} failed: {1} ({2})", unlockCode, label, excep.Message);
                return false;
            }

            return true;
        }

        //send result back to client
        private void ReportResult(string resultXML)
        {
            // With no subscriber the result is dropped.
            if (OnReportResult != null) OnReportResult(resultXML);
        }

        //send status back to client
        private void ReportStatus(string statusXML)
        {
            if (OnReportStatus != null) OnReportStatus(statusXML);
        }

        //send result back to client, checking boundaries
        private void ReportProgress(int value)
        {
            //checking the progress boundaries (included)
            if ((value >= 0) && (value <= 100))
            {
                //send result back to client
                if (OnReportProgress != null) OnReportProgress(value);
            }
        }

        /// <summary>
        /// Ignores the reported value and adds 1 per call, so the reset's steps extend the option
        /// progress rather than replacing it.
        /// </summary>
        private void OnOptionResetProgress(int progress)
        {
            myProgress ++;
            ReportProgress(myProgress);
        }
    }
}
