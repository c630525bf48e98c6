/*
 * Drives a serial-attached radio through detection, license-based configuration, configuration
 * checking, firmware upgrade and recovery, and reports each outcome as XML text through three
 * events. Every public operation first resets the shared message, error and cancel flags. It then
 * opens or reuses the daily log in Communication.MyLog and runs its radio steps through
 * CommunicationManager.MainSFRLManager. It ends by calling CloseAll and ReportResult. All
 * operations except GetReceiverInfo and RunRecovery refuse to run unless
 * Communication.MyDetectingSettings holds the expected radio type, which GetReceiverInfo resets
 * before it detects. One model, here called the Bluetooth model, gets Bluetooth handling and a
 * separate multi-stage upgrader.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Timers;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml;
using SFRLProxy;
using RadioTester;
using CommonLoader;
using ProductDetection = RadioTester.ProductDetection;
using OnReportProgressCallback = RadioTester.OnReportProgressCallback;

namespace Lanravan
{
    /// <summary>
    /// The serial port, log writer and detected settings are reached through the Communication and
    /// CommunicationManager types rather than instance fields, so they are shared state outside
    /// this object; only flags, progress and the parsed license live in the instance.
    /// </summary>
    public class LanravanOperations
    {
        /// <summary>
        /// Listeners receive plain values: progress as an integer that ReportProgress keeps within
        /// 0 to 100, and status and result as XML strings built by FillXMLStatus, FillXMLResult or
        /// FillXMLSystemInformation. Nothing is raised when no handler is attached.
        /// </summary>
        public event ProgressCallback OnReportProgress;
        public event StatusCallback OnReportStatus;
        public event ResultCallback OnReportResult;

        /// <summary>
        /// Appended to the machine-wide application data folder to form the default log folder when
        /// a caller passes no log path.
        /// </summary>
        const string MyWorkingFolderPath = @"\Brimeto\LanravanTIM";
        /// <summary>
        /// Prefix of the daily log file name; OpenLogFile adds the date as yyyyMMdd and the .log
        /// extension.
        /// </summary>
        const string MyLogUpgradeFileName = "Lanravan";

        /// <summary>
        /// Last error text. Helpers such as ReadReceiverLicenseFile, IsValidFrequency, OpenLogFile
        /// and UpgradeUtility.ConvertIntoArray write it, and the public methods log or report it
        /// after those helpers return a failure.
        /// </summary>
        private string myMessage = "";
        /// <summary>
        /// Set by CancelOperation and cleared at the start of each operation. In this class it is
        /// read only by FillXMLResult and FillXMLSystemInformation, which then replace the reported
        /// code with TIMErrorCancelled; it does not stop any step by itself.
        /// </summary>
        private bool myCancel = false;
        private bool myError = false;
        private int myProgress = 0;
        private LanravanDefinitions.PowerTypeEnum myPowerType = LanravanDefinitions.PowerTypeEnum.Unknown;
        /// <summary>
        /// Set while GetReceiverInfo detects; CancelOperation checks it before the upgrade fields
        /// and forwards a cancel to it.
        /// </summary>
        private ProductDetection myProductDetection = null;
        /// <summary>
        /// Settings parsed from the license file; SetRadioConfig writes them to the radio and
        /// IsRadioUpdated compares them with what the radio reports.
        /// </summary>
        private RadioSettings myLicenseFileRadioConfiguration = new RadioSettings();
        /// <summary>
        /// True while a flashing call runs; CancelOperation refuses to cancel and clears myCancel
        /// while it is set.
        /// </summary>
        private bool myIsReceiverUpgrading = false;
        /// <summary>
        /// Created anew by each GetReceiverInfo call to advance progress while the detection call
        /// runs.
        /// </summary>
        private System.Timers.Timer timer_progress = null;
        /// <summary>
        /// Firmware image built from the upgrade file for the models other than the Bluetooth
        /// model. While it is non-null, CancelOperation treats an upgrade as active. It is cleared
        /// only after a successful upgrade or recovery.
        /// </summary>
        private byte[] myUpgradeArray = null;

        /// <summary>
        /// Multi-stage upgrader used for the Bluetooth model; whenever it is non-null,
        /// CancelOperation sets its MyCancel.
        /// </summary>
        private UpgradeProductTyphoon myUpgradeProductTyphoon = null;
        /// <summary>
        /// Firmware version strings on which Bluetooth cannot be disabled.
        /// IsBluetoothDisableSupported matches them as substrings of the radio's version text, and
        /// SetRadioConfig uses the same test to reject the 500 mW power level.
        /// </summary>
        private List<string> myFWVersionBTDisableNotSupported = new List<string>{"2.1.0.4", "2.1.0.6", "2.1.1.3", "2.1.1.4", "2.1.1.5"};
    
        /// <summary>
        /// Constructor of the LanravanOperations class
        /// </summary>
        public LanravanOperations()
        {
            // Configures the shared serial port for 115200 baud, 8 data bits, one stop bit, no
            // parity, CRLF line ending and a 50000-byte read buffer. Each construction attaches
            // the handler returned by CommunicationManager.GetSerialPortHandler(true) to
            // DataReceived once more.
            Communication.MySerialPort.DataBits = 8;
            Communication.MySerialPort.BaudRate = 115200;
            Communication.MySerialPort.RtsEnable = true;
            Communication.MySerialPort.ReadBufferSize = 50000;
            Communication.MySerialPort.NewLine = "\r\n";
            Communication.MySerialPort.StopBits = StopBits.One;
            Communication.MySerialPort.Parity = Parity.None;
            Communication.MySerialPort.DataReceived += CommunicationManager.GetSerialPortHandler(true);
            // DTR is set through CommunicationManager.GetSerialPort(true), an accessor other than
            // the Communication.MySerialPort property used on the lines above.
            CommunicationManager.GetSerialPort(true).DtrEnable = true;
        }

        /// <summary>
        /// Get the receiver information
        /// </summary>
        /// <param name="stringConnection"> COM port of the receiver </param>
        /// <param name="logFilePath"> (Optional) The path of the log file (if null, default path) </param>
        /// <returns>
        /// True: Success
        /// False: Failure
        /// </returns>
        public bool GetReceiverInfo( string stringConnection, string logFilePath = null)
        {
            // Resetting the detected model and radio type to NONE makes SetRadioConfig,
            // IsRadioUpdated and UpdateReceiverFirmware refuse to run after a failed detection
            // until a later detection succeeds. The baud rate goes back to 115200 whatever an
            // earlier operation left set.
            myMessage = "";
            myError = false;
            myCancel = false;
            myPowerType = LanravanDefinitions.PowerTypeEnum.Unknown;
            Communication.MyDetectingSettings.ModelName = Receiver.ProductTypesEnum.NONE;
            Communication.MyDetectingSettings.RadioType = Receiver.RadioTypesEnum.NONE;
            Communication.MySerialPort.BaudRate = 115200;

            // On failure OpenLogFile has already put the reason in myMessage, which becomes the
            // ErrorString of the SystemInformation result.
            if (!OpenLogFile(logFilePath))
            {
                ReportResult(FillXMLSystemInformation(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorLogFailed, myMessage, myPowerType).ToString());
                return false;
            }

            string currentStatus = "Detecting receiver...";
            ReportStatus(FillXMLStatus(LanravanDefinitions.TIMStatusCodeEnum.TIMStatusConnecting).ToString());
            Communication.MyLog.WriteLine(string.Format("Detecting receiver on {0}...", stringConnection));

            myProgress = 0;
            ReportProgress(myProgress);

            // Initialization of communication
            Communication.MySerialPort.PortName = stringConnection;
            try
            {
                // Opening the port and closing it again at once checks that the named port exists
                // and can be opened before detection starts. Any exception here, such as access
                // being denied for a port held by another program, is reported as
                // TIMErrorConnectionFailed with the exception text.
                Communication.MySerialPort.Open();
                Thread.Sleep(10);
                Communication.MySerialPort.Close();
            }
            catch (Exception ex)
            {
                myMessage = ex.Message;
                myError = true;
                Communication.MyLog.WriteLine(myMessage);
                CloseAll();
                ReportResult(FillXMLSystemInformation(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorConnectionFailed, myMessage, myPowerType).ToString());

                return false;
            }

            // Enable the progress timer (every seconds)
            timer_progress = new System.Timers.Timer(1000);
            // The timer adds 2 to myProgress each second on a timer thread while Detect runs. The
            // elapsed handler stops reporting once the value reaches 100, so after 49 ticks the
            // caller sees 98 and nothing higher until the timer is stopped below.
            timer_progress.Enabled = true;
            timer_progress.Elapsed += new ElapsedEventHandler(timer_progress_Elapsed);
            timer_progress.Start();

            // Stored in a field so that CancelOperation can set its MyCancel while Detect is
            // running.
            myProductDetection = new ProductDetection();

            myProductDetection.Detect( Communication.MyLog, true);

            timer_progress.Stop();

            // The message separates a radio that the SFRL manager reports as being in bootloader
            // mode from other detection failures, which carry the detector's own message.
            if (myProductDetection.MyError)
            {
                if (CommunicationManager.MainSFRLManager.MyIsBootLoader)
                {
                    myMessage = "The radio is in bootloader mode. It lost its firmware application";
                } else
                {
                    myMessage = "Fail to detect the receiver: " + myProductDetection.MyMessage;
                }
                myError = true;
                Communication.MyLog.WriteLine(myMessage);
                CloseAll();
                ReportResult(FillXMLSystemInformation(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorConnectionFailed, myMessage, myPowerType).ToString());
                myProductDetection = null;
                return false;
            }

            // Detection can succeed on another radio type; only the expected type is accepted
            // here, and the later operations check for the same type.
            if (Communication.MyDetectingSettings.RadioType != Receiver.RadioTypesEnum.MIKIMOTO)
            {
                myMessage = "Fail to detect the radio.";
                myError = true;
                Communication.MyLog.WriteLine(myMessage);
                CloseAll();
                ReportResult(FillXMLSystemInformation(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorConnectionFailed, myMessage, myPowerType).ToString());

                return false;
            }

            // The model name read from the radio must equal one of three exact strings. Any other
            // model gets TIMErrorUnsupportedDevice, with the name in the message.
            if ((CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ModelName != "TR49B") && (CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ModelName != "TR4+") && (CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ModelName != "Typhoon"))
            {
                myMessage = string.Format("Unsupported radio: {0}.", CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ModelName);
                myError = true;
                Communication.MyLog.WriteLine(myMessage);
                CloseAll();
                ReportResult(FillXMLSystemInformation(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorUnsupportedDevice, myMessage, myPowerType).ToString());

                return false;
            }

            //Remove the RX only mode if activated
            if (CommunicationManager.MainSFRLManager.MyIsRxOnlyActivated)
            {
                // A radio in RX-only mode is taken out of it now. A failure is reported as a
                // connection failure with the SFRL error string.
                SFRLWrapperErrorCodeEnum errorEnum = CommunicationManager.MainSFRLManager.RemoveRxOnlyMode();
                if (errorEnum != SFRLWrapperErrorCodeEnum.Success)
                {
                    myMessage = string.Format("Fail to remove the RX only mode on {0}: {1}.", CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ModelName, SFRLWrapperGetEnumString.GetErrorCodeString(errorEnum));
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);
                    CloseAll();
                    ReportResult(FillXMLSystemInformation(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorConnectionFailed, myMessage, myPowerType).ToString());

                    return false;
                }
            }

            currentStatus = string.Format("{0} has been detected.", CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ModelName);

            // Get Bluetooth info if required
            if (CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ModelName == "Typhoon")
            {
                // On firmware versions listed in myFWVersionBTDisableNotSupported the Bluetooth
                // state is not read and only a log line is written. Otherwise GetBluetoothInfo
                // must succeed or detection is reported as failed. FillXMLSystemInformation later
                // reads the Bluetooth state for this model.
                if (!IsBluetoothDisableSupported(CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.FirmwareVersion))
                {
                    Communication.MyLog.WriteLine(string.Format("With the current FW version {0}, we can't disable/enable Bluetooth.", CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.FirmwareVersion));
                }
                else
                {
                    if (CommunicationManager.MainSFRLManager.GetBluetoothInfo() != SFRLWrapperErrorCodeEnum.Success)
                    {
                        myMessage = "Fail to get the Bluetooth info.";
                        myError = true;
                        Communication.MyLog.WriteLine(myMessage);
                        CloseAll();
                        ReportResult(FillXMLSystemInformation(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorConnectionFailed, myMessage, myPowerType).ToString());

                        return false;
                    }
                }
            }

            // Clearing the detector keeps CancelOperation from routing a later cancel to it.
            myProductDetection = null;
            Communication.MyLog.WriteLine(currentStatus);

            // CloseAll stops the SFRL manager and closes the log before the result is built;
            // FillXMLSystemInformation then works only from MainSFRLManager.MyRadioSettings and
            // writes nothing to the log.
            CloseAll();
            // Unless a cancel arrived, the code stays TIMErrorSuccess, so the full System element
            // with model, serial number, firmware and radio configuration is added.
            ReportResult(FillXMLSystemInformation(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorSuccess, "", myPowerType).ToString());

            return true;
        }

        /// <summary>
        /// Cancel the current operation
        /// </summary>
        /// <returns>
        /// True: Success
        /// False: Failure
        /// </returns>
        public bool CancelOperation()
        {
            string currentStatus;

            // myCancel is set first so that, on every path except the refusal below, the next
            // FillXMLResult or FillXMLSystemInformation call reports the running operation as
            // cancelled.
            myMessage = "";
            myError = false;
            myCancel = true;

            // A null log means no operation currently holds it, because every operation closes and
            // clears the log in CloseAll. Returning true leaves myCancel set, but each operation
            // clears it again when it starts.
            if (Communication.MyLog == null)
            {
                return true; // Operation is not started
            }

            currentStatus = "Cancelling operation...";
            ReportStatus(FillXMLStatus(LanravanDefinitions.TIMStatusCodeEnum.TIMStatusCancellingOperation).ToString());

            Communication.MyLog.WriteLine(currentStatus);

            // The detector is checked first, so while it is set a cancel always goes to detection,
            // even if an upgrade field is also set.
            if (myProductDetection != null)
            {
                Communication.MyLog.WriteLine("Cancelling detection...");
                myProductDetection.MyCancel = true;
            }
            else if (myUpgradeArray != null || myUpgradeProductTyphoon != null)
            {
                // Once flashing has started, cancel is refused. myCancel is cleared so the final
                // result stays as the upgrade reports it, and false tells the caller that nothing
                // changed.
                if (myIsReceiverUpgrading)
                {
                    currentStatus = "Cancel is not allowed.";
                    ReportStatus(FillXMLStatus(LanravanDefinitions.TIMStatusCodeEnum.TIMStatusCancelIsNotAllowed).ToString());

                    Communication.MyLog.WriteLine(currentStatus);
                    myCancel = false;
                    return false;
                }

                Communication.MyLog.WriteLine("Cancelling Upgrade...");
                
                // For the image-based upgrade there is no object to signal; the cancel takes
                // effect only through myCancel in the final result.
                if (myUpgradeProductTyphoon != null)
                {
                    myUpgradeProductTyphoon.MyCancel = true;
                }
            }

            return true;
        }

        /// <summary>
        /// Set the radio configuration
        /// </summary>
        /// <param name="filePath"> The path of the license file </param>
        /// <param name="fileName"> The filename of the license file </param>
        /// <param name="logFilePath"> (Optional) The path of the log file (if null, default path) </param>
        /// <returns>
        /// True: Success
        /// False: Failure
        /// </returns>
        public bool SetRadioConfig(string filePath, string fileName, string logFilePath = null)
        {
            // Placed in the OperationName element of every result this method reports.
            const string operationName = "SetRadioConfig";
            myMessage = "";
            myError = false;
            myCancel = false;
            // Payload carrying the full license file path; every report from this method, success
            // or failure, includes it.
            XElement xmlResult = new XElement("RadioConfigFileName", System.IO.Path.Combine(filePath, fileName));

            if (!OpenLogFile(logFilePath))
            {
                myError = true;
                ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorLogFailed, "", operationName, xmlResult).ToString());
                return false;
            }

            // Requires Communication.MyDetectingSettings to hold the expected radio type.
            // GetReceiverInfo resets it to NONE, and its detection must have set it.
            if (Communication.MyDetectingSettings.RadioType != Receiver.RadioTypesEnum.MIKIMOTO)
            {
                myMessage = "No Mikimoto radio detected.";
                myError = true;
                Communication.MyLog.WriteLine(myMessage);
                CloseAll();
                ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorNoReceiverDetected, "", operationName, xmlResult).ToString());
                return false;
            }

            // If the port is already open, the method stops with TIMErrorCOMportIsOpen after
            // CloseAll has stopped the SFRL manager and closed the log.
            if (Communication.MySerialPort.IsOpen)
            {
                myMessage = string.Format("{0} is already opened.", Communication.MySerialPort.PortName);
                myError = true;
                Communication.MyLog.WriteLine(myMessage);
                CloseAll();
                ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorCOMportIsOpen, "", operationName, xmlResult).ToString());
                return false;
            }

            string currentStatus = "Parsing the radio license file...";
            ReportStatus(FillXMLStatus(LanravanDefinitions.TIMStatusCodeEnum.TIMStatusRadioLicenseFileReading).ToString());
            Communication.MyLog.WriteLine(currentStatus);

            // Progress starts at 1 and grows by 5 at each stage: 6 before Start, then 11, 16, 21,
            // 26, 31 and 36 through saving the profile. For the Bluetooth model every one of these
            // values after 6 is 5 higher, because that model has one more stage.
            myProgress = 1;
            ReportProgress(myProgress);

            try
            {
                // Get all required info from the license file
                myLicenseFileRadioConfiguration = new RadioSettings();
                LanravanDefinitions.TIMErrorCodeEnum errorCode = ReadReceiverLicenseFile(System.IO.Path.Combine(filePath, fileName));
                // The specific license error code, such as country code or power level, is
                // reported as it is. The message is only logged; passing an empty message makes
                // FillXMLResult use the standard text for that code.
                if (errorCode != LanravanDefinitions.TIMErrorCodeEnum.TIMErrorSuccess)
                {
                    Communication.MyLog.WriteLine(myMessage);
                    CloseAll();
                    ReportResult(FillXMLResult(errorCode, "", operationName, xmlResult).ToString());
                    return false;
                }
            }
            catch (Exception ex)
            {
                myMessage = "Parsing the radio license file failed: " + ex.Message;
                myError = true;
                Communication.MyLog.WriteLine(myMessage);
                CloseAll();
                ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioLicenseFileRead, myMessage, operationName, xmlResult).ToString());                
                return false;
            }

            currentStatus = "Updating the radio configuration...";
            ReportStatus(FillXMLStatus(LanravanDefinitions.TIMStatusCodeEnum.TIMStatusRadioUpdatingSettings).ToString());
            Communication.MyLog.WriteLine(currentStatus);

            myProgress += 5;
            ReportProgress(myProgress);

            try
            {
                // Start(true) must succeed before any setting is written. Any exception from here
                // to the end of the try block lands in the catch that reports
                // TIMErrorRadioCommunication.
                SFRLWrapperErrorCodeEnum errorCode = CommunicationManager.MainSFRLManager.Start(true);
                if (errorCode != SFRLWrapperErrorCodeEnum.Success)
                {
                    myMessage = string.Format("Fail to communicate with the radio: {0}", SFRLWrapperGetEnumString.GetErrorCodeString(errorCode));
                    Communication.MyLog.WriteLine(myMessage);
                    CloseAll();
                    ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorCommunication, "", operationName, xmlResult).ToString());
                    return false;
                }

                if (CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ModelName == "Typhoon")
                {
                    myProgress += 5;
                    ReportProgress(myProgress);

                    //Set the bluetooth state if required
                    if (!IsBluetoothDisableSupported(CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.FirmwareVersion))
                    {
                        if (myLicenseFileRadioConfiguration.ReadWrite.BluetoothEnable == false)
                        {
                            myMessage = string.Format("Fail to Enable/Disable Bluetooth with the current FW version: {0}", CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.FirmwareVersion);
                            myError = true;
                            Communication.MyLog.WriteLine(myMessage);
                            CloseAll();
                            ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioSetBluetooth, "", operationName, xmlResult).ToString());
                            return false;
                        } else {
                            //It's occurred when user Enable Bluetooth on old unit.
                            //It's no problem because old FW cannot disable Bluetooth.
                            //Just notice on Log file.
                            Communication.MyLog.WriteLine(string.Format("With the current FW version {0}, we can't enable Bluetooth.", CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.FirmwareVersion));
                        }
                    }
                    else
                    {
                        errorCode = CommunicationManager.MainSFRLManager.EnableDisableBluetooth(myLicenseFileRadioConfiguration.ReadWrite.BluetoothEnable);
                        if (errorCode != SFRLWrapperErrorCodeEnum.Success)
                        {
                            myMessage = string.Format("Fail to set {0} Bluetooth.", myLicenseFileRadioConfiguration.ReadWrite.BluetoothEnable);
                            myError = true;
                            Communication.MyLog.WriteLine(myMessage);
                            CloseAll();
                            ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioSetBluetooth, "", operationName, xmlResult).ToString());
                            return false;
                        }
                    }

                    //This TX power cannot be configured with the current FW version
                    if (myLicenseFileRadioConfiguration.ReadOnly.MaxTxPower400 == SFRLWrapperTxPowerEnum.Power500mW)
                    {
                        // The 500 mW level is rejected on the same firmware list that cannot
                        // disable Bluetooth. On that firmware nothing has been written to the
                        // radio yet, because the Bluetooth write was skipped.
                        if (!IsBluetoothDisableSupported(CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.FirmwareVersion))
                        {
                            myMessage = string.Format("Configure TX power {0} forbidden with the current version", myLicenseFileRadioConfiguration.ReadOnly.MaxTxPower400);
                            myError = true;
                            Communication.MyLog.WriteLine(myMessage);
                            CloseAll();
                            ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioSetPowerLevel, "", operationName, xmlResult).ToString());
                            return false;
                        }
                    }
                }

                myProgress += 5;
                ReportProgress(myProgress);

                //Set the rover mode before applying any settings
                errorCode = CommunicationManager.MainSFRLManager.SetOperatingMode(SFRLWrapperOperatingModeEnum.RadioModeRover);
                // A failure here is reported with TIMErrorRadioSetCountryCode, the same code used
                // by the preset step that follows.
                if (errorCode != SFRLWrapperErrorCodeEnum.Success)
                {
                    myMessage = "Fail to set the rover mode!";
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);
                    CloseAll();
                    ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioSetCountryCode, "", operationName, xmlResult).ToString());
                    return false;
                }

                //Set the country code and channel spacing and preset
                errorCode = CommunicationManager.MainSFRLManager.PresetRadioConfig400(myLicenseFileRadioConfiguration.ReadWrite.ChannelSpacing, myLicenseFileRadioConfiguration.ReadWrite.CountryCode400);
                if (errorCode != SFRLWrapperErrorCodeEnum.Success)
                {
                    myMessage = string.Format("Configure Channel Spacing {0}/Country Code {1} failed: {2}", myLicenseFileRadioConfiguration.ReadWrite.ChannelSpacing, myLicenseFileRadioConfiguration.ReadWrite.CountryCode400, SFRLWrapperGetEnumString.GetErrorCodeString(errorCode));
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);
                    CloseAll();
                    ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioSetCountryCode, "", operationName, xmlResult).ToString());
                    return false;
                }

                myProgress += 5;
                ReportProgress(myProgress);

                //Set the power level
                SFRLWrapperTxPowerEnum txLevel = SFRLWrapperTxPowerEnum.PowerUnknown;
                // The switch passes each of the seven levels the license parser can produce
                // straight through. Any other value is sent to SetMaxTxPower as PowerUnknown.
                switch (myLicenseFileRadioConfiguration.ReadOnly.MaxTxPower400)
                {
                    case SFRLWrapperTxPowerEnum.Power100mW:
                        txLevel = SFRLWrapperTxPowerEnum.Power100mW;
                        break;
                    case SFRLWrapperTxPowerEnum.Power500mW:
                        txLevel = SFRLWrapperTxPowerEnum.Power500mW;
                        break;
                    case SFRLWrapperTxPowerEnum.Power1W:
                        txLevel = SFRLWrapperTxPowerEnum.Power1W;
                        break;
                    case SFRLWrapperTxPowerEnum.Power5W:
                        txLevel = SFRLWrapperTxPowerEnum.Power5W;
                        break;
                    case SFRLWrapperTxPowerEnum.Power10W:
                        txLevel = SFRLWrapperTxPowerEnum.Power10W;
                        break;
                    case SFRLWrapperTxPowerEnum.Power25W:
                        txLevel = SFRLWrapperTxPowerEnum.Power25W;
                        break;
                    case SFRLWrapperTxPowerEnum.Power35W:
                        txLevel = SFRLWrapperTxPowerEnum.Power35W;
                        break;
                    default:
                        txLevel = SFRLWrapperTxPowerEnum.PowerUnknown;
                        break;
                }
                errorCode = CommunicationManager.MainSFRLManager.SetMaxTxPower(txLevel);
                if (errorCode != SFRLWrapperErrorCodeEnum.Success)
                {
                    myMessage = string.Format("Configure TX power {0} failed: {1}", myLicenseFileRadioConfiguration.ReadOnly.MaxTxPower400, SFRLWrapperGetEnumString.GetErrorCodeString(errorCode));
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);
                    CloseAll();
                    ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioSetPowerLevel, "", operationName, xmlResult).ToString());
                    return false;
                }

                myProgress += 5;
                ReportProgress(myProgress);

                //Check if the channel table is not empty
                bool channelTableNotEmpty = false;
                // The table counts as non-empty when any entry has a non-zero TxFrequency; the
                // loop stops at the first such entry.
                foreach (SFRLChannelInfo channel in myLicenseFileRadioConfiguration.ReadWrite.ChannelTable)
                {
                    if (channel.TxFrequency != 0)
                    {
                        channelTableNotEmpty = true;
                        break;
                    }
                }

                //If the channel table is not empty and the current operating mode is not rover, set the rover mode
                if (channelTableNotEmpty)
                {
                    //Set to rover mode
                    if (CommunicationManager.MainSFRLManager.MyRadioSettings.ReadWrite.OperatingMode != SFRLWrapperOperatingModeEnum.RadioModeRover)
                    {
                        errorCode = CommunicationManager.MainSFRLManager.SetOperatingMode(SFRLWrapperOperatingModeEnum.RadioModeRover);
                        if (errorCode != SFRLWrapperErrorCodeEnum.Success)
                        {
                            myMessage = "Fail to set the rover mode";
                            myError = true;
                            Communication.MyLog.WriteLine(myMessage);
                            CloseAll();
                            ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioSetChannelTable, "", operationName, xmlResult).ToString());
                            return false;
                        }
                    }
                }

                myProgress += 5;
                ReportProgress(myProgress);

                //Set the channel table
                errorCode = CommunicationManager.MainSFRLManager.SetChannelTable(myLicenseFileRadioConfiguration.ReadWrite.ChannelTable);
                if (errorCode != SFRLWrapperErrorCodeEnum.Success)
                {
                    string channelTableStr = "";
                    foreach (SFRLChannelInfo channel in myLicenseFileRadioConfiguration.ReadWrite.ChannelTable)
                    {
                        // Each entry's RX frequency is tested when it is non-zero, and its TX
                        // frequency only when RX is zero. The test uses the last five digits:
                        // 100000 is 16 times 6250, so that remainder shows whether the whole value
                        // is a multiple of 6250. 433125000 leaves 25000, a multiple, and passes;
                        // 433126000 leaves 26000, which is not, and the method stops.
                        if (channel.RxFrequency != 0)
                        {
                            int frequencyMod = GetLatestNDigits(5, (int)channel.RxFrequency);
                            if ((frequencyMod == 0) || ((frequencyMod % 6250) == 0))
                            {
                                //Do nothing
                            }
                            else
                            {
                                myMessage = string.Format("{0} is not a modulo of 6.25KHz: {1}", channel.RxFrequency, SFRLWrapperGetEnumString.GetErrorCodeString(errorCode));
                                myError = true;
                                Communication.MyLog.WriteLine(myMessage);
                                CloseAll();
                                ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioSetChannelTable, "", operationName, xmlResult).ToString());
                                return false;
                            }
                        }
                        else if (channel.TxFrequency != 0)
                        {
                            int frequencyMod = GetLatestNDigits(5, (int)channel.TxFrequency);
                            if ((frequencyMod == 0) || ((frequencyMod % 6250) == 0))
                            {
                                //Do nothing
                            }
                            else
                            {
                                myMessage = string.Format("{0} is not a modulo of 6.25KHz: {1}", channel.TxFrequency, SFRLWrapperGetEnumString.GetErrorCodeString(errorCode));
                                myError = true;
                                Communication.MyLog.WriteLine(myMessage);
                                CloseAll();
                                ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioSetChannelTable, "", operationName, xmlResult).ToString());
                                return false;
                            }
                        }
                        // Entries that pass are listed as RX - TX pairs, so the generic message
                        // shows the table sent, followed by the current operating mode.
                        channelTableStr += string.Format("{0} - {1}, ", channel.RxFrequency, channel.TxFrequency);
                    }
                    myMessage = string.Format("Configure Channel table failed: {0}\r\n {1}\r\n{2}", SFRLWrapperGetEnumString.GetErrorCodeString(errorCode), channelTableStr, CommunicationManager.MainSFRLManager.MyRadioSettings.ReadWrite.OperatingMode.ToString());
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);
                    CloseAll();
                    ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioSetChannelTable, "", operationName, xmlResult).ToString());
                    return false;
                }

                myProgress += 5;
                ReportProgress(myProgress);

                //Save the default in the original profile
                errorCode = CommunicationManager.MainSFRLManager.SaveDefaultInOriginalProfile();
                if (errorCode != SFRLWrapperErrorCodeEnum.Success)
                {
                    myMessage = "Fail to set/save the default settings in the original profile";
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);
                    CloseAll();
                    ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioSetOriginalProfile, "", operationName, xmlResult).ToString());
                    return false;
                }

                myProgress += 5;
                ReportProgress(myProgress);
            }
            catch (Exception ex)
            {
                // Any exception from the steps above, including from SFRL calls, ends here and is
                // reported with its text as TIMErrorRadioCommunication.
                myMessage = "Updating the radio failed: " + ex.Message;
                myError = true;
                Communication.MyLog.WriteLine(myMessage);
                CloseAll();
                ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioCommunication, myMessage, operationName, xmlResult).ToString());
                return false;
            }

            CloseAll();
            ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorSuccess, "", operationName, xmlResult).ToString());
            return true;
        }

        /// <summary>
        /// Check if the radio has been updated
        /// </summary>
        /// <param name="filePath"> The path of the license file </param>
        /// <param name="fileName"> The filename of the license file </param>
        /// <param name="logFilePath"> (Optional) The path of the log file (if null, default path) </param>
        /// <returns>
        /// True: Success
        /// False: Failure
        /// </returns>
        public bool IsRadioUpdated(string filePath, string fileName, string logFilePath = null)
        {
            const string operationName = "IsRadioUpdated";
            myMessage = "";
            myError = false;
            myCancel = false;
            // The payload starts as False and is replaced by True only after every comparison
            // passes, so every failure result, a cancel included, carries False.
            XElement xmlResult = new XElement("RadioConfigUpToDate", "False");

            if (!OpenLogFile(logFilePath))
            {
                myError = true;
                ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorLogFailed, "", operationName, xmlResult).ToString());
                return false;
            }

            if (Communication.MyDetectingSettings.RadioType != Receiver.RadioTypesEnum.MIKIMOTO)
            {
                myMessage = "No Mikimoto radio detected.";
                myError = true;
                Communication.MyLog.WriteLine(myMessage);
                CloseAll();
                ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorNoReceiverDetected, "", operationName, xmlResult).ToString());
                return false;
            }

            if (Communication.MySerialPort.IsOpen)
            {
                myMessage = string.Format("{0} is already opened.", Communication.MySerialPort.PortName);
                myError = true;
                Communication.MyLog.WriteLine(myMessage);
                CloseAll();
                ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorCOMportIsOpen, "", operationName, xmlResult).ToString());
                return false;
            }

            string currentStatus = "Parsing the radio license file...";
            ReportStatus(FillXMLStatus(LanravanDefinitions.TIMStatusCodeEnum.TIMStatusRadioLicenseFileReading).ToString());
            Communication.MyLog.WriteLine(currentStatus);

            // Progress runs 1, then 6 after parsing and 11 after Start. It becomes 13 after the
            // Bluetooth query when that runs, 2 more after the country code check, then 2 per
            // channel. With 40 channels and the Bluetooth query it reaches 95.
            myProgress = 1;
            ReportProgress(myProgress);

            try
            {
                // Get all required info from the license file
                myLicenseFileRadioConfiguration = new RadioSettings();
                LanravanDefinitions.TIMErrorCodeEnum errorCode = ReadReceiverLicenseFile(System.IO.Path.Combine(filePath, fileName));
                if (errorCode != LanravanDefinitions.TIMErrorCodeEnum.TIMErrorSuccess)
                {
                    Communication.MyLog.WriteLine(myMessage);
                    CloseAll();
                    ReportResult(FillXMLResult(errorCode, "", operationName, xmlResult).ToString());
                    return false;
                }
            }
            catch (Exception ex)
            {
                myMessage = "Parsing the radio license file failed: " + ex.Message;
                myError = true;
                Communication.MyLog.WriteLine(myMessage);
                CloseAll();
                ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioLicenseFileRead, myMessage, operationName, xmlResult).ToString());
                return false;
            }

            currentStatus = "Reading the radio receiver settings...";
            ReportStatus(FillXMLStatus(LanravanDefinitions.TIMStatusCodeEnum.TIMStatusRadioSettingsReading).ToString());
            Communication.MyLog.WriteLine(currentStatus);

            myProgress += 5;
            ReportProgress(myProgress);

            // All comparisons below read MainSFRLManager.MyRadioSettings after this Start call.
            SFRLWrapperErrorCodeEnum errorEnum = CommunicationManager.MainSFRLManager.Start(true);
            if (errorEnum != SFRLWrapperErrorCodeEnum.Success)
            {
                myMessage = string.Format("Fail to communicate with the radio: {0}", SFRLWrapperGetEnumString.GetErrorCodeString(errorEnum));
                Communication.MyLog.WriteLine(myMessage);
                CloseAll();
                ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorCommunication, "", operationName, xmlResult).ToString());
                return false;
            }

            currentStatus = "Checking the values...";
            ReportStatus(FillXMLStatus(LanravanDefinitions.TIMStatusCodeEnum.TIMStatusRadioCheckingSettings).ToString());
            Communication.MyLog.WriteLine(currentStatus);

            myProgress += 5;
            ReportProgress(myProgress);

            if (CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ModelName == "Typhoon")
            {
                // The Bluetooth check is skipped only when the firmware cannot switch Bluetooth
                // and the license wants it on. In every other case the state is queried again and
                // must equal the license value.
                if ((!IsBluetoothDisableSupported(CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.FirmwareVersion)) && (myLicenseFileRadioConfiguration.ReadWrite.BluetoothEnable == true))
                {
                    Communication.MyLog.WriteLine("Bluetooth cannot be checked with the current version.");
                }
                else
                {
                    myProgress += 2;
                    ReportProgress(myProgress);

                    errorEnum = CommunicationManager.MainSFRLManager.GetBluetoothInfo();
                    if (errorEnum != SFRLWrapperErrorCodeEnum.Success)
                    {
                        myMessage = "Fail to get Bluetooth info.";
                        myError = true;
                        Communication.MyLog.WriteLine(myMessage);
                        CloseAll();
                        ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioNotUpdatedCorrectly, "", operationName, xmlResult).ToString());
                        return false;
                    }
                    else
                    {
                        if (CommunicationManager.MainSFRLManager.MyRadioSettings.ReadWrite.BluetoothEnable != myLicenseFileRadioConfiguration.ReadWrite.BluetoothEnable)
                        {
                            myMessage = string.Format("Bluetooth is not set correctly: {0} vs {1}", CommunicationManager.MainSFRLManager.MyRadioSettings.ReadWrite.BluetoothEnable, myLicenseFileRadioConfiguration.ReadWrite.BluetoothEnable);
                            myError = true;
                            Communication.MyLog.WriteLine(myMessage);
                            CloseAll();
                            ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioNotUpdatedCorrectly, "", operationName, xmlResult).ToString());
                            return false;
                        }
                    }
                }
            }

            // Comparisons run in a fixed order: TX power, country code, channel spacing, table
            // size, then each channel's RX and TX frequency. The first mismatch ends the method
            // with TIMErrorRadioNotUpdatedCorrectly and both values in the message, license value
            // first.
            if (myLicenseFileRadioConfiguration.ReadOnly.MaxTxPower400 != CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.MaxTxPower400)
            {
                myMessage = string.Format("400MHz RF power limit needs to be updated. Should be {0} ({1})", myLicenseFileRadioConfiguration.ReadOnly.MaxTxPower400, CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.MaxTxPower400);
                myError = true;
                Communication.MyLog.WriteLine(myMessage);
                CloseAll();
                ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioNotUpdatedCorrectly, "", operationName, xmlResult).ToString());
                return false;
            }

            if (myLicenseFileRadioConfiguration.ReadWrite.CountryCode400 != CommunicationManager.MainSFRLManager.MyRadioSettings.ReadWrite.CountryCode400)
            {
                myMessage = string.Format("400MHz country code needs to be updated. Should be {0} ({1})", myLicenseFileRadioConfiguration.ReadWrite.CountryCode400, CommunicationManager.MainSFRLManager.MyRadioSettings.ReadWrite.CountryCode400);
                myError = true;
                Communication.MyLog.WriteLine(myMessage);
                CloseAll();
                ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioNotUpdatedCorrectly, "", operationName, xmlResult).ToString());
                return false;
            }

            myProgress += 2;
            ReportProgress(myProgress);

            if (myLicenseFileRadioConfiguration.ReadWrite.ChannelSpacing != CommunicationManager.MainSFRLManager.MyRadioSettings.ReadWrite.ChannelSpacing)
            {
                myMessage = string.Format("400MHz channel spacing needs to be updated. Should be {0} ({1})", myLicenseFileRadioConfiguration.ReadWrite.ChannelSpacing, CommunicationManager.MainSFRLManager.MyRadioSettings.ReadWrite.ChannelSpacing);
                myError = true;
                Communication.MyLog.WriteLine(myMessage);
                CloseAll();
                ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioNotUpdatedCorrectly, "", operationName, xmlResult).ToString());
                return false;
            }

            // The counts must match before the per-index loop, so indexing the radio's table with
            // the license index stays in range.
            if (myLicenseFileRadioConfiguration.ReadWrite.ChannelTable.Count != CommunicationManager.MainSFRLManager.MyRadioSettings.ReadWrite.ChannelTable.Count)
            {
                myMessage = string.Format("Number of items in the frequency tables are different. {0} in the license file while {1} in the radio", myLicenseFileRadioConfiguration.ReadWrite.ChannelTable.Count, CommunicationManager.MainSFRLManager.MyRadioSettings.ReadWrite.ChannelTable.Count);
                myError = true;
                Communication.MyLog.WriteLine(myMessage);
                CloseAll();
                ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioNotUpdatedCorrectly, "", operationName, xmlResult).ToString());
                return false;
            }

            for (int i = 0; i < myLicenseFileRadioConfiguration.ReadWrite.ChannelTable.Count; i++)
            {
                myProgress ++;
                ReportProgress(myProgress);

                if (myLicenseFileRadioConfiguration.ReadWrite.ChannelTable[i].RxFrequency != CommunicationManager.MainSFRLManager.MyRadioSettings.ReadWrite.ChannelTable[i].RxFrequency)
                {
                    // Channels are numbered from 1 in messages, matching the Number element
                    // written by FillXMLSystemInformation.
                    myMessage = string.Format("RX frequency needs to be updated for channel #{0}. Should be {1} ({2})", i + 1, myLicenseFileRadioConfiguration.ReadWrite.ChannelTable[i].RxFrequency, CommunicationManager.MainSFRLManager.MyRadioSettings.ReadWrite.ChannelTable[i].RxFrequency);
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);
                    CloseAll();
                    ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioNotUpdatedCorrectly, "", operationName, xmlResult).ToString());
                    return false;
                }

                myProgress++;
                ReportProgress(myProgress);

                if (myLicenseFileRadioConfiguration.ReadWrite.ChannelTable[i].TxFrequency != CommunicationManager.MainSFRLManager.MyRadioSettings.ReadWrite.ChannelTable[i].TxFrequency)
                {
                    myMessage = string.Format("TX frequency needs to be updated for channel #{0}. Should be {1} ({2})", i + 1, myLicenseFileRadioConfiguration.ReadWrite.ChannelTable[i].TxFrequency, CommunicationManager.MainSFRLManager.MyRadioSettings.ReadWrite.ChannelTable[i].TxFrequency);
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);
                    CloseAll();
                    ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioNotUpdatedCorrectly, "", operationName, xmlResult).ToString());
                    return false;
                }
            }

            CloseAll();
            xmlResult = new XElement("RadioConfigUpToDate", "True");
            ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorSuccess, "", operationName, xmlResult).ToString());
            return true;
        }

        /// <summary>
        /// Update the receiver firmware
        /// </summary>
        /// <param name="filePath"> The path of the firmware file </param>
        /// <param name="fileName"> The filename of the firmware file </param>
        /// <param name="logFilePath"> (Optional) The path of the log file (if null, default path) </param>
        /// <returns>
        /// True: Success
        /// False: Failure
        /// </returns>
        public bool UpdateReceiverFirmware(string filePath, string fileName, string logFilePath = null)
        {
            const string operationName = "UpdateReceiverFirmware";
            myMessage = "";
            myError = false;
            myCancel = false;
            // myIsReceiverUpgrading starts false, so a cancel that arrives before flashing begins
            // is accepted.
            myIsReceiverUpgrading = false;
            XElement xmlResult = new XElement("FirmwareName", System.IO.Path.Combine(filePath, fileName));

            if (!OpenLogFile(logFilePath))
            {
                myError = true;
                ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorLogFailed, "", operationName, xmlResult).ToString());
                return false;
            }

            if (Communication.MyDetectingSettings.RadioType != Receiver.RadioTypesEnum.MIKIMOTO)
            {
                myMessage = "No Mikimoto radio detected.";
                myError = true;
                Communication.MyLog.WriteLine(myMessage);
                CloseAll();
                ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorNoReceiverDetected, "", operationName, xmlResult).ToString());
                return false;
            }

            if (Communication.MySerialPort.IsOpen)
            {
                myMessage = string.Format("{0} is already opened.", Communication.MySerialPort.PortName);
                myError = true;
                Communication.MyLog.WriteLine(myMessage);
                CloseAll();
                ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorCOMportIsOpen, "", operationName, xmlResult).ToString());
                return false;
            }

            string currentStatus = "";
            try
            {
                currentStatus = "Validating the receiver firmware...";
                ReportStatus(FillXMLStatus(LanravanDefinitions.TIMStatusCodeEnum.TIMStatusFirmwareValidating).ToString());
                Communication.MyLog.WriteLine(currentStatus);

                myProgress = 1;
                ReportProgress(myProgress);

                // Start(true) comes first because the model name that selects the upgrade path is
                // read from MainSFRLManager.MyRadioSettings.
                SFRLWrapperErrorCodeEnum errorEnum = CommunicationManager.MainSFRLManager.Start(true);
                if (errorEnum != SFRLWrapperErrorCodeEnum.Success)
                {
                    myMessage = string.Format("Fail to communicate with the radio: {0}", SFRLWrapperGetEnumString.GetErrorCodeString(errorEnum));
                    Communication.MyLog.WriteLine(myMessage);
                    CloseAll();
                    ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorCommunication, "", operationName, xmlResult).ToString());
                    return false;
                }

                // Models other than the Bluetooth model are flashed through the SFRL manager from
                // an image built in memory; the Bluetooth model is handed to the separate
                // multi-stage upgrader in the else branch.
                if (CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ModelName != "Typhoon")
                {
                    string componentValue = "";
                    string fwVersion = "";
                    string hwVersion = "";
                    string modelName = "";
                
                    // ConvertIntoArray returns null on failure with the reason in myMessage. On
                    // success it reports the model name found in the file, which must equal the
                    // radio's model name exactly.
                    myUpgradeArray = UpgradeUtility.ConvertIntoArray(System.IO.Path.Combine(filePath, fileName), ref componentValue, ref fwVersion, ref hwVersion, ref modelName, ref myMessage);
                    if (myUpgradeArray == null)
                    {
                        myError = true;
                        Communication.MyLog.WriteLine(myMessage);
                        CloseAll();
                        ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorUpdateFirmwareWrongFile, "", operationName, xmlResult).ToString());
                        return false;
                    }

                    if (CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ModelName != modelName)
                    {
                        myMessage = string.Format("Upgrade file (Model {0}) not compatible with your {1} radio.", modelName, CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ModelName);
                        myError = true;
                        Communication.MyLog.WriteLine(myMessage);
                        CloseAll();
                        ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorUpdateFirmwareWrongFile, "", operationName, xmlResult).ToString());
                        return false;
                    }

                    currentStatus = "Firmware updating...";
                    ReportStatus(FillXMLStatus(LanravanDefinitions.TIMStatusCodeEnum.TIMStatusFirmwareUpdating).ToString());
                    Communication.MyLog.WriteLine(currentStatus);

                    // SetRadioFirmware registers the image under the enum that matches the radio's
                    // model name. Any other name ends with TIMErrorUnsupportedDevice before
                    // flashing begins.
                    if (CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ModelName == "TR49B")
                    {
                        CommunicationManager.MainSFRLManager.SetRadioFirmware(SFRLWrapperRadioModelEnum.RadioModelTR49B, myUpgradeArray);
                    }
                    else if (CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ModelName == "TR4+")
                    {
                        CommunicationManager.MainSFRLManager.SetRadioFirmware(SFRLWrapperRadioModelEnum.RadioModelTR4p, myUpgradeArray);
                    }
                    else
                    {
                        myMessage = "Radio not supported.";
                        myError = true;
                        Communication.MyLog.WriteLine(myMessage);
                        CloseAll();
                        ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorUnsupportedDevice, myMessage, operationName, xmlResult).ToString());
                        return false;
                    }

                    // UpgradeStatus is subscribed only around the flashing call, and
                    // myIsReceiverUpgrading is raised just before it, so CancelOperation refuses
                    // from here on. Removing the handler with a new delegate instance works
                    // because delegates compare equal when they share target and method.
                    CommunicationManager.MainSFRLManager.UpgradeFWStatusEvent += new EventHandler<EventArgs<FWUpgradeStatus>>(UpgradeStatus);
                    myIsReceiverUpgrading = true;
                    errorEnum = CommunicationManager.MainSFRLManager.UpgradeRadioFirmware();
                    if (errorEnum != SFRLWrapperErrorCodeEnum.Success)
                    {
                        // An InvalidHeader result gets a fixed bootloader message; any other error
                        // uses the SFRL error string.
                        if (errorEnum == SFRLWrapperErrorCodeEnum.InvalidHeader) 
                        {
                            myMessage = "Old Bootloader. Radio needs to be serviced.";
                        } else {
                            myMessage = string.Format("{0}", SFRLWrapperGetEnumString.GetErrorCodeString(errorEnum));
                        }
                        myError = true;
                        Communication.MyLog.WriteLine(myMessage);
                        CloseAll();
                        ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorUpdateFirmware, myMessage, operationName, xmlResult).ToString());

                        CommunicationManager.MainSFRLManager.UpgradeFWStatusEvent -= new EventHandler<EventArgs<FWUpgradeStatus>>(UpgradeStatus);
                        return false;
                    }
                    myIsReceiverUpgrading = false;

                    CommunicationManager.MainSFRLManager.UpgradeFWStatusEvent -= new EventHandler<EventArgs<FWUpgradeStatus>>(UpgradeStatus);
                }
                else
                {
                    // The status code starts as plain firmware updating and switches to the 115200
                    // variant when the baud rate has to be changed first.
                    LanravanDefinitions.TIMStatusCodeEnum typhoonStatusState = LanravanDefinitions.TIMStatusCodeEnum.TIMStatusFirmwareUpdating;

                    currentStatus = "Firmware updating...";
                    int initialBaudRate = 115200;
                    // If the host port runs at another rate, the device is told to switch to
                    // 115200 while the host still uses the old rate. Only then is the old rate
                    // saved in initialBaudRate and the host port moved to 115200. ChangeBaudRate
                    // returns true on failure, and that value goes straight into myError.
                    if (Communication.MySerialPort.BaudRate != 115200)
                    {
                        myError = ChangeBaudRate(115200, ref myMessage);
                        if (myError)
                        {
                            Communication.MyLog.WriteLine(myMessage);
                            CloseAll();
                            ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorUpdateFirmware, "", operationName, xmlResult).ToString());
                            return false;
                        }

                        initialBaudRate = Communication.MySerialPort.BaudRate;
                        Communication.MySerialPort.BaudRate = 115200;
                        typhoonStatusState = LanravanDefinitions.TIMStatusCodeEnum.TIMStatusFirmwareUpdating115200;
                        currentStatus = "Firmware updating at 115200Bds...";
                    }

                    //Stop all the protocols, including the SFRL proxy
                    CommunicationManager.MainSFRLManager.Stop();

                    //Create an UpgradeProductTyphoon class
                    myUpgradeProductTyphoon = new UpgradeProductTyphoon(Communication.MySerialPort.PortName, filePath, fileName, Communication.MyLog);
                    // The upgrader gets the port name, file location and log rather than the SFRL
                    // manager, which was stopped just above. Its progress replaces myProgress
                    // through OnReportProgressUpdate, and OnReportStatusUpdate maps its status
                    // text onto stage codes.
                    myUpgradeProductTyphoon.OnReportProgress += new OnReportProgressCallback(OnReportProgressUpdate);
                    myUpgradeProductTyphoon.OnReportStatus += new OnReportStatusCallback(OnReportStatusUpdate);

                    //Start the upgrade
                    myIsReceiverUpgrading = true;
                    ReportStatus(FillXMLStatus(typhoonStatusState).ToString());
                    Communication.MyLog.WriteLine(currentStatus);
                    // On failure the upgrader's message and cancel flag are copied in, so a cancel
                    // forwarded by CancelOperation is reported as TIMErrorCancelled.
                    if (!myUpgradeProductTyphoon.StartUpgrade())
                    {
                        myMessage = myUpgradeProductTyphoon.MyMessage;
                        myCancel = myUpgradeProductTyphoon.MyCancel;
                        Communication.MyLog.WriteLine(myMessage);
                        // When the rate was changed for the upgrade, the SFRL manager is restarted
                        // and the device and host port go back to the saved rate before the method
                        // fails.
                        if (initialBaudRate != 115200)
                        {
                            //Restart the SFRL protocols
                            errorEnum = CommunicationManager.MainSFRLManager.Start(true);
                            myError = ChangeBaudRate(initialBaudRate, ref myMessage);
                            if (myError)
                            {
                                Communication.MyLog.WriteLine(myMessage);
                                CloseAll();
                                ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorUpdateFirmware, "", operationName, xmlResult).ToString());
                                return false;
                            }
                            Communication.MySerialPort.BaudRate = initialBaudRate;
                        }
                        CloseAll();
                        ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorUpdateFirmware, "", operationName, xmlResult).ToString());
                        myUpgradeProductTyphoon = null;
                        myIsReceiverUpgrading = false;
                        return false;
                    }
                    myIsReceiverUpgrading = false;

                    //Now check the FW version is set correctly
                    currentStatus = "Firmware update checking...";
                    ReportStatus(FillXMLStatus(LanravanDefinitions.TIMStatusCodeEnum.TIMStatusFirmwareChecking).ToString());
                    Communication.MyLog.WriteLine(currentStatus);
                    // Progress jumps to 98 for the checking stage; 100 is reported only after the
                    // version check passes.
                    myProgress = 98;
                    ReportProgress(myProgress);

                    //Restart the SFRL protocols
                    errorEnum = CommunicationManager.MainSFRLManager.Start(true);
                    if (errorEnum != SFRLWrapperErrorCodeEnum.Success)
                    {
                        myMessage = string.Format("Fail to communicate with the radio: {0}", SFRLWrapperGetEnumString.GetErrorCodeString(errorEnum));
                        Communication.MyLog.WriteLine(myMessage);
                        CloseAll();
                        ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorCommunication, "", operationName, xmlResult).ToString());
                        myUpgradeProductTyphoon = null;
                        return false;
                    }

                    // The device and host are returned to the saved rate only after Start
                    // succeeded, since ChangeBaudRate talks through the SFRL manager's pipe mode.
                    if (initialBaudRate != 115200)
                    {
                        myError = ChangeBaudRate(initialBaudRate, ref myMessage);
                        if (myError)
                        {
                            Communication.MyLog.WriteLine(myMessage);
                            CloseAll();
                            ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorUpdateFirmware, "", operationName, xmlResult).ToString());
                            return false;
                        }
                        Communication.MySerialPort.BaudRate = initialBaudRate;
                    }

                    try
                    {
                        string[] values = fileName.Split(new char[] { '_', '.'});

                        for (int i = 0; i < values.Length; i++)
                        {
                            if (values[i] == "FW")
                            {
                                if ((i + 4) > values.Length)
                                {
                                    myMessage = string.Format("Cannot check the version number, wrong filename format {0} ({1}/{2})", fileName, i , values.Length);
                                    Communication.MyLog.WriteLine(myMessage);
                                    CloseAll();
                                    ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorUpdateFirmware, "", operationName, xmlResult).ToString());
                                    myUpgradeProductTyphoon = null;
                                    return false;
                                }

                                string fwVersionInt = string.Format("{0}.{1}.{2}.{3}", values[i + 1], values[i + 2], values[i + 3], values[i + 4]);
                                if (CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.FirmwareVersion.Contains(fwVersionInt))
                                {
                                    break;
                                } else {
                                    myMessage = string.Format("New firmware version {0} doesn't match {1} ({2})", fwVersionInt, CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.FirmwareVersion, fileName);
                                    Communication.MyLog.WriteLine(myMessage);
                                    CloseAll();
                                    ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorUpdateFirmware, "", operationName, xmlResult).ToString());
                                    myUpgradeProductTyphoon = null;
                                    return false;
                                }
                            }
                        }
                    } catch (Exception ex)
                    {
                        myMessage = ex.Message;
                        Communication.MyLog.WriteLine(myMessage);
                        CloseAll();
                        ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorUpdateFirmware, "", operationName, xmlResult).ToString());
                        myUpgradeProductTyphoon = null;
                        return false;
                    }
                }

                // Both upgrade paths reach 100 here. On the image-based path UpgradeStatus never
                // forwards 100 itself.
                myProgress = 100;
                ReportProgress(myProgress);
            }
            catch (Exception ex)
            {
                // Any exception inside the upgrade steps is reported with its text. UpgradeStatus
                // is unsubscribed here too, since the exception may have come from the flashing
                // call.
                myMessage = "Update radio failed: " + ex.Message;
                myError = true;
                Communication.MyLog.WriteLine(myMessage);
                CloseAll();
                ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorUpdateFirmware, myMessage, operationName, xmlResult).ToString());
                CommunicationManager.MainSFRLManager.UpgradeFWStatusEvent -= new EventHandler<EventArgs<FWUpgradeStatus>>(UpgradeStatus);
                return false;
            }

            //Because async
            System.Threading.Thread.Sleep(4000);

            // The success result follows a 4-second pause, so callers see it four seconds after
            // progress reaches 100. myUpgradeArray is cleared only here, on success.
            CloseAll();
            ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorSuccess, "", operationName, xmlResult).ToString());
            myUpgradeArray = null;
            return true;
        }

        /// <summary>
        /// Recovery mode to update the firmware
        /// </summary>
        /// <param name="filePath"> The path of the firmware file </param>
        /// <param name="fileName"> The filename of the firmware file </param>
        /// <param name="logFilePath"> (Optional) The path of the log file (if null, default path) </param>
        /// <returns>
        /// True: Success
        /// False: Failure
        /// </returns>
        public bool RunRecovery(string filePath, string fileName, string logFilePath = null)
        {
            const string operationName = "RunRecovery";
            myMessage = "";
            myError = false;
            myCancel = false;
            myIsReceiverUpgrading = false;
            XElement xmlResult = new XElement("FirmwareName", System.IO.Path.Combine(filePath, fileName));

            if (!OpenLogFile(logFilePath))
            {
                myError = true;
                ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorLogFailed, "", operationName, xmlResult).ToString());
                return false;
            }

            // Recovery skips detection and the radio type check. The SFRL manager gets fresh
            // settings with a fixed model name, so the upgrade file's model must match that name,
            // and the flash uses that model's enum.
            CommunicationManager.MainSFRLManager.MyRadioSettings = new RadioSettings();
            CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ModelName = "TR49B";

            // As in the other operations, an already open port stops the method with
            // TIMErrorCOMportIsOpen.
            if (Communication.MySerialPort.IsOpen)
            {
                myMessage = string.Format("{0} is already opened.", Communication.MySerialPort.PortName);
                myError = true;
                Communication.MyLog.WriteLine(myMessage);
                CloseAll();
                ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorCOMportIsOpen, "", operationName, xmlResult).ToString());
                return false;
            }
            
            string currentStatus = "Validating the receiver firmware...";
            ReportStatus(FillXMLStatus(LanravanDefinitions.TIMStatusCodeEnum.TIMStatusFirmwareValidating).ToString());
            Communication.MyLog.WriteLine(currentStatus);

            myProgress = 1;
            ReportProgress(myProgress);

            try
            {
                string componentValue = "";
                string fwVersion = "";
                string hwVersion = "";
                string modelName = "";
                
                myUpgradeArray = UpgradeUtility.ConvertIntoArray(System.IO.Path.Combine(filePath, fileName), ref componentValue, ref fwVersion, ref hwVersion, ref modelName, ref myMessage);
                if (myUpgradeArray == null)
                {
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);
                    CloseAll();
                    ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorUpdateFirmwareWrongFile, "", operationName, xmlResult).ToString());
                    return false;
                }

                if (CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ModelName != modelName)
                {
                    myMessage = string.Format("Upgrade file (Model {0}) not compatible with your {1} radio.", modelName, CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ModelName);
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);
                    CloseAll();
                    ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorUpdateFirmwareWrongFile, "", operationName, xmlResult).ToString());
                    return false;
                }

                currentStatus = "Firmware updating...";
                ReportStatus(FillXMLStatus(LanravanDefinitions.TIMStatusCodeEnum.TIMStatusFirmwareUpdating).ToString());
                Communication.MyLog.WriteLine(currentStatus);

                CommunicationManager.MainSFRLManager.Start(true);

                if (CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ModelName == "TR49B")
                {
                    CommunicationManager.MainSFRLManager.SetRadioFirmware(SFRLWrapperRadioModelEnum.RadioModelTR49B, myUpgradeArray);
                }
                else if (CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ModelName == "TR4+")
                {
                    CommunicationManager.MainSFRLManager.SetRadioFirmware(SFRLWrapperRadioModelEnum.RadioModelTR4p, myUpgradeArray);
                }
                else
                {
                    myMessage = "Radio not supported.";
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);
                    CloseAll();
                    ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorUnsupportedDevice, myMessage, operationName, xmlResult).ToString());
                    return false;
                }

                CommunicationManager.MainSFRLManager.UpgradeFWStatusEvent += new EventHandler<EventArgs<FWUpgradeStatus>>(UpgradeStatus);
                myIsReceiverUpgrading = true;
                SFRLWrapperErrorCodeEnum errorEnum = SFRLWrapperErrorCodeEnum.Success;
                // RecoveryRadioFirmware is given the model enum directly, chosen by the same model
                // name that selected SetRadioFirmware above.
                if (CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ModelName == "TR49B")
                {

                    errorEnum = CommunicationManager.MainSFRLManager.RecoveryRadioFirmware(SFRLWrapperRadioModelEnum.RadioModelTR49B);
                } else {
                    errorEnum = CommunicationManager.MainSFRLManager.RecoveryRadioFirmware(SFRLWrapperRadioModelEnum.RadioModelTR4p);
                }
                if (errorEnum != SFRLWrapperErrorCodeEnum.Success)
                {
                    if (errorEnum == SFRLWrapperErrorCodeEnum.InvalidHeader)
                    {
                        myMessage = "Old Bootloader. Radio needs to be serviced.";
                    }
                    else
                    {
                        myMessage = string.Format("{0}", SFRLWrapperGetEnumString.GetErrorCodeString(errorEnum));
                    }
                    myError = true;
                    Communication.MyLog.WriteLine(myMessage);
                    CloseAll();
                    ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorUpdateFirmware, myMessage, operationName, xmlResult).ToString());
                    CommunicationManager.MainSFRLManager.UpgradeFWStatusEvent -= new EventHandler<CommonLoader.EventArgs<RadioTester.FWUpgradeStatus>>(UpgradeStatus);
                    return false;
                }
                myIsReceiverUpgrading = false;

                CommunicationManager.MainSFRLManager.UpgradeFWStatusEvent -= new EventHandler<CommonLoader.EventArgs<RadioTester.FWUpgradeStatus>>(UpgradeStatus);

                myProgress = 100;
                ReportProgress(myProgress);
            }
            catch (Exception ex)
            {
                myMessage = "Update radio failed: " + ex.Message;
                myError = true;
                Communication.MyLog.WriteLine(myMessage);
                CloseAll();
                ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorUpdateFirmware, myMessage, operationName, xmlResult).ToString());
                CommunicationManager.MainSFRLManager.UpgradeFWStatusEvent -= new EventHandler<CommonLoader.EventArgs<RadioTester.FWUpgradeStatus>>(UpgradeStatus);
                return false;
            }

            //Because async
            System.Threading.Thread.Sleep(4000);

            // Same pause and clearing as the successful upgrade; the payload names the recovery
            // file.
            CloseAll();
            ReportResult(FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum.TIMErrorSuccess, "", operationName, xmlResult).ToString());
            myUpgradeArray = null;
            return true;
        }

        #region Private functions

        /// <summary>
        /// Return an XML containing the current status
        /// </summary>
        /// <param name="statusCode"> Status code </param>
        /// <returns> An XML containing the information </returns>
        private XElement FillXMLStatus(LanravanDefinitions.TIMStatusCodeEnum statusCode)
        {
            // Builds StatusInformation with the status code as an integer and its text looked up
            // in LanravanDefinitions.TIMStatusString.
            XElement xmlStatus = new XElement("StatusInformation");

            xmlStatus.Add(new XElement("StatusCode", string.Format("{0}", (int)statusCode)));
            xmlStatus.Add(new XElement("StatusString", LanravanDefinitions.TIMStatusString[statusCode]));

            return xmlStatus;
        }

        /// <summary>
        /// Return an XML containing the result
        /// </summary>
        /// <param name="errorCode"> Error code </param>
        /// <param name="message"> Error message </param>        
        /// <param name="operationName"> Name of the operation </param>  
        /// <param name="xmlResult"> Additional result element </param>  
        /// <returns> An XML containing the result </returns>
        private XElement FillXMLResult(LanravanDefinitions.TIMErrorCodeEnum errorCode, string message, string operationName, XElement xmlResult)
        {
            // Builds OperationResults with ErrorCode, ErrorString, OperationName and the optional
            // payload element, in that order.
            XElement xmlResults = new XElement("OperationResults");

            // A pending cancel overrides whatever code the caller passed, even TIMErrorSuccess,
            // and brings its own standard text.
            if (myCancel)
            {
                errorCode = LanravanDefinitions.TIMErrorCodeEnum.TIMErrorCancelled;
                message = LanravanDefinitions.TIMErrorString[errorCode];
            }

            xmlResults.Add(new XElement("ErrorCode", string.Format("{0}", (int)errorCode)));
            // An empty message selects the standard text for the code. Callers pass an empty
            // string when they have only logged myMessage, and pass myMessage itself for exception
            // texts.
            if (message == "")
            {
                xmlResults.Add(new XElement("ErrorString", LanravanDefinitions.TIMErrorString[errorCode]));
            }
            else
            {
                xmlResults.Add(new XElement("ErrorString", message));
            }
            xmlResults.Add(new XElement("OperationName", operationName));
            if (xmlResult != null)
            {
                xmlResults.Add(xmlResult);
            }

            return xmlResults;
        }

        /// <summary>
        /// Return an XML containing the system information
        /// </summary>
        /// <param name="errorCode"> Error code </param>
        /// <param name="message"> Error message </param>
        /// <returns> An XML containing the system information</returns>
        private XElement FillXMLSystemInformation(LanravanDefinitions.TIMErrorCodeEnum errorCode, string message, LanravanDefinitions.PowerTypeEnum powerType)
        {
            // Builds SystemInformation with ErrorCode and ErrorString. On success it also adds
            // product name, serial number and a System element describing firmware, hardware,
            // owner, radio configuration and frequency table, all read from
            // MainSFRLManager.MyRadioSettings. The powerType argument is not read.
            XElement xmlSystemInformation = new XElement("SystemInformation");

            try
            {
                //Overwritte the errorCode and message if the operation has been cancelled
                if (myCancel)
                {
                    errorCode = LanravanDefinitions.TIMErrorCodeEnum.TIMErrorCancelled;
                    message = LanravanDefinitions.TIMErrorString[errorCode];
                }

                xmlSystemInformation.Add(new XElement("ErrorCode", string.Format("{0}", (int)errorCode)));
                if (message == "")
                {
                    xmlSystemInformation.Add(new XElement("ErrorString", LanravanDefinitions.TIMErrorString[errorCode]));
                } else {
                    xmlSystemInformation.Add(new XElement("ErrorString", message));
                }

                // The product details and System element are added only for success; failures
                // carry just ErrorCode and ErrorString.
                if (errorCode == LanravanDefinitions.TIMErrorCodeEnum.TIMErrorSuccess)
                {
                    XElement xmlSystem = new XElement("System");

                    xmlSystemInformation.Add(new XElement("ProductName", CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ModelName));
                    xmlSystemInformation.Add(new XElement("SerialNumber", CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.SerialNumber));

                    // Just want the build number (example: 1.0.0.40 required)
                    string fwVersion = "";
                    string[] valueArray = CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.FirmwareVersion.Split(new char[] { '.' });
                    for (int j = 2; j < valueArray.Length; j++)
                    {
                        if (fwVersion != "")
                        {
                            fwVersion += ".";
                        }
                        fwVersion += valueArray[j];
                    }

                    xmlSystem.Add(new XElement("FirmwareVersion", fwVersion));
                    xmlSystem.Add(new XElement("HardwareVersion", CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.HardwareVersion));
                    xmlSystem.Add(new XElement("OwnerName", CommunicationManager.MainSFRLManager.MyRadioSettings.ReadWrite.OwnerName));

                    XElement xmlRadioConfig = new XElement("RadioConfig");
                    // Radio class and band text depend on the model. The 450/900MHz model gets
                    // both band strings, or NONE when it reports no supported bands. The Bluetooth
                    // model uses its own band string function. Every other model gets the 450MHz
                    // class with a single band string.
                    if (CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ModelName == "TR49B")
                    {
                        xmlRadioConfig.Add(new XElement("RadioClass", "450/900MHz"));                    
                        if (CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ListFrequencyBandSupported.Count != 0)
                        {
                            xmlRadioConfig.Add(new XElement("FrequencyBand400", SFRLWrapperGetEnumString.GetFrequencyBandStringMikimoto(SFRLWrapperFrequencyBandEnum.RadioFrequencyBand400)));
                            xmlRadioConfig.Add(new XElement("FrequencyBand900", SFRLWrapperGetEnumString.GetFrequencyBandStringMikimoto(SFRLWrapperFrequencyBandEnum.RadioFrequencyBand900)));
                        } else {
                            xmlRadioConfig.Add(new XElement("FrequencyBand", "NONE"));
                        }

                    } else if (CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ModelName == "Typhoon") {
                        xmlRadioConfig.Add(new XElement("RadioClass", "450MHz"));                    
                        xmlRadioConfig.Add(new XElement("FrequencyBand", SFRLWrapperGetEnumString.GetFrequencyBandStringTyphoon(SFRLWrapperFrequencyBandEnum.RadioFrequencyBand400)));
                    } else {
                        xmlRadioConfig.Add(new XElement("RadioClass", "450MHz"));                    
                        xmlRadioConfig.Add(new XElement("FrequencyBand", SFRLWrapperGetEnumString.GetFrequencyBandStringMikimoto(SFRLWrapperFrequencyBandEnum.RadioFrequencyBand400)));
                    }

                    // The country code comes from the 400 or the 900 setting according to the
                    // current frequency band, and NONE is written when the radio lists no
                    // supported codes for that band.
                    if (CommunicationManager.MainSFRLManager.MyRadioSettings.ReadWrite.FrequencyBand == SFRLWrapperFrequencyBandEnum.RadioFrequencyBand400)
                    {
                        if (CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ListCountryCode400Supported.Count != 0)
                        {
                            xmlRadioConfig.Add(new XElement("CountryCode", SFRLWrapperGetEnumString.GetCountryCode400String(CommunicationManager.MainSFRLManager.MyRadioSettings.ReadWrite.CountryCode400)));
                        }
                        else
                        {
                            xmlRadioConfig.Add(new XElement("CountryCode", "NONE"));
                        }
                    } else {
                        if (CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ListCountryCode900Supported.Count != 0)
                        {
                            xmlRadioConfig.Add(new XElement("CountryCode", SFRLWrapperGetEnumString.GetCountryCode900String(CommunicationManager.MainSFRLManager.MyRadioSettings.ReadWrite.CountryCode900)));
                        }
                        else
                        {
                            xmlRadioConfig.Add(new XElement("CountryCode", "NONE"));
                        }
                    }

                    if (CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ListChannelSpacingSupported.Count != 0)
                    {
                        xmlRadioConfig.Add(new XElement("ChannelSpacing", SFRLWrapperGetEnumString.GetChannelSpacingString(CommunicationManager.MainSFRLManager.MyRadioSettings.ReadWrite.ChannelSpacing)));
                    }
                    else
                    {
                        xmlRadioConfig.Add(new XElement("ChannelSpacing", "NONE"));
                    }

                    // RFPowerLevel always shows the 400 setting, whatever the band.
                    xmlRadioConfig.Add(new XElement("RFPowerLevel", SFRLWrapperGetEnumString.GetTxPowerString(CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.MaxTxPower400)));

                    XElement xmlFreqTable = new XElement("FrequencyTable");
                    // Channels are numbered from 1 in table order, each with its RX and TX
                    // frequency as stored.
                    int i = 0;
                    foreach (SFRLChannelInfo channel in CommunicationManager.MainSFRLManager.MyRadioSettings.ReadWrite.ChannelTable)
                    {
                        i++;
                        XElement xmlChannel = new XElement("Channel");
                        xmlChannel.Add(new XElement("Number", i));
                        xmlChannel.Add(new XElement("RXFrequency", channel.RxFrequency));
                        xmlChannel.Add(new XElement("TXFrequency", channel.TxFrequency));
                        xmlFreqTable.Add(xmlChannel);
                    }
                    xmlRadioConfig.Add(xmlFreqTable);

                    xmlSystem.Add(xmlRadioConfig);

                    // This second RadioConfig element carries the same DisableBluetooth radio
                    // class that ReadReceiverLicenseFile treats as turning Bluetooth off. It
                    // appears only for the Bluetooth model, only on firmware that can disable
                    // Bluetooth, and only when Bluetooth is off.
                    if ((CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ModelName == "Typhoon") && 
                        (IsBluetoothDisableSupported(CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.FirmwareVersion)) && 
                        (CommunicationManager.MainSFRLManager.MyRadioSettings.ReadWrite.BluetoothEnable == false))
                    {
                        XElement xmlRadioConfig2 = new XElement("RadioConfig");
                        xmlRadioConfig2.Add(new XElement("RadioClass", "DisableBluetooth"));
                        xmlSystem.Add(xmlRadioConfig2);
                    }

                    xmlSystemInformation.Add(xmlSystem);
                }
            }
            catch (Exception ex) {
                // If reading the settings throws, the elements already added stay and another
                // ErrorCode and ErrorString pair is appended, with the current code and the build
                // failure text. The product name and serial number then come from
                // Communication.MyDetectingSettings instead.
                myMessage = string.Format("Fail to build XML: {0}", ex.Message);
                myError = true;
                xmlSystemInformation.Add(new XElement("ErrorCode", string.Format("{0}", (int)errorCode)));
                xmlSystemInformation.Add(new XElement("ErrorString", myMessage));

                xmlSystemInformation.Add(new XElement("ProductName", Receiver.GetProductName(Communication.MyDetectingSettings.ModelName)));
                xmlSystemInformation.Add(new XElement("SerialNumber", Communication.MyDetectingSettings.SerialNumber));                
            }

            return xmlSystemInformation;
        }

        /// <summary>
        /// Open a log file 
        /// </summary>
        /// <param name="logFilePath"> The path of the log file (if null, default path) </param>
        /// <returns>
        /// True: Success
        /// False: Failure
        /// </returns>
        private bool OpenLogFile(string logFilePath)
        {
            // An open log is reused. Only when Communication.MyLog is null is the folder checked
            // and a file opened. Every call, with or without a new file, writes a timestamp and
            // version line.
            if (Communication.MyLog == null)
            {
                // No log found

                // Initialize to default path if not provided
                if (logFilePath == null)
                {
                    // Without a caller path the log goes under the machine-wide application data
                    // folder joined with MyWorkingFolderPath.
                    logFilePath = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + MyWorkingFolderPath;
                }

                // Create the folder if it does not exist
                if (!Directory.Exists(logFilePath))
                {
                    try
                    {
                        Directory.CreateDirectory(logFilePath);
                    }
                    catch (Exception ex)
                    {
                        myMessage = "Folder creation failed: " + ex.Message;
                        myError = true;
                        return false;
                    }
                }

                // The second existence check covers a CreateDirectory call that returned without
                // the folder being present, and the message asks the user to close any explorer
                // window on it.
                if (!Directory.Exists(logFilePath))
                {
                    myMessage = "Fail to create the log folder. If you have a Windows Explorer opened on " + logFilePath + ", please close it and retry.";
                    myError = true;                
                    return false;
                }

                // One log file per day, named "Lanravan" followed by the date as yyyyMMdd. Calls on the
                // same day append to the same file.
                String fileName = string.Format("{0}{1}.log", MyLogUpgradeFileName, DateTime.Now.ToString("yyyyMMdd"));

                try
                {
                    if (File.Exists(System.IO.Path.Combine(logFilePath, fileName)))
                    {
                        // The writer is stored in the shared Communication.MyLog, which CloseAll
                        // closes and sets back to null at the end of every operation.
                        Communication.MyLog = new System.IO.StreamWriter(System.IO.Path.Combine(logFilePath, fileName), true);
                    }
                    else
                    {
                        Communication.MyLog = new System.IO.StreamWriter(System.IO.Path.Combine(logFilePath, fileName));
                    }
                }
                catch (Exception ex)
                {
                    myMessage = "Fail to create log file: " + ex.Message;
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

            // Write the assembly information
            try
            {
                string assemblyInformation = System.Reflection.Assembly.GetExecutingAssembly().FullName;
                string[] valueArray = assemblyInformation.Split(new string[] { "Version=", "." }, StringSplitOptions.None);
                string version = string.Format("V{0}.{1}.{2}", valueArray[1], valueArray[2], valueArray[3]);
                Communication.MyLog.WriteLine(string.Format("{0} {1}", DateTime.Now.ToString(), version));
            }
            catch (Exception ex) {
                myMessage = "Fail to Write log file: " + ex.Message;
                myError = true;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Event used to update the status from the events received
        /// </summary>
        /// <param name="sender"> The sender of the event </param>
        /// <param name="e"> Event information </param>
        private void UpgradeStatus(object sender, EventArgs<FWUpgradeStatus> e)
        {
            // Only progress events for the radio flashing stage are forwarded, and values of 100
            // or more are dropped. The final 100 comes from the calling method after the upgrade
            // returns.
            if (e.Message.status == (long)UpgradeStatusEnum.FWStatusUpgradingRadio)
            {
                if (e.Message.progress < 100)
                {
                    ReportProgress((int)e.Message.progress);
                }
            }
        }

        /// <summary>
        /// Progress timer callback
        /// </summary>
        /// <param name="sender"> The sender of the event </param>
        /// <param name="e"> Event information </param>
        void timer_progress_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Raised on a thread-pool thread by System.Timers.Timer. Values of 100 or more stay in
            // myProgress but are not reported.
            myProgress += 2;

            if (myProgress < 100)
            {
                ReportProgress(myProgress);                
            }
        }

        /// <summary>
        /// Close the communications
        /// </summary>
        private void CloseAll()
        {
            // Stops the SFRL manager and, whatever happens, closes and clears the shared log; an
            // exception from the stop is only logged. Afterwards CancelOperation sees a null log
            // and treats the operation as finished, and the next operation reopens the daily file.
            try
            {
                CommunicationManager.MainSFRLManager.Stop();
            }
            catch (Exception ex)
            {
                if (Communication.MyLog != null)
                {
                    Communication.MyLog.WriteLine(ex.Message);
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

        /// <summary>
        /// Read the radio license file to extract the necessary information
        /// </summary>
        /// <param name="filePath"> The path of the license file </param>
        /// <returns> The error code of the operation </returns>
        private LanravanDefinitions.TIMErrorCodeEnum ReadReceiverLicenseFile(string filePath)
        {
            // Fills myLicenseFileRadioConfiguration from the license XML and returns
            // TIMErrorSuccess or the first error found, with the reason in myMessage. Parsing
            // stops at the first unsupported value, so settings read before it stay in the object.
            try
            {
                XmlDocument licenseDoc = new XmlDocument();
                // With no resolver, DTDs and external entities named in the license file are not
                // fetched during Load.
                licenseDoc.XmlResolver = null;
                licenseDoc.Load(filePath);
                // Only radioconfig elements under license/receiver at the document root are read.
                // A file without them parses successfully and leaves the settings as freshly
                // created, with an empty channel table.
                XmlNodeList radioConfigNodeList = licenseDoc.SelectNodes("/license/receiver/radioconfig");

                // frequencyMin depends on the model already held in
                // MainSFRLManager.MyRadioSettings, so the lower bound differs for the Bluetooth
                // model. Both bounds must match the file's values as exact strings.
                string min = "";
                string frequencyMin = "410000000";
                if (CommunicationManager.MainSFRLManager.MyRadioSettings.ReadOnly.ModelName == "Typhoon")
                {
                    frequencyMin = "403000000";
                }
                string max = "";
                string frequencyMax = "473000000";
                string radioClass = "";
                // radioClass is declared outside the loops, so a class set in one radioconfig
                // element carries into the next until another radioclass child replaces it.
                myLicenseFileRadioConfiguration.ReadWrite.ChannelTable.Clear();
                foreach (XmlNode xn in radioConfigNodeList)
                {
                    foreach (XmlNode child in xn.ChildNodes)
                    {
                        // Children are taken in document order. A radioclass child must come
                        // before the settings it governs, and only settings under a 450MHz class
                        // are read; children under any other class, or before any class, are
                        // skipped.
                        if (child.Name == "radioclass")
                        {
                            radioClass = child.InnerText;
                            if (radioClass == "DisableBluetooth")
                            {
                                myLicenseFileRadioConfiguration.ReadWrite.BluetoothEnable = false;
                            }
                        }
                        else if (radioClass == "450MHz")
                        {
                            if (child.Name == "countrycode")
                            {
                                // Country codes are recognised by a quoted value anywhere in the
                                // element's markup, such as an attribute set to "3"; the quotes
                                // keep "1" from matching "11" or "12". Any value other than the
                                // six listed stops parsing with
                                // TIMErrorRadioLicenseFileCountryCode.
                                if (child.OuterXml.Contains("\"1\""))
                                {
                                    myLicenseFileRadioConfiguration.ReadWrite.CountryCode400 = SFRLWrapperCountryCode400Enum.RadioCountryCode400US;
                                    continue;
                                } else if (child.OuterXml.Contains("\"3\""))
                                {
                                    myLicenseFileRadioConfiguration.ReadWrite.CountryCode400 = SFRLWrapperCountryCode400Enum.RadioCountryCode400Canada;
                                    continue;
                                } else if (child.OuterXml.Contains("\"7\"")) 
                                {
                                    myLicenseFileRadioConfiguration.ReadWrite.CountryCode400 = SFRLWrapperCountryCode400Enum.RadioCountryCode400Australia;
                                    continue;
                                } else if (child.OuterXml.Contains("\"9\""))
                                {
                                    myLicenseFileRadioConfiguration.ReadWrite.CountryCode400 = SFRLWrapperCountryCode400Enum.RadioCountryCode400Brazil;
                                    continue;
                                }
                                else if (child.OuterXml.Contains("\"11\""))
                                {
                                    myLicenseFileRadioConfiguration.ReadWrite.CountryCode400 = SFRLWrapperCountryCode400Enum.RadioCountryCode400Universal;
                                    continue;
                                }
                                else if (child.OuterXml.Contains("\"12\""))
                                {
                                    myLicenseFileRadioConfiguration.ReadWrite.CountryCode400 = SFRLWrapperCountryCode400Enum.RadioCountryCode400TrinidadTobago;
                                    continue;
                                } else {
                                    myError = true;
                                    myMessage = string.Format("Country code value not supported: {0}.", child.OuterXml);
                                    return LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioLicenseFileCountryCode;
                                }
                            }
                            else if (child.Name == "rfpowerlevel")
                            {
                                // Power is matched on the exact text. 0.1 and 0.5 are accepted
                                // only in that form, and the whole-watt levels with or without .0,
                                // so 1.00 or 0.50 is rejected with
                                // TIMErrorRadioLicenseFilePowerLevel.
                                if (child.InnerText == "0.1")
                                {
                                    myLicenseFileRadioConfiguration.ReadOnly.MaxTxPower400 = SFRLWrapperTxPowerEnum.Power100mW;
                                    continue;
                                } else if (child.InnerText == "0.5")
                                {
                                    myLicenseFileRadioConfiguration.ReadOnly.MaxTxPower400 = SFRLWrapperTxPowerEnum.Power500mW;
                                    continue;
                                } else if ((child.InnerText == "1.0") || (child.InnerText == "1"))
                                {
                                    myLicenseFileRadioConfiguration.ReadOnly.MaxTxPower400 = SFRLWrapperTxPowerEnum.Power1W;
                                    continue;
                                } else if ((child.InnerText == "5.0") || (child.InnerText == "5"))
                                {
                                    myLicenseFileRadioConfiguration.ReadOnly.MaxTxPower400 = SFRLWrapperTxPowerEnum.Power5W;
                                    continue;
                                } else if ((child.InnerText == "10.0") || (child.InnerText == "10"))
                                {
                                    myLicenseFileRadioConfiguration.ReadOnly.MaxTxPower400 = SFRLWrapperTxPowerEnum.Power10W;
                                    continue;
                                } else if ((child.InnerText == "25.0") || (child.InnerText == "25"))
                                {
                                    myLicenseFileRadioConfiguration.ReadOnly.MaxTxPower400 = SFRLWrapperTxPowerEnum.Power25W;
                                    continue;
                                } else if ((child.InnerText == "35.0") || (child.InnerText == "35"))
                                {
                                    myLicenseFileRadioConfiguration.ReadOnly.MaxTxPower400 = SFRLWrapperTxPowerEnum.Power35W;
                                    continue;
                                } else {
                                    myError = true;
                                    myMessage = string.Format("RF power level value not supported: {0}.", child.InnerText);
                                    return LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioLicenseFilePowerLevel;
                                }
                            }
                            else if (child.Name == "channelspacing")
                            {
                                // Only the exact texts 25000 and 12500 are accepted.
                                if (child.InnerText == "25000")
                                {
                                    myLicenseFileRadioConfiguration.ReadWrite.ChannelSpacing = SFRLWrapperChannelSpacingEnum.ChannelSpacing25kHz;
                                    continue;
                                } else if (child.InnerText == "12500")
                                {
                                    myLicenseFileRadioConfiguration.ReadWrite.ChannelSpacing = SFRLWrapperChannelSpacingEnum.ChannelSpacing12p5kHz;
                                    continue;
                                } else {
                                    myError = true;
                                    myMessage = string.Format("Channel Spacing value not supported: {0}.", child.InnerText);
                                    return LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioLicenseFileChannelSpacing;
                                }
                            }
                            else if (child.Name == "frequencymin")
                            {
                                // The bounds must equal the fixed strings exactly, so 410000000.0
                                // fails even though its value is the same. The accepted text is
                                // then kept in min or max for checking table entries.
                                if (child.InnerText != frequencyMin)
                                {
                                    myError = true;
                                    myMessage = string.Format("Frequency min value not supported: {0}.", child.InnerText);
                                    return LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioLicenseFileRFBand;
                                }
                                min = child.InnerText;
                            }
                            else if (child.Name == "frequencymax")
                            {
                                if (child.InnerText != frequencyMax)
                                {
                                    myError = true;
                                    myMessage = string.Format("Frequency max value not supported: {0}.", child.InnerText);
                                    return LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioLicenseFileRFBand;
                                }
                                max = child.InnerText;
                            }
                            else if (child.Name == "frequencytable")
                            {
                                // channel counts the entries added so far across transmit and
                                // receive groups. The 40 check runs before each group, not before
                                // each frequency.
                                int channel = 0;
                                foreach (XmlNode childchild in child.ChildNodes)
                                {
                                    if (channel >= 40)
                                    {
                                        myError = true;
                                        myMessage = "Wrong channel index.";
                                        return LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioLicenseFileRead;
                                    }

                                    if (childchild.Name == "transmit")
                                    {
                                        foreach (XmlNode childchildchild in childchild.ChildNodes)
                                        {
                                            // The first child text of each entry is the frequency,
                                            // and it must lie within the bounds read earlier. So
                                            // frequencymin and frequencymax have to come before
                                            // the frequency table: while they are unread, parsing
                                            // the empty bound fails and the table is rejected.
                                            if (!IsValidFrequency(childchildchild.FirstChild.InnerText, min, max))
                                            {
                                                return LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioLicenseFileFrequency;
                                            }
                                            // A transmit entry passes its frequency as both
                                            // constructor values, while a receive entry passes 0
                                            // as the second; the table keeps the order of the
                                            // file.
                                            SFRLChannelInfo channelInfo = new SFRLChannelInfo(Convert.ToUInt32(childchildchild.FirstChild.InnerText), Convert.ToUInt32(childchildchild.FirstChild.InnerText));
                                            myLicenseFileRadioConfiguration.ReadWrite.ChannelTable.Add(channelInfo);
                                            channel++;
                                        }
                                    }
                                    else if (childchild.Name == "receive")
                                    {
                                        foreach (XmlNode childchildchild in childchild.ChildNodes)
                                        {
                                            if (!IsValidFrequency(childchildchild.FirstChild.InnerText, min, max))
                                            {
                                                return LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioLicenseFileFrequency;
                                            }
                                            SFRLChannelInfo channelInfo = new SFRLChannelInfo(Convert.ToUInt32(childchildchild.FirstChild.InnerText), 0);
                                            myLicenseFileRadioConfiguration.ReadWrite.ChannelTable.Add(channelInfo);
                                            channel++;
                                        }
                                    } else {
                                        // Any other element inside the frequency table stops
                                        // parsing.
                                        myError = true;
                                        myMessage = string.Format("Wrong field in frequency table: {0}.", childchild.Name);
                                        return LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioLicenseFileRead;
                                    }
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Load errors, malformed XML and other exceptions, such as an entry with no child
                // text, end here as TIMErrorRadioLicenseFileRead with the file path in the
                // message.
                myError = true;
                myMessage = string.Format("Fail to read {0}: {1}", filePath, ex.Message);
                return LanravanDefinitions.TIMErrorCodeEnum.TIMErrorRadioLicenseFileRead;
            }

            return LanravanDefinitions.TIMErrorCodeEnum.TIMErrorSuccess;
        }

        /// <summary>
        /// Check if the frequency is in the frequency band
        /// </summary>
        /// <param name="frequency"> Frequency to check </param>
        /// <param name="frequencyMin"> Frequency Min of the band</param>
        /// <param name="frequencyMax"> Frequency Max of the band </param>
        /// <returns>
        /// True: Success
        /// False: Failure
        /// </returns>
        private bool IsValidFrequency(string frequency, string frequencyMin, string frequencyMax)
        {
            // Bounds are inclusive: with 410000000 and 473000000, 410000000 passes and 473000001
            // fails. Text that is not an unsigned 32-bit number, whether the value or either
            // bound, returns false with the parse error in myMessage.
            try
            {
                UInt32 freq = System.Convert.ToUInt32(frequency);
                UInt32 freqMin = System.Convert.ToUInt32(frequencyMin);
                UInt32 freqMax = System.Convert.ToUInt32(frequencyMax);
                if ((freq >= freqMin) && (freq <= freqMax))
                {
                    return true;
                }
                myError = true;
                myMessage = string.Format("Frequency {0} is outside the bounds ({1}/{2}).", frequency, frequencyMin, frequencyMax);
                return false;
            } catch (Exception ex)
            {
                myError = true;
                myMessage = string.Format("Fail to parse the frequency {0} ({1}/{2}): {3}", frequency, frequencyMin, frequencyMax, ex.Message);
                return false;
            }
        }

        #endregion

        #region Methods used to report to AutoUpgradeUtility

        /// <summary>
        /// Report the result
        /// </summary>
        /// <param name="resultXML"> XML information </param>
        private void ReportResult(string resultXML)
        {
            if (OnReportResult != null)
            {
                OnReportResult(resultXML);
            }
        }

        /// <summary>
        ///  Report the status
        /// </summary>
        /// <param name="statusXML"> XML information </param>
        private void ReportStatus(string statusXML)
        {
            if (OnReportStatus != null)
            {
                OnReportStatus(statusXML);
            }
        }

        /// <summary>
        ///  Report the progress
        /// </summary>
        /// <param name="value"> Value of the progress </param>
        private void ReportProgress(int value)
        {
            // Values outside 0 to 100 are dropped without notice, so callers may let myProgress
            // run past 100.
            if ((OnReportProgress != null) && (value >= 0) && (value <= 100))
            {
                OnReportProgress(value);
            }
        }
        #endregion

        private void OnOptionResetProgress(int progress)
        {
            myProgress += 1;
            ReportProgress(myProgress);
        }

        private void OnReportProgressUpdate(int progress)
        {
            // The upgrader's value replaces myProgress rather than adding to it, so later steps
            // continue from where the upgrader left off until UpdateReceiverFirmware sets 98.
            myProgress = progress;
            ReportProgress(myProgress);
        }

        private void OnReportStatusUpdate(string status)
        {
            // Maps the upgrader's status text onto six numbered stages by substring, checked in
            // order: CUFlashloader, CUFirmware, Bluetooth, then RUFirmware, where phase 2 picks
            // the later stage of the last two pairs. Unmatched text falls back to the generic
            // updating status. The raw text is always logged, which needs the log to be open
            // during the upgrade.
            if (status.Contains("CUFlashloader"))
            {
                ReportStatus(FillXMLStatus(LanravanDefinitions.TIMStatusCodeEnum.TIMStatusFirmwareUpdating1_6).ToString());
            }
            else if (status.Contains("CUFirmware"))
            {
                ReportStatus(FillXMLStatus(LanravanDefinitions.TIMStatusCodeEnum.TIMStatusFirmwareUpdating2_6).ToString());
            }
            else if (status.Contains("Bluetooth"))
            {
                if (status.Contains("phase 2"))
                {
                    ReportStatus(FillXMLStatus(LanravanDefinitions.TIMStatusCodeEnum.TIMStatusFirmwareUpdating4_6).ToString());
                }
                else
                {
                    ReportStatus(FillXMLStatus(LanravanDefinitions.TIMStatusCodeEnum.TIMStatusFirmwareUpdating3_6).ToString());
                }
            }
            else if (status.Contains("RUFirmware"))
            {
                if (status.Contains("phase 2"))
                {
                    ReportStatus(FillXMLStatus(LanravanDefinitions.TIMStatusCodeEnum.TIMStatusFirmwareUpdating6_6).ToString());
                }
                else
                {
                    ReportStatus(FillXMLStatus(LanravanDefinitions.TIMStatusCodeEnum.TIMStatusFirmwareUpdating5_6).ToString());
                }
            }
            else
            {
                ReportStatus(FillXMLStatus(LanravanDefinitions.TIMStatusCodeEnum.TIMStatusFirmwareUpdating).ToString());
            }
            Communication.MyLog.WriteLine(status);
        }

        private int GetLatestNDigits(int N, int number)
        {
            // Returns number modulo 10 to the power N when it has more than N digits, otherwise
            // the number itself. The digit count is floor(log10(number)) + 1, so 433125000 has 9
            // digits and gives 25000 for N = 5, while 1234 comes back unchanged. Zero is handled
            // first because its logarithm is undefined.
            if (number == 0)
            {
                return number;
            }
            int digits = (int)Math.Floor(Math.Log10(number) + 1);
            if (digits > N)
            {
                return (number % (int)Math.Pow(10, N));
            }
            return number;
        }

        /// <summary>
        /// Change the baud rate of the device
        /// </summary>
        /// <returns>
        /// False: Success
        /// True: Failure
        /// </returns>
        private bool ChangeBaudRate(int baudrate, ref string errorMessage)
        {
            // Returns true on failure, the reverse of the other helpers. The device is put into
            // pipe mode, sent an SL%B command with 8 data bits, no parity and one stop bit, and
            // must answer with text containing OK. Pipe mode is disabled in finally on every path.
            // Only the device rate changes; callers set the host port rate themselves afterwards.
            bool error = false;

            try
            {
                Communication.MyLog.WriteLine(string.Format("Changing the baude rate to {0}Bds", baudrate));

                SFRLWrapperErrorCodeEnum errorCode = CommunicationManager.MainSFRLManager.EnablePipeMode();
                if (errorCode != SFRLWrapperErrorCodeEnum.Success)
                {
                    errorMessage = string.Format("Fail to enable pipe mode: {0}", SFRLWrapperGetEnumString.GetErrorCodeString(errorCode));
                    error = true;
                }
                else
                {
                    //Speed must be 9600, 19200, 38400, 57600, 115200
                    string returnedText = "";
                    errorCode = CommunicationManager.MainSFRLManager.SendSLCommand(string.Format("SL%B={0},8,N,1\r", baudrate), true, true, ref returnedText);
                    if ((errorCode != SFRLWrapperErrorCodeEnum.Success) || (!returnedText.Contains("OK")))
                    {
                        errorMessage = string.Format("Fail to change the device baud rate: {0}({1}/{2})", baudrate, errorCode, returnedText);
                        error = true;
                    }
                }
                return error;
            }
            catch (Exception e)
            {
                errorMessage = string.Format("Fail to change the device baud rate ({0}Bds)", e.Message);
                error = true;
                return error;
            }
            finally
            {
                CommunicationManager.MainSFRLManager.DisablePipeMode();
            }
        }

        private bool IsBluetoothDisableSupported(string fwVersion)
        {
            // Returns false when the version text contains any listed string, and true otherwise.
            // Matching is by substring, so a version text with extra text before or after a listed
            // version still matches.
            foreach (string fw in myFWVersionBTDisableNotSupported)
            {
                if (fwVersion.Contains(fw))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
