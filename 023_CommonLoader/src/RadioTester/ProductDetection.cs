/*
 * Identifies which GNSS receiver and radio are attached to the primary or secondary link and
 * records the results in the detected settings that CommunicationManager keeps for that link.
 * Detect is the entry point: it first queries the receiver with DCOL commands, then, depending on
 * the model found, puts the receiver into radio service mode or pipe mode and identifies the radio
 * through XDL command mode or through the SRL manager; with no receiver it tries the radio
 * directly. All steps share the link's serial port, command objects and detected settings, so each
 * step relies on the port state and baud rate the previous one leaves behind. Failures are
 * reported through MyError and MyMessage rather than exceptions, and MyCancel is checked before
 * each detection step and passed to the command calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Threading;


namespace RadioTester {

    class ProductDetection {

        /// <summary>
        /// Text of the last failure; Detect and the steps write it directly or through ref
        /// parameters, and Detect does not clear it when a new run starts.
        /// </summary>
        private string myMessage = "";
        /// <summary>
        /// Only ever set to true in this class; Detect reads it before assigning a radio type, so
        /// it must be false at that point for the assignment to run.
        /// </summary>
        private bool myError = false;
        /// <summary>
        /// Being a bool, its value is copied into each command call when the call is made, so a
        /// change during a call is only seen by later checks and calls.
        /// </summary>
        private bool myCancel = false;

        /// <summary>
        /// Rates tried by LookingForBaudRate after the port's current rate, in this order; a rate
        /// equal to the current one is skipped so no rate is tried twice.
        /// </summary>
        private List<int> myAvailableMikimotoBaudRate = new List<int> { 115200, 38400, 19200, 9600 };
        /// <summary>
        /// Raised with a short title at the start of the GNSS, XDL and SRL detection steps so a
        /// listener can show which step is running.
        /// </summary>
        public event System.EventHandler<CommonLoader.EventArgs<string>> OngoingDetectionTitleEvent;


        /// <summary>
        /// Set by Detect once RunPipeMode succeeds; reset to false at the start of each Detect.
        /// </summary>
        private bool myIsPipeModeActivated = false;
        /// <summary>
        /// Set by Detect after service mode is entered, even when the following XDL detection
        /// fails; reset at the start of each Detect.
        /// </summary>
        private bool myIsServiceModeActivated = false;
        /// <summary>
        /// Radio port taken from byte 46 of the receiver's options answer in RunPipeMode; stays 0
        /// when pipe mode is not run or that byte is not read.
        /// </summary>
        private byte myRadioPortNumber = 0;


        public string MyMessage
        {
            get
            {
                return myMessage;
            }
            set
            {
                myMessage = value;
            }
        }

        public bool MyError
        {
            get
            {
                return myError;
            }
            set
            {
                myError = value;
            }
        }

        public bool MyCancel
        {
            get
            {
                return myCancel;
            }
            set
            {
                myCancel = value;
            }
        }

        public bool MyIsPipeModeActivated
        {
            get { return myIsPipeModeActivated; }
            set { myIsPipeModeActivated = value; }
        }

        public bool MyIsServiceModeActivated
        {
            get { return myIsServiceModeActivated; }
            set { myIsServiceModeActivated = value; }
        }

        public byte MyRadioPortNumber
        {
            get { return myRadioPortNumber; }
            set { myRadioPortNumber = value; }
        }


        /// <summary>
        /// Runs the whole detection for the link chosen by isPrimary and does not throw: exceptions
        /// are caught and turned into MyMessage with MyError set. hostLimitConfiguration is only
        /// passed on to the SRL manager's Start. Results are read afterwards from the link's
        /// detected settings and from the MyIs flags and MyRadioPortNumber.
        /// </summary>
        public void Detect(TextWriter log, bool isPrimary, SFRLManager.HostLimitEnum hostLimitConfiguration = SFRLManager.HostLimitEnum.Full)
        {
            string message = "";
            // Flags and port number describe only the current run, so they are cleared before
            // anything can fail; myError and myMessage are not cleared.
            myIsServiceModeActivated = false;
            myIsPipeModeActivated = false;
            myRadioPortNumber = 0;

            try
            {

                // Model and radio type are cleared first so a failure at any later step leaves
                // NONE rather than a previous result.
                CommunicationManager.GetDetectedSettings(isPrimary).ModelName = CommonLoader.Receiver.ProductTypesEnum.NONE;
                CommunicationManager.GetDetectedSettings(isPrimary).RadioType = CommonLoader.Receiver.RadioTypesEnum.NONE;

                // Receives the receiver's own port number, 1-based, from DetectGNSSReceiver;
                // RunPipeMode needs it to open the pipe between that port and the radio port.
                byte based1PortID = 1;
                // On success DetectGNSSReceiver leaves the port open at the receiver's baud rate,
                // which RunPipeMode uses without reopening the port.
                if (DetectGNSSReceiver(log, isPrimary, out based1PortID, ref message))
                {
                    // These models reach their radio through service mode, after which the radio
                    // is read with XDL commands at 38400.
                    if (CommunicationManager.GetDetectedSettings(isPrimary).ModelName == CommonLoader.Receiver.ProductTypesEnum.SP85 || CommonLoader.Receiver.IsReceiverTypeBP4(CommunicationManager.GetDetectedSettings(isPrimary).ModelName)
                        || CommonLoader.Receiver.IsReceiverTypeSP60(CommunicationManager.GetDetectedSettings(isPrimary).ModelName))
                    {

                        // SwitchInServiceMode fails only when it catches an exception; its text
                        // goes straight into myMessage.
                        if (!SwitchInServiceMode(log, isPrimary, ref myMessage))
                        {
                            myError = true;
                        }
                        else
                        {
                            // Radio in service mode has a fix baudrate
                            CommunicationManager.GetSerialPort(isPrimary).BaudRate = 38400;
                            // DetectXDLRadio opens the port itself when needed and sets RadioType
                            // to XDL or ADLVantage on success.
                            if (!DetectXDLRadio(log, isPrimary, ref myMessage))
                            {
                                myError = true;
                            }
                            // Set whatever the XDL result, because the receiver has already been
                            // switched into service mode.
                            myIsServiceModeActivated = true;
                        }

                    }
                    else 
                    if (CommunicationManager.GetDetectedSettings(isPrimary).ModelName == CommonLoader.Receiver.ProductTypesEnum.R12i)
                    {
                        // R12i opens the pipe without SRL wrapping (isWithSRL false), and its
                        // radio is then read with XDL commands at 38400 like the service-mode
                        // models.
                        if (!RunPipeMode(log, based1PortID, false, isPrimary, ref myMessage) )
                        {
                            myError = true;
                            if (log != null)
                                log.WriteLine(myMessage);
                        }
                        else
                        {
                            myIsPipeModeActivated = true;

                            // Some radio in pipe mode have a fix baudrate
                            CommunicationManager.GetSerialPort(isPrimary).BaudRate = 38400;
                            if (!DetectXDLRadio(log, isPrimary, ref myMessage))
                            {
                                myError = true;
                            }
                        }
                        
                    }
                    else
                    {
                        // All other radio with SFRL and we must deal with pipe mode
                        if (CommunicationManager.GetDetectedSettings(isPrimary).ModelName == CommonLoader.Receiver.ProductTypesEnum.R780
                            || CommunicationManager.GetDetectedSettings(isPrimary).ModelName == CommonLoader.Receiver.ProductTypesEnum.R781
                            || CommunicationManager.GetDetectedSettings(isPrimary).ModelName == CommonLoader.Receiver.ProductTypesEnum.R980
                            || CommunicationManager.GetDetectedSettings(isPrimary).ModelName == CommonLoader.Receiver.ProductTypesEnum.SP100
                            || CommunicationManager.GetDetectedSettings(isPrimary).ModelName == CommonLoader.Receiver.ProductTypesEnum.MPS566_2
                            || CommunicationManager.GetDetectedSettings(isPrimary).ModelName == CommonLoader.Receiver.ProductTypesEnum.R750_2)
                        {
                            // These models get SRL wrapping on the receiver before the pipe is
                            // opened, then the radio is identified by the SRL manager, which sets
                            // RadioType to MIKIMOTO when the family matches.
                            if (!RunPipeMode(log, based1PortID, true, isPrimary, ref myMessage))
                            {
                                myError = true;
                                if (log != null)
                                    log.WriteLine(myMessage);
                            }
                            else
                            {
                                myIsPipeModeActivated = true;
                                if (!DetectSFRLRadio(log, isPrimary, hostLimitConfiguration, ref myMessage))
                                {
                                    myError = true;
                                }
                            }
                        }

                        // Assigns a fixed radio type to models whose radio follows from the model
                        // alone and rejects any other model outside the SRL list. Example: an
                        // SPS855 whose radio name contains "900" was recorded as SPS855T by
                        // DetectGNSSReceiver and gets SPS855_900 here; a plain SPS855 falls
                        // through to the last case and is rejected.
                        if (!myError)
                        {
                            if (CommunicationManager.GetDetectedSettings(isPrimary).ModelName == CommonLoader.Receiver.ProductTypesEnum.SPS855T
                                || CommunicationManager.GetDetectedSettings(isPrimary).ModelName == CommonLoader.Receiver.ProductTypesEnum.SNB900)
                            {
                                CommunicationManager.GetDetectedSettings(isPrimary).RadioType = CommonLoader.Receiver.RadioTypesEnum.SPS855_900;
                            }
                            else
                            if (CommunicationManager.GetDetectedSettings(isPrimary).ModelName == CommonLoader.Receiver.ProductTypesEnum.R10)
                            {
                                CommunicationManager.GetDetectedSettings(isPrimary).RadioType = CommonLoader.Receiver.RadioTypesEnum.MDS_400;
                            }
                            else
                            if (CommunicationManager.GetDetectedSettings(isPrimary).ModelName == CommonLoader.Receiver.ProductTypesEnum.R12i)
                            {
                                CommunicationManager.GetDetectedSettings(isPrimary).RadioType = CommonLoader.Receiver.RadioTypesEnum.XDL;
                            }
                            else 
                            if (CommunicationManager.GetDetectedSettings(isPrimary).ModelName != CommonLoader.Receiver.ProductTypesEnum.R780
                            && CommunicationManager.GetDetectedSettings(isPrimary).ModelName != CommonLoader.Receiver.ProductTypesEnum.R781
                            && CommunicationManager.GetDetectedSettings(isPrimary).ModelName != CommonLoader.Receiver.ProductTypesEnum.R980
                            && CommunicationManager.GetDetectedSettings(isPrimary).ModelName != CommonLoader.Receiver.ProductTypesEnum.SP100
                            && CommunicationManager.GetDetectedSettings(isPrimary).ModelName != CommonLoader.Receiver.ProductTypesEnum.MPS566_2
                            && CommunicationManager.GetDetectedSettings(isPrimary).ModelName != CommonLoader.Receiver.ProductTypesEnum.R750_2)
                            {
                                // isPrimary false selects the reference-radio wording of the same
                                // error.
                                if (!isPrimary)
                                {
                                    myMessage = "Your radio is not supported as reference radio.";
                                }
                                else
                                {
                                    myMessage = "Your radio is not supported.";
                                }

                                myError = true;
                            }

                        }
                    }

                }
                else
                {
                    // No receiver
                    if (message.Contains("unknown"))
                    {
                        myError = true;
                        myMessage = message;
                    }
                    else 
                    if (!DetectXDLRadio(log, isPrimary, ref myMessage) && !DetectSFRLRadio(log, isPrimary, hostLimitConfiguration, ref message))
                    {
                        // No radio detected
                        myError = true;
                        myMessage = message;
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception escaping the steps ends detection with its text as the message.
                myMessage = ex.Message;
                myError = true;
            }
        }

        /// <summary>
        /// Identifies a radio through the link's SRL manager. It first searches for a baud rate at
        /// which the radio enters command mode, then starts the manager; on success the manager is
        /// left started, on failure it is stopped unless it reports boot-loader mode. Returns false
        /// on cancel without touching message.
        /// </summary>
        private bool DetectSFRLRadio(TextWriter log, bool isPrimary, SFRLManager.HostLimitEnum hostLimitConfiguration, ref string message)
        {
            bool anError = false;

            if (myCancel)
                return false;

            try
            {
                if (OngoingDetectionTitleEvent != null)
                    OngoingDetectionTitleEvent(this, new CommonLoader.EventArgs<string>("TR400/900 Radio Detection"));


                if (log != null)
                    log.WriteLine("Detecting radio through SRL...");

                if (log != null)
                {
                    if (isPrimary)
                        log.WriteLine("Starting main SRL...");
                    else
                        log.WriteLine("Starting secondary SRL...");
                }


                // LookingForBaudRate returns false only when an exception occurred; when no rate
                // answers it still returns true, with the port closed at its saved rate, and Start
                // is called anyway.
                if (!LookingForBaudRate(log, isPrimary, ref message))
                {
                    // Not success. Message have been updated.
                    return false;
                }

                // The port was closed by LookingForBaudRate and carries the rate it found, or the
                // saved rate, when Start is called.
                SFRLProxy.SFRLWrapperErrorCodeEnum errorCode =  CommunicationManager.GetSFRLManager(isPrimary).Start(true, hostLimitConfiguration, 0);

                // HostChannelUnknown is retried once: the manager is stopped and started again,
                // and whatever the second Start returns, including the same code, goes to the
                // check below.
                if (errorCode == SFRLProxy.SFRLWrapperErrorCodeEnum.SFRLWrapperErrorCode_HostChannelUnknown)
                {
                    if (log != null)
                        log.WriteLine(SFRLProxy.SFRLWrapperGetEnumString.GetErrorCodeString(errorCode));
                    
                    CommunicationManager.GetSFRLManager(isPrimary).Stop();
                    // Be sure to resend everything at the proper baud rate
                    errorCode = CommunicationManager.GetSFRLManager(isPrimary).Start(true, hostLimitConfiguration, 0);

                }

                if (errorCode != SFRLProxy.SFRLWrapperErrorCodeEnum.SFRLWrapperErrorCode_Success)
                {
                    anError = true;
                    message = SFRLProxy.SFRLWrapperGetEnumString.GetErrorCodeString(errorCode);
                }
                else
                {

                    // Only the TransEuropa family is accepted and mapped to MIKIMOTO; any other
                    // family is an error.
                    if (CommunicationManager.GetSFRLManager(isPrimary).MRadioFamily == SFRLProxy.SFRLWrapperRadioFamilyEnum.SFRLWrapperRadioFamily_TransEuropaFamily)
                    {
                        CommunicationManager.GetDetectedSettings(isPrimary).RadioType = CommonLoader.Receiver.RadioTypesEnum.MIKIMOTO;
                    }
                    else
                    if (CommunicationManager.GetSFRLManager(isPrimary).MRadioFamily != SFRLProxy.SFRLWrapperRadioFamilyEnum.SFRLWrapperRadioFamily_TransEuropaFamily)
                    {
                        anError = true;
                        message = "Radio not supported yet";
                    }

                    if (!anError && log != null)
                    {
                        log.WriteLine(string.Format("SRL radio family detected: {0}.", CommunicationManager.GetSFRLManager(isPrimary).MRadioFamily.ToString()));

                        log.WriteLine(string.Format("SRL version v{0}.", CommunicationManager.GetSFRLManager(isPrimary).GetSFRLVersion()));
                    }
                }

            }
            catch (Exception ex)
            {
                anError = true;
                message = string.Format("Error detecting radio through SRL: {0}", ex.Message);
            }
            finally
            {
                // On any error, including a failed Start or an exception, the manager is stopped,
                // except when it reports boot-loader mode.
                if (anError)
                {
                    if (log != null)
                    {
                        if (isPrimary)
                            log.WriteLine("Stopping main SRL...");
                        else
                            log.WriteLine("Stopping secondary SRL...");
                    }

                    if(!CommunicationManager.GetSFRLManager(isPrimary).MyIsBootLoader)
                        CommunicationManager.GetSFRLManager(isPrimary).Stop();
                }
            }

            return !anError;
        }

        /// <summary>
        /// Identifies a radio that answers XDL commands on the link's serial port at its current
        /// baud rate, which the caller sets beforehand. It enters command mode, reads the model id,
        /// maps the radio name to a type and leaves command mode. On success the port stays open;
        /// after an error an open port is closed.
        /// </summary>
        private bool DetectXDLRadio(TextWriter log, bool isPrimary, ref string message)
        {
            bool anError = false;

            if (myCancel)
                return false;

            try
            {
                if (OngoingDetectionTitleEvent != null)
                    OngoingDetectionTitleEvent(this, new CommonLoader.EventArgs<string>("TDL/ADL Detection"));


                if (log != null)
                    log.WriteLine("Detecting XDL radio...");


                if (!CommunicationManager.GetSerialPort(isPrimary).IsOpen)
                {
                    CommunicationManager.GetSerialPort(isPrimary).Open();
                }

                // The PASH, DCOL and XDL command objects are initialized before the exchange; DCOL
                // and XDL are initialized again in finally whatever the outcome.
                CommunicationManager.GetPASHCommands(isPrimary).Initialize();
                CommunicationManager.GetDCOLCommands(isPrimary).Initialize();
                CommunicationManager.GetXDLRadioCommands(isPrimary).Initialize();

                if (log != null)
                    log.WriteLine("Entering command mode...");

                // Waits one second after EnterCommandMode before querying the model id;
                // EnterCommandMode's result is not checked, so a radio that did not enter command
                // mode shows up as a failed GetModelId.
                CommunicationManager.GetXDLRadioCommands(isPrimary).EnterCommandMode(CommunicationManager.GetSerialPort(isPrimary), myCancel, true);
                Thread.Sleep(1000);

                if (CommunicationManager.GetXDLRadioCommands(isPrimary).GetModelId(CommunicationManager.GetSerialPort(isPrimary), myCancel) == CommonLoader.Commands.CommandResultsEnum.OK)
                {
                    // Exact, case-sensitive matches: "ADLV" maps to ADLVantage and "XDL" to XDL;
                    // any other name is an error.
                    if (CommunicationManager.GetXDLRadioCommands(isPrimary).MyRadioName == "ADLV")
                    {
                        CommunicationManager.GetDetectedSettings(isPrimary).RadioType = CommonLoader.Receiver.RadioTypesEnum.ADLVantage;
                    }
                    else
                    if ( CommunicationManager.GetXDLRadioCommands(isPrimary).MyRadioName == "XDL")
                    {
                        CommunicationManager.GetDetectedSettings(isPrimary).RadioType = CommonLoader.Receiver.RadioTypesEnum.XDL;
                    }
                    else
                    {
                        anError = true;
                        message = "Radio not supported yet";
                    }

                    if (!anError && log != null)
                    {
                        log.WriteLine(string.Format("XDL radio detected: {0}.", CommunicationManager.GetDetectedSettings(isPrimary).RadioType.ToString()));

                    }

                }
                else
                {
                    anError = true;
                    message = "Error to detect the radio";
                }


                if (log != null)
                    log.WriteLine("Leaving command mode...");

                // Reached whenever no exception occurred, so command mode is left on both the
                // matched and unmatched paths.
                CommunicationManager.GetXDLRadioCommands(isPrimary).LeaveCommandMode(CommunicationManager.GetSerialPort(isPrimary), myCancel,false, true);
            }
            catch (Exception ex)
            {
                anError = true;
                message = string.Format("Error detecting XDL radio: {0}", ex.Message);
            }
            finally
            {
                // After an error with the port still open, three '-' characters are written 1 ms
                // apart before the port is closed.
                if (anError && CommunicationManager.GetSerialPort(isPrimary).IsOpen)
                {
                    CommunicationManager.GetSerialPort(isPrimary).Write("-");
                    Thread.Sleep(1);
                    CommunicationManager.GetSerialPort(isPrimary).Write("-");
                    Thread.Sleep(1);
                    CommunicationManager.GetSerialPort(isPrimary).Write("-");
                    Thread.Sleep(1);

                    CommunicationManager.GetSerialPort(isPrimary).Close();
                }
                CommunicationManager.GetDCOLCommands(isPrimary).Initialize();
                CommunicationManager.GetXDLRadioCommands(isPrimary).Initialize();
            }

            return !anError;
        }


        /// <summary>
        /// Identifies the GNSS receiver with DCOL commands and copies its model, serial number,
        /// firmware versions and dates into the detected settings. It tries 9600 baud first, then
        /// the port's own rate, and then moves the port to the rate the receiver reports. On
        /// success the port stays open at that rate; on any error it is closed and set back to the
        /// starting rate. based1PortID stays 1 when no receiver answers.
        /// </summary>
        private bool DetectGNSSReceiver(TextWriter log, bool isPrimary, out byte based1PortID, ref string message)
        {
            bool anError = false;

            based1PortID = 1;

            if (myCancel)
                return false;


            // Used both as the second rate to try and as the rate restored on failure.
            int oldBaudRate = CommunicationManager.GetSerialPort(isPrimary).BaudRate;

            try
            {
                if (OngoingDetectionTitleEvent != null)
                    OngoingDetectionTitleEvent(this, new CommonLoader.EventArgs<string>("GNSS Receiver Detection"));


                if (log != null)
                    log.WriteLine("Detecting GNSS receiver with DCOL commands...");

                // Receiver detection first at 9600 whatever the baud rate is
                CommunicationManager.GetSerialPort(isPrimary).BaudRate = 9600;

                if (!CommunicationManager.GetSerialPort(isPrimary).IsOpen)
                {
                    CommunicationManager.GetSerialPort(isPrimary).Open();
                }

                CommunicationManager.GetDCOLCommands(isPrimary).Initialize();
                // First we assume that the port baudrate is 9600
                bool switch9600Baudrate = false;

                // OK here means the receiver answered at 9600, so the port's original rate is not
                // tried.
                if (CommunicationManager.GetDCOLCommands(isPrimary).RequestHardwareBreakRet(CommunicationManager.GetSerialPort(isPrimary), myCancel) == CommonLoader.Commands.CommandResultsEnum.OK)
                {
                    switch9600Baudrate = true;
                }

                // We need to try if the user have previously setup the GNSS port to 9600 bauds
                if (!switch9600Baudrate)
                {
                    // Example: a port set to 115200 is tried at 9600 first; on failure it is
                    // closed, set back to 115200 and reopened for RequestBreakRet. When both fail,
                    // the text goes to myMessage rather than to the message parameter.
                    CommunicationManager.GetSerialPort(isPrimary).Close();

                    CommunicationManager.GetSerialPort(isPrimary).BaudRate = oldBaudRate;

                    CommunicationManager.GetSerialPort(isPrimary).Open();

                    if (CommunicationManager.GetDCOLCommands(isPrimary).RequestBreakRet(CommunicationManager.GetSerialPort(isPrimary), myCancel) != CommonLoader.Commands.CommandResultsEnum.OK)
                    {
                        anError = true;
                        myMessage = "Request BREAKETRET failed";
                    }
                }

                if (!anError)
                {

                    // MyBaudRate of 0 leaves the port at the rate that answered; any other value
                    // reopens the port at that rate, which the following steps then use.
                    if (CommunicationManager.GetDCOLCommands(isPrimary).MyBaudRate != 0)
                    {
                        if (log != null)
                            log.WriteLine(string.Format("Changing the baud rate to {0}...", CommunicationManager.GetDCOLCommands(isPrimary).MyBaudRate));

                        // Changing the baud rate of the port to match with the one of the receiver
                        CommunicationManager.GetSerialPort(isPrimary).Close();
                        CommunicationManager.GetSerialPort(isPrimary).BaudRate = CommunicationManager.GetDCOLCommands(isPrimary).MyBaudRate;
                        CommunicationManager.GetSerialPort(isPrimary).Open();

                    }


                    // The radio break request is made only for product names containing "SPS855";
                    // its failure is only logged, and MyRadioName is then logged and checked
                    // below.
                    if (CommunicationManager.GetDCOLCommands(isPrimary).MyProductName.Contains("SPS855"))
                    {
                        if (CommunicationManager.GetDCOLCommands(isPrimary).RequestRadioBreakRet(CommunicationManager.GetSerialPort(isPrimary), myCancel) != CommonLoader.Commands.CommandResultsEnum.OK)
                        {
                            if (log != null)
                                log.WriteLine("Request radio breakret failed");
                        }

                        if (log != null)
                            log.WriteLine(string.Format("Radio Name: {0}", CommunicationManager.GetDCOLCommands(isPrimary).MyRadioName));
                    }

                    // When the name maps to NONE, the unknown-receiver error is raised below,
                    // after output has been stopped.
                    CommunicationManager.GetDetectedSettings(isPrimary).ModelName = CommonLoader.Receiver.GetProductEnum(CommunicationManager.GetDCOLCommands(isPrimary).MyProductName);

                    // An SPS855 whose radio name contains "900" is recorded as SPS855T, which
                    // Detect maps to the SPS855_900 radio type.
                    if (CommunicationManager.GetDetectedSettings(isPrimary).ModelName == CommonLoader.Receiver.ProductTypesEnum.SPS855 && CommunicationManager.GetDCOLCommands(isPrimary).MyRadioName.Contains("900"))
                    {
                        CommunicationManager.GetDetectedSettings(isPrimary).ModelName = CommonLoader.Receiver.ProductTypesEnum.SPS855T;
                    }

                    CommunicationManager.GetDetectedSettings(isPrimary).SerialNumber = CommunicationManager.GetDCOLCommands(isPrimary).MySerialNumber;
                    CommunicationManager.GetDetectedSettings(isPrimary).FirmwareVersion = CommunicationManager.GetDCOLCommands(isPrimary).MyVersionMSLFW;
                    CommunicationManager.GetDetectedSettings(isPrimary).FirmwareBDVersion = CommunicationManager.GetDCOLCommands(isPrimary).MyVersionBDFW;

                    CommunicationManager.GetDetectedSettings(isPrimary).FirmwareDate = CommunicationManager.GetDCOLCommands(isPrimary).MyDateMSLFirmware;
                    CommunicationManager.GetDetectedSettings(isPrimary).FirmwareBDDate = CommunicationManager.GetDCOLCommands(isPrimary).MyDateBDFirmware;


                    // My0BasedPortID is 0-based; adding 1 gives the 1-based id RunPipeMode passes
                    // to ConfigurePipeMode. Example: 2 gives 3. The byte cast wraps 255 to 0.
                    based1PortID = (byte)(CommunicationManager.GetDCOLCommands(isPrimary).My0BasedPortID + 1);

                    // To avoid any strange string parsing
                    CommunicationManager.GetDCOLCommands(isPrimary).RequestStopAllOutput(CommunicationManager.GetSerialPort(isPrimary), 0, myCancel);
                    // Output is stopped on ports 0 and 1 and on the receiver's own port; when the
                    // own port is 0 or 1 that port is stopped twice.
                    CommunicationManager.GetDCOLCommands(isPrimary).RequestStopAllOutput(CommunicationManager.GetSerialPort(isPrimary), 1, myCancel);
                    CommunicationManager.GetDCOLCommands(isPrimary).RequestStopAllOutput(CommunicationManager.GetSerialPort(isPrimary), CommunicationManager.GetDCOLCommands(isPrimary).My0BasedPortID, myCancel);
                    CommunicationManager.GetDCOLCommands(isPrimary).Initialize();

                    if (CommunicationManager.GetDetectedSettings(isPrimary).ModelName == CommonLoader.Receiver.ProductTypesEnum.NONE)
                    {
                        // This text contains "unknown", which Detect checks to skip direct radio
                        // detection.
                        message = string.Format("Receiver unknown: {0}.", CommunicationManager.GetDCOLCommands(isPrimary).MyProductName);
                        anError = true;
                    }
                    else
                    {
                        if (log != null)
                            log.WriteLine(string.Format("Receiver: {0}.", CommunicationManager.GetDCOLCommands(isPrimary).MyProductName.ToString()));
                    }
                }
            }
            catch (Exception ex)
            {
                anError = true;
                message = string.Format("Error detecting the receiver: {0}", ex.Message);
            }
            finally
            {
                // On success the port is left open at the receiver's rate for the next steps; only
                // failure closes it and restores oldBaudRate.
                if (anError)
                {
                    if (CommunicationManager.GetSerialPort(isPrimary).IsOpen)
                    {
                        CommunicationManager.GetSerialPort(isPrimary).Close();
                    }

                    // Need to go back to original baud rate
                    if (log != null)
                        log.WriteLine(string.Format("Baud rate, go back to {0}...", oldBaudRate));
                    
                    CommunicationManager.GetSerialPort(isPrimary).BaudRate = oldBaudRate;
                }

                CommunicationManager.GetDCOLCommands(isPrimary).Initialize();
            }

            return !anError;
        }

        /// <summary>
        /// Opens the port if needed, asks the receiver through a PASH command to put its radio in
        /// service mode for the detected model, then waits 6 s. The request's result is not
        /// checked: only an exception makes this return false, and then the port is closed.
        /// </summary>
        private bool SwitchInServiceMode(TextWriter log, bool isPrimary, ref string message)
        {
            bool anError = false;

            try
            {

                if (log != null)
                    log.WriteLine("Switching in Service Mode...");


                if (!CommunicationManager.GetSerialPort(isPrimary).IsOpen)
                {
                    CommunicationManager.GetSerialPort(isPrimary).Open();
                }

                CommunicationManager.GetPASHCommands(isPrimary).RequestRadioServiceMode(CommunicationManager.GetSerialPort(isPrimary), myCancel, CommunicationManager.GetDetectedSettings(isPrimary).ModelName);
                Thread.Sleep(6000);
            }
            catch (Exception ex)
            {
                message = ex.Message;
                anError = true;
            }
            finally
            {
                if (anError)
                {
                    if (CommunicationManager.GetSerialPort(isPrimary).IsOpen)
                    {
                        CommunicationManager.GetSerialPort(isPrimary).Close();
                    }
                }
            }

            return !anError;
        }


        /// <summary>
        /// Reads the receiver's options to find the radio's port number, optionally sets up SRL
        /// wrapping, then configures pipe mode between receiver port based1PortID and that radio
        /// port. It sends on the port as the caller left it and does not open it. Any error closes
        /// the port.
        /// </summary>
        private bool RunPipeMode(TextWriter log, byte based1PortID,bool isWithSRL, bool isPrimary, ref string message)
        {
            bool anError = false;

            try
            {
                if (log != null)
                    log.WriteLine("Launching the pipe mode...");

                CommunicationManager.GetDCOLCommands(isPrimary).Initialize();
                if (CommunicationManager.GetDCOLCommands(isPrimary).RequestOptions(CommunicationManager.GetSerialPort(isPrimary), myCancel, 1) == CommonLoader.Commands.CommandResultsEnum.OK)
                {
                    // The answer must have at least 47 bytes so indexes 33 and 46 exist: a length
                    // of 46 is rejected, 47 is accepted.
                    if (CommunicationManager.GetDCOLCommands(isPrimary).MyAnswerLength <= 46)
                    {
                        anError = true;
                        message = string.Format("Get options, wrong size: {0}", CommunicationManager.GetDCOLCommands(isPrimary).MyAnswerLength);
                    }
                    else
                    if ((CommunicationManager.GetDCOLCommands(isPrimary).MyAnswer[33] & 64) == 64)
                    {

                        // Reached when bit 0x40 of byte 33 is set; only then is byte 46 taken as
                        // the radio port. Example: byte 33 = 0x41 passes since 0x41 & 64 = 64,
                        // while 0x3F gives 0 and no radio is reported.
                        myRadioPortNumber = CommunicationManager.GetDCOLCommands(isPrimary).MyAnswer[46];
                        if (log != null)
                            log.WriteLine(string.Format("Radio port number :{0}.", myRadioPortNumber));

                        CommunicationManager.GetTRIMCOMMCommands(isPrimary).Initialize();

                        // With SRL, wrapping is configured first with (2, 2) and its failure ends
                        // here; without SRL the call is skipped by short-circuit and the pipe is
                        // configured directly.
                        if (isWithSRL && CommunicationManager.GetTRIMCOMMCommands(isPrimary).ConfigureSRLWrappingSettings(CommunicationManager.GetSerialPort(isPrimary), myCancel, 2, 2) != CommonLoader.Commands.CommandResultsEnum.OK)
                        {
                            anError = true;
                            message = "Fail to SRL wrapping.";
                        }
                        else
                        if (CommunicationManager.GetDCOLCommands(isPrimary).ConfigurePipeMode(CommunicationManager.GetSerialPort(isPrimary), myCancel,
                            true, based1PortID, myRadioPortNumber, 192) != CommonLoader.Commands.CommandResultsEnum.OK)
                        {
                            // ConfigurePipeMode failed: with SRL the radio is switched on and the
                            // pipe configured once more, and MyRadioSetON records that the radio
                            // was switched on. Without SRL this branch only logs and the return
                            // value stays true.
                            if (log != null)
                                log.WriteLine("Set radio ON");

                            if ( isWithSRL && CommunicationManager.GetTRIMCOMMCommands(isPrimary).ConfigureRadioState(CommunicationManager.GetSerialPort(isPrimary), true, myCancel) == CommonLoader.Commands.CommandResultsEnum.OK)
                            {
                                if (CommunicationManager.GetDCOLCommands(isPrimary).ConfigurePipeMode(CommunicationManager.GetSerialPort(isPrimary), myCancel,
                                    true, based1PortID, myRadioPortNumber, 192) != CommonLoader.Commands.CommandResultsEnum.OK)
                                {
                                    anError = true;
                                    message = "Fail to open the pipe.";
                                }
                                else
                                {
                                    CommunicationManager.GetTRIMCOMMCommands(isPrimary).MyRadioSetON = true;
                                }
                            }
                            else
                            if (isWithSRL)
                            {
                                anError = true;
                                message = "Fail to open the pipe. Fail to set ON the radio";
                            }

                        }
                    }
                    else
                    {
                        if (log != null)
                            log.WriteLine(string.Format("No way to identify the radio port number in RETOPT (Byte 30={0:x2} / Byte 43={1:x2}).", CommunicationManager.GetDCOLCommands(isPrimary).MyAnswer[33], CommunicationManager.GetDCOLCommands(isPrimary).MyAnswer[46]));
                        
                        anError = true;
                        message = string.Format("No radio detected in your {0} GNSS receiver!", CommonLoader.Receiver.GetProductName(CommunicationManager.GetDetectedSettings(isPrimary).ModelName));
                    }

                }
                else
                {
                    anError = true;
                    message = "Fail to get options.";
                }
            }
            catch (Exception ex)
            {
                message = ex.Message;
                anError = true;
            }
            finally
            {
                // The port is closed only on error; on success it stays open for the radio
                // detection that follows.
                if (anError)
                {
                    if (CommunicationManager.GetSerialPort(isPrimary).IsOpen)
                    {
                        CommunicationManager.GetSerialPort(isPrimary).Close();
                    }
                }
            }

            return !anError;
        }


        /// <summary>
        /// Searches for a baud rate at which SharedTools can enter command mode on the radio,
        /// trying the port's current rate first and then each rate of myAvailableMikimotoBaudRate.
        /// The port is always left closed; on success it keeps the found rate, otherwise it goes
        /// back to the saved one. Returns false only on an exception.
        /// </summary>
        private bool LookingForBaudRate(TextWriter log, bool isPrimary, ref string message)
        {
            bool anError = false;
            int savedBaudRate = CommunicationManager.GetSerialPort(isPrimary).BaudRate;
            bool baudRateFound = false;

            try
            {
                //We need to find the baudrate to send BREAKSETSFRL
                if (log != null)
                    log.WriteLine("Looking for baudrate...");


                // Example: saved 38400 gives the order 38400, 115200, 19200, 9600; saved 57600
                // gives 57600, 115200, 38400, 19200, 9600, five tries.
                List<int> testOrder = new List<int>();
                // Try first with last baud rate
                testOrder.Add(savedBaudRate);
                foreach (int aVal in myAvailableMikimotoBaudRate)
                {
                    if (aVal != savedBaudRate)
                        testOrder.Add(aVal);
                }
                foreach ( int aVal in testOrder)
                {

                    // Each try closes the port first, sets the candidate rate, then calls
                    // FastEnterCommandMode with 10 for the link; only its result decides the try.
                    if (CommunicationManager.GetSerialPort(isPrimary).IsOpen)
                        CommunicationManager.GetSerialPort(isPrimary).Close();

                    CommunicationManager.GetSerialPort(isPrimary).BaudRate = aVal;



                    if (SharedTools.FastEnterCommandMode(log,isPrimary, 10))
                    {
                        baudRateFound = true;

                        if (log != null)
                            log.WriteLine(string.Format("Baudrate found: {0}", aVal));

                        // On a match, waits 50 ms and leaves command mode with 1 before ending the
                        // search, so the radio is not left in command mode when the SRL manager
                        // starts.
                        Thread.Sleep(50);

                        SharedTools.LeaveCommandMode(log, isPrimary, 1);
                        break;
                    }

                }

                if (!baudRateFound)
                {
                    message = string.Format("Baudrate not found!");
                    if (log != null)
                        log.WriteLine(message);
                }
            }
            catch (Exception ex)
            {
                // After an exception, command mode is left with 40 as the argument before the
                // error is recorded.
                SharedTools.LeaveCommandMode(log,isPrimary, 40);
                anError = true;
                message = string.Format("Error to look for baudrate: {0}", ex.Message);
            }
            finally
            {
                // The port is closed in every case; only a found rate remains set on it.
                if (CommunicationManager.GetSerialPort(isPrimary).IsOpen)
                    CommunicationManager.GetSerialPort(isPrimary).Close();

                if (anError || !baudRateFound)
                    CommunicationManager.GetSerialPort(isPrimary).BaudRate = savedBaudRate;
            }

            return !anError;
        }
    }
}
