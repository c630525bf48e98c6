/*
 * Connects to a scanner instrument over UDP, unlocks it, reads its configuration, license slots
 * and dates into instance properties, and checks or installs option keys, reporting progress and
 * outcomes as XML. Connect pings two addresses in turn, opens the driver and then blocks on an
 * auto-reset event. That event is set by tryUnlockInstrument, which the instrument-ready handler
 * queues on the thread pool, once the model check passes. GetInstrumentInfo drives Connect and is
 * itself called by CheckInstrumentOptions, which SetInstrumentOptions calls in turn. Each outer
 * caller sets a suppress flag so the inner call stays silent, and clears it in a finally block.
 * While the dummy file named by an environment variable exists, instrument data is loaded from and
 * saved to that JSON file instead of being read from hardware.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;
using XScannerForTIM.Instrument.Base;
using XScannerForTIM.Service;
using static System.BitConverter;

namespace XScannerForTIM.Instrument
{
    /// <summary>
    /// X9 scanner instrument class.
    /// </summary>
    public class XScanner : InstrumentBase
    {
        /// <summary>
        /// Structure containing all root wheel TS instrument properties.
        /// </summary>
        public struct XScannerProperties
        {
            /// <summary> RoboticTS firmware version </summary>
            public string FirmwareVersion;
            /// <summary> RoboticTS minimum firmware version for this application </summary>
            public string FirmwareVersionMin;
            /// <summary> RoboticTS model number (numerical version) </summary>
            public UInt16 ModelNumber;
            /// <summary> RoboticTS model number (string version) </summary>
            public string ModelString;
            /// <summary> RoboticTS display model string </summary>
            public string DisplayModelString;
            /// <summary> Dynamic Instrument Configuration supported</summary>
            public bool DynConfigEnabled;
            /// <summary> RoboticTS option code - enumeration - </summary>
            public FI_IM_DYNAMIC_CONFIGURATION DynConfigEnum;
            /// <summary> RoboticTS option code - ART - </summary>
            public string DynConfigArtCode;
            /// <summary> RoboticTS option code </summary>
            public string DynConfigKeyPlainString;
            /// <summary> RoboticTS option key expiry date </summary>
            public string ExpiryDate;
            /// <summary> RoboticTS serial number </summary>
            public UInt32 SerialNumber;
            /// <summary> RoboticTS production number </summary>
            public string ProductionNumber;
            /// <summary> RoboticTS instrument serial number </summary>
            public string InstrumentSerialNumber;
            /// <summary> RoboticTS instrument name </summary>
            public string InstrumentName;
            /// <summary> RoboticTS brand </summary>
            public string Brand;
            /// <summary> RoboticTS production date </summary>
            public UInt32 ProductionDate;
            /// <summary> RoboticTS installed options </summary>
            public IEnumerable<string> InstrumentOptions;

            /// <summary> RoboticTS option code 1</summary>
            public string DynConfigArtCode_1;
            /// <summary> RoboticTS option key expiry date 1</summary>
            public string ExpiryDate_1;
            /// <summary> RoboticTS option code 2</summary>
            public string DynConfigArtCode_2;
            /// <summary> RoboticTS option key expiry date 2</summary>
            public string ExpiryDate_2;
            /// <summary> RoboticTS option code 3</summary>
            public string DynConfigArtCode_3;
            /// <summary> RoboticTS option key expiry date 3</summary>
            public string ExpiryDate_3;
        }

        /// <summary>
        /// Article codes paired with the display names below; CfgArtCode2CfgName turns these two
        /// codes into those two names and passes any other code through unchanged.
        /// </summary>
        public const string CONFIGURATION_X9_BASE_V1 = "X9-OPT-080";
        public const string CONFIGURATION_X9_PREMIUM_V1 = "X9-OPT-150";
        public const string CONFIGURATION_X9_BASE_V1_STR = "Brimeto X9 Core";
        public const string CONFIGURATION_X9_PREMIUM_V1_STR = "Brimeto X9 Premium";

        /// <summary>
        /// Settings (environment variables) for the instrument's address on USB and on WiFi and
        /// for the file of the dummy mode; the values that the code gives beside them are their
        /// defaults.
        /// </summary>
        public const string UsbAddressSetting = SNPMasterMCPP.CSNPDll.AddressSetting;
        /// <summary>
        /// Name of the environment variable that overrides the address pinged and opened by Connect
        /// on its odd-numbered attempts.
        /// </summary>
        public const string WiFiAddressSetting = "XSCANNER_WIFI_ADDRESS";
        /// <summary>
        /// Name of the environment variable holding the dummy-file path; whether that file exists
        /// switches GetInstrumentInfo and SetInstrumentOptions into file mode.
        /// </summary>
        public const string DummyFileSetting = "XSCANNER_DUMMY_FILE";

        /// <summary>
        /// Returns the environment variable when it is set and the given default otherwise; it is
        /// read anew on every call, so a changed variable takes effect on the next use without a
        /// restart.
        /// </summary>
        private static string Setting(string name, string value) => Environment.GetEnvironmentVariable(name) ?? value;

        /// <summary>
        /// Evaluated on each access, so every File.Exists check in this class looks at the path
        /// that is current at that moment.
        /// </summary>
        private static string DummyFile => Setting(DummyFileSetting, @"C:\Temp\XScannerDummy.json");

        /// <summary> XML keys as string contants. </summary>
        public enum XmlKeys
        {
            /// <summary>
            /// Each member has an entry in XmlDictionary whose text equals the member name; a
            /// member added here without a matching entry would make an indexer lookup of it throw
            /// KeyNotFoundException.
            /// </summary>
            FirmwareVersion,
            FirmwareVersionMin,
            ModelNumber,
            ModelString,
            DisplayModelString,
            LicenseKeySupported,
            LicenseKeyNeeded,
            DynConfigEnum,
            DynConfigArtCode,
            DynConfigKeyPlainString,
            ExpiryDate,
            //Section 1
            SerialNumber,
            ProductionNumber,
            InstrumentSerialNumber,
            InstrumentName,
            Brand,
            ProductionDate,
            DynConfigArtCode_1,
            ExpiryDate_1,
            DynConfigArtCode_2,
            ExpiryDate_2,
            DynConfigArtCode_3,
            ExpiryDate_3
        }

        /// <summary> Internal dictionary for all XML keys. </summary>
        internal static readonly Dictionary<XmlKeys, string> XmlDictionary = new Dictionary<XmlKeys, string>()
        {
            { XmlKeys.FirmwareVersion, "FirmwareVersion" },
            { XmlKeys.FirmwareVersionMin, "FirmwareVersionMin" },
            { XmlKeys.ModelNumber, "ModelNumber" },
            { XmlKeys.ModelString, "ModelString" },
            { XmlKeys.DisplayModelString, "DisplayModelString" },
            { XmlKeys.LicenseKeySupported, "LicenseKeySupported" },
            { XmlKeys.LicenseKeyNeeded, "LicenseKeyNeeded" },
            { XmlKeys.DynConfigEnum, "DynConfigEnum" },
            { XmlKeys.DynConfigArtCode, "DynConfigArtCode" },
            { XmlKeys.DynConfigKeyPlainString, "DynConfigKeyPlainString" },
            { XmlKeys.ExpiryDate, "ExpiryDate" },
            { XmlKeys.SerialNumber, "SerialNumber" },
            { XmlKeys.ProductionNumber, "ProductionNumber" },
            { XmlKeys.InstrumentSerialNumber, "InstrumentSerialNumber" },
            { XmlKeys.InstrumentName, "InstrumentName" },
            { XmlKeys.Brand, "Brand" },
            { XmlKeys.ProductionDate, "ProductionDate" },

            { XmlKeys.DynConfigArtCode_1, "DynConfigArtCode_1" },
            { XmlKeys.ExpiryDate_1, "ExpiryDate_1" },
            { XmlKeys.DynConfigArtCode_2, "DynConfigArtCode_2" },
            { XmlKeys.ExpiryDate_2, "ExpiryDate_2" },
            { XmlKeys.DynConfigArtCode_3, "DynConfigArtCode_3" },
            { XmlKeys.ExpiryDate_3, "ExpiryDate_3" },
        };

        /// <summary> Dynamic configuration to configuration article code. </summary>
        private static readonly Dictionary<FI_IM_DYNAMIC_CONFIGURATION, string> Dict_Config_ConfigArtCode = new Dictionary<FI_IM_DYNAMIC_CONFIGURATION, string>()
        {
            { FI_IM_DYNAMIC_CONFIGURATION.FI_IM_BRIMETO_LABELS, "X9-OPT-150" },
            { FI_IM_DYNAMIC_CONFIGURATION.FI_IM_NIKON_LABELS, "X9-OPT-150" },
            { FI_IM_DYNAMIC_CONFIGURATION.FI_IM_SPECTRA_LABELS, "X9-OPT-150" },
            { FI_IM_DYNAMIC_CONFIGURATION.FI_IM_OEMONLY_LABELS, "Needs license" },
            { FI_IM_DYNAMIC_CONFIGURATION.DYNAMIC_CONFIGURATION_CORE, "X9-OPT-080" },
            { FI_IM_DYNAMIC_CONFIGURATION.DYNAMIC_CONFIGURATION_PREMIUM, "X9-OPT-150" },
        };

        /// <summary> Dynamic configuration to dynamic configuration enabled. </summary>
        private static readonly Dictionary<FI_IM_DYNAMIC_CONFIGURATION, bool> Dict_Config_DynConfigEnabled = new Dictionary<FI_IM_DYNAMIC_CONFIGURATION, bool>()
        {
            { FI_IM_DYNAMIC_CONFIGURATION.FI_IM_BRIMETO_LABELS, false },
            { FI_IM_DYNAMIC_CONFIGURATION.FI_IM_NIKON_LABELS, false },
            { FI_IM_DYNAMIC_CONFIGURATION.FI_IM_SPECTRA_LABELS, false },
            { FI_IM_DYNAMIC_CONFIGURATION.FI_IM_OEMONLY_LABELS, true },
            { FI_IM_DYNAMIC_CONFIGURATION.DYNAMIC_CONFIGURATION_CORE, true },
            { FI_IM_DYNAMIC_CONFIGURATION.DYNAMIC_CONFIGURATION_PREMIUM, true },
        };

        /// <summary>
        /// RoboticTS StepsInstrumentIM interface
        /// </summary>
        private FITornadoIM _FIIM;
        /// <summary>
        /// Set by CheckInstrumentOptions around its nested GetInstrumentInfo call so that call
        /// sends no status or result of its own; cleared again in that method's finally block.
        /// </summary>
        private bool suppressGetInstrumentInfoOperationResult;
        /// <summary>
        /// Set by SetInstrumentOptions around its nested CheckInstrumentOptions call for the same
        /// reason, and cleared in SetInstrumentOptions' finally block.
        /// </summary>
        private bool suppressCheckInstrumentOptionsOperationResult;
        /// <summary>
        /// Driver interface created once in the constructor; the setter is private, so the same
        /// object is opened and closed across every Connect and Disconnect.
        /// </summary>
        public FITornadoIM FIIM
        {
            get { return _FIIM; }
            private set { _FIIM = value; }
        }

        //Connect complete event
        private System.Threading.AutoResetEvent _ConnectComplete = new System.Threading.AutoResetEvent(false);

        /// <summary>
        /// Initializes a new instance of the XScanner class.
        /// </summary>
        public XScanner()
        {
            // Starts disconnected; Connect, or GetInstrumentInfo in file mode, is what sets
            // Connected to true.
            Connected = false;
            // Instrument software interface.
            FIIM = new FITornadoIM();
            // Handlers are attached once per instance; the unexpected-event handler is what
            // completes a connection, since it starts the unlock sequence that releases Connect's
            // wait.
            FIIM.OnStatusChange += OnStatusChange;
            FIIM.OnUnexpectedEvent += OnUnexpectedEvent;
        }

        /// <summary>
        /// Connect to RoboticTS instrument.
        /// 
        /// Via USB: 192.168.42.1
        /// Via Proxim WiFi: 192.168.43.1
        /// </summary>
        public override void Connect()
        {
            // Does nothing when already connected, so a repeated call from GetInstrumentInfo
            // reuses the open link.
            try
            {
                if (!Connected)
                {
                    ReportStatus(TimOperationStatusCodes.Connecting, "Probing USB and WiFi");
                    // Ten attempts alternate transports: even i pings the USB address and odd i
                    // the WiFi address, giving five tries each. An unanswered ping costs up to the
                    // one-second timeout before the next try. If no attempt gets both a reply and
                    // an open driver, Connect returns with Connected still false and reports
                    // nothing itself; callers check Connected and report the failure.
                    for (int i = 0; i < 10; i++)
                    {
                        //first probe/ping zfs. If this gives a response, then it's up to FiWrapper to decide if the connection can be opened.
                        Ping pingObject = new Ping();
                        // Payload for the echo request; TTL 255 with fragmentation allowed is
                        // passed through PingOptions below.
                        string data = "ping";
                        byte[] buffer = Encoding.ASCII.GetBytes(data);
                        int timeout = 1000;
                        PingOptions options = new PingOptions(255, false);
                        IPAddress theIpAddress;
                        string USBorWiFi = "";
                        if ((i % 2) == 0)
                        {
                            // The variable or its default must parse as an IP address;
                            // IPAddress.Parse throws FormatException otherwise, which the outer
                            // catch turns into a ConnectFailed report before rethrowing.
                            theIpAddress = IPAddress.Parse(Setting(UsbAddressSetting, "192.168.42.1"));
                            USBorWiFi = "USB";
                        }
                        else
                        {
                            theIpAddress = IPAddress.Parse(Setting(WiFiAddressSetting, "192.168.43.1"));
                            USBorWiFi = "WiFi";
                        }
                        bool pingResponse = false;
                        try
                        {
                            // Any exception from Send is swallowed and counts as no reply, so the
                            // loop moves on to the other transport.
                            PingReply reply = pingObject.Send(theIpAddress, timeout, buffer, options);
                            if (reply.Status == IPStatus.Success)
                            {
                                pingResponse = true;
                            }
                        }
                        catch (Exception)
                        {
                        }
                        // On a reply, the transport name is reported as status before the driver
                        // is opened.
                        if (pingResponse == true)
                        {
                            ReportStatus(TimOperationStatusCodes.Connecting, USBorWiFi);
                            // Turns the four address bytes into one integer with the first octet
                            // in the high byte. Bytes 1, 2, 3, 4 give 0x01020304 on any machine
                            // byte order, and that value is passed to Open as the driver
                            // parameter.
                            long nHostOrder = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(theIpAddress.GetAddressBytes(), 0));
                            // If the driver does not open, the next attempt starts at once with
                            // the other transport; nothing is reported for this case.
                            if (FIIM.Open(SNPMasterMCPP.EDrvType.EDrvType_UDP, false, SNPMasterMCPP.ELogFilter.ELogFilter_None, (SNPMasterMCPP.EDrvParam)nHostOrder, 1, 5120) != SNPMasterMCPP.EErrCode.EErrCode_None)
                            {
                                continue;
                            }

                            // After registration the instrument's ready event is expected.
                            // OnUnexpectedEvent queues tryUnlockInstrument, which sets
                            // _ConnectComplete only if the lock request, the configuration read
                            // and the model check all succeed.
                            FIIM.RegisterAsFIDrv();                    
                            // Waits up to five seconds. Because _ConnectComplete is an
                            // AutoResetEvent, a successful wait consumes the signal and resets the
                            // event for the next connection.
                            if (_ConnectComplete.WaitOne(5000))
                            {
                                 Connected = true;   
                                 break;
                            }
                            else
                            {
                                // A reachable instrument that never signals ends the whole loop
                                // instead of trying the other transport: the link is closed,
                                // ConnectFailed is reported and Connected stays false.
                                Disconnect();
                                string output = XmlReporter.FillXmlOperationResults(
                                 TimErrorCodes.ConnectFailed, TimErrorStrings[TimErrorCodes.ConnectFailed], false).ToString();
                                ReportResult(output);
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, for example from address parsing or Open, closes the driver,
                // reports ConnectFailed and is rethrown, so callers get both the report and the
                // exception.
                Disconnect();
                string output = XmlReporter.FillXmlOperationResults(
                                 TimErrorCodes.ConnectFailed, TimErrorStrings[TimErrorCodes.ConnectFailed], false).ToString();
                ReportResult(output);
                throw ex;
            }
        }

        /// <summary>
        /// Disconnect from RoboticTS instrument.
        /// </summary>
        public override void Disconnect()
        {
            try
            {
                // Any exception from unregistering is ignored so that the finally block still
                // runs.
                FIIM.UnregisterAsFIDrv();
            }
            catch
            {
            }
            finally
            {
                // Runs even after a failed unregister. The driver is closed, Connected is cleared,
                // the calling thread blocks for one second and InstrumentDisconnected is reported,
                // so every Disconnect takes at least a second.
                FIIM.Close();
                Connected = false;
                System.Threading.Thread.Sleep(1000);
                ReportStatus(TimOperationStatusCodes.InstrumentDisconnected);
            }
        }

        /// <summary>
        /// Cancel current asynchronous operation.
        /// </summary>
        public override void CancelOperation()
        {
            // Only clears the Busy flag; no request is sent to the instrument and driver calls
            // already running are not interrupted.
            Busy = false;
        }

        /// <summary>
        /// Notify Status Change event. Fill info into arguments.
        /// </summary>
        /// <param name="sender"> object that triggers event.</param>
        /// <param name="FIStatus"></param>
        private void OnStatusChange(object sender, FIWrapper.EFIStatus FIStatus)
        {
        }

        /// <summary>
        /// Notify status change event. Fill info into arguments.
        /// </summary>
        /// <param name="sender"> Object that triggers event.</param>
        /// <param name="Msg"></param>
        private void OnUnexpectedEvent(object sender, SNPMasterMCPP.SNPFIMsg Msg)
        {
            // Events are handled only when they come from this instance's own driver object.
            if (sender == _FIIM)
            {
                try
                {
                    // Instrument ready event
                    if (Msg.FunctID == (ushort)SNPMasterMCPP.FuncIDs.FUNCID_IM_EV_INSTRUMENTREADY)
                    {
                        InstrumentReady_Evt cmdAck = new InstrumentReady_Evt(Msg);
                        // The unlock sequence makes several blocking request/response calls, so it
                        // is queued to the thread pool and this handler returns at once; Connect
                        // meanwhile waits for up to five seconds.
                        System.Threading.ThreadPool.QueueUserWorkItem(tryUnlockInstrument);
                    }

                    if (Msg.FunctID == (ushort)SNPMasterMCPP.FuncIDs.FUNCID_IM_IDLEDATA)
                    {
                        IdleData_Evt cmdAck = new IdleData_Evt(Msg);
                    }
                }
                catch (Exception)
                {
                    // A failure while handling either message is reported as ConnectFailed and not
                    // rethrown, so the exception never propagates back into the driver's event
                    // callback.
                    string output = XmlReporter.FillXmlOperationResults(
                     TimErrorCodes.ConnectFailed, TimErrorStrings[TimErrorCodes.ConnectFailed], false).ToString();
                    ReportResult(output);
                }
            }
        }

        internal void tryUnlockInstrument(object dummy)
        {
            try
            {
                // Reported as soon as the ready event is handled, before any unlock request is
                // made.
                ReportStatus(TimOperationStatusCodes.InstrumentLoggedIn);

                //Get Challenge key for user level
                FGetLock_Res lockRes = new FGetLock_Res(FIIM.ReqRes(new FGetLock_Req(F_GET_LOCK_ACCESSLEVEL.ACCESS_USER)));
                // A refused lock request ends the sequence silently: nothing is reported and
                // _ConnectComplete is not set, so Connect times out after five seconds and reports
                // ConnectFailed.
                if (lockRes.Status == FI_STATE.FI_SUCCESS)
                {
                    //unlock
                    uint key = FIIM.CalcNewKey(lockRes.Lock, (uint)F_GET_LOCK_ACCESSLEVEL.ACCESS_USER);
                    // The key computed from the lock challenge and the user access level is
                    // offered to the instrument.
                    FTryKey_Res tryKeyRes = new FTryKey_Res(FIIM.ReqRes(new FTryKey_Req(key)));
                    // Asks the instrument to send idle-data events every 100 ms; these arrive in
                    // OnUnexpectedEvent under FUNCID_IM_IDLEDATA.
                    FSetEvIdleDataRate_Res tmpEvRateRes = new FSetEvIdleDataRate_Res(FIIM.ReqRes(new FSetEvIdleDataRate_Req(F_SET_EV_IDLEDATA_RATE_RATE.Period_100ms, T_Status.ST_ACTIVATED, 0)));

                    DateTime dt = DateTime.Now;
                    // Sets the instrument clock to the PC's local time, each part narrowed to the
                    // byte or ushort the request takes; only whole seconds are sent.
                    FSetTime_Res tmpSetTimeRes = new FSetTime_Res(FIIM.ReqRes(new FSetTime_Req((ushort)dt.Year, (byte)(dt.Month), (byte)(dt.Day), (byte)dt.Hour, (byte)dt.Minute, (byte)dt.Second)));
                    // The configuration is read here to check the model before the connection is
                    // accepted.
                    FGetConfiguration_Res configRes = new FGetConfiguration_Res(FIIM.ReqRes(new FGetConfiguration_Req(F_GET_CONFIGURATION_STRUCTVERSION.STRUCTVERSION_CURRENT)));
                    if (configRes.Status == FI_STATE.FI_SUCCESS)
                    {
                        // Only this model releases Connect. Any other model is reported as
                        // UnsupportedInstrument, and since the event stays unset, Connect later
                        // times out and also reports ConnectFailed.
                        if (configRes.ModelNumber == 0x383) //899 = Brimeto X9
                        {
                            ReportStatus(TimOperationStatusCodes.InstrumentConnected);
                            _ConnectComplete.Set();
                        }
                        else
                        {
                            //This application is xscanner only!
                            string output = XmlReporter.FillXmlOperationResults(TimErrorCodes.UnsupportedInstrument, TimErrorStrings[TimErrorCodes.UnsupportedInstrument], false).ToString();
                            ReportResult(output);
                        }
                    }
                    else
                    {
                        // A failed configuration read is reported as ConnectFailed; the event
                        // stays unset, so Connect also fails on its timeout.
                        string output = XmlReporter.FillXmlOperationResults(
                                TimErrorCodes.ConnectFailed, TimErrorStrings[TimErrorCodes.ConnectFailed], false).ToString();
                        ReportResult(output);
                    }
                }
            }
            catch (Exception)
            {
                // Exceptions on the thread-pool thread are caught and reported here, since an
                // exception escaping a thread-pool work item would end the process; the event
                // stays unset.
                string output = XmlReporter.FillXmlOperationResults(
                     TimErrorCodes.ConnectFailed, TimErrorStrings[TimErrorCodes.ConnectFailed], false).ToString();
                ReportResult(output);
            }
        }

        private string CfgArtCode2CfgName(string CfgArtCode)
        {
            // Maps the two known article codes to their display names; any other value, including
            // Unknown or null, is returned as given.
            if (CfgArtCode == CONFIGURATION_X9_BASE_V1) { return CONFIGURATION_X9_BASE_V1_STR; }
            if (CfgArtCode == CONFIGURATION_X9_PREMIUM_V1) { return CONFIGURATION_X9_PREMIUM_V1_STR; }

            return CfgArtCode;
        }

        /// <summary>
        /// Get instrument information.
        /// </summary>
        public override void GetInstrumentInfo(bool bKeepConnection = false)
        {
            try
            {
                // File mode: while the dummy file exists the instrument is not contacted at all,
                // and the properties come from the JSON file.
                if (File.Exists(DummyFile))
                {
                    if (!suppressGetInstrumentInfoOperationResult)
                    {
                        ReportStatus(TimOperationStatusCodes.ReadingInstrumentInformation);
                    }
                    // An exception here, such as malformed JSON, reaches the outer catch, which
                    // reports ReadingInstrumentInformationFailed unless suppressed and then calls
                    // Disconnect.
                    DeserializeInstrument();

                    if (!suppressGetInstrumentInfoOperationResult)
                    {
                        string output = XmlReporter.FillXmlResultInstrumentInfo(this, TimOperationStatusCodes.ReadingInstrumentInformation, TimErrorCodes.NoError, "GetInstrumentInfo").ToString();
                        ReportResult(output);
                    }
                    // Set without any link, so later steps such as CheckInstrumentOptions go on in
                    // file mode as though connected.
                    Connected = true;
                }
                else
                {
                    //Connect if we are not connected.
                    Connect();
                    // Connect returns normally with Connected false when no transport answered;
                    // that case is turned into an exception below so that the common catch reports
                    // it.
                    if (Connected)
                    {
                        if (!suppressGetInstrumentInfoOperationResult)
                        {
                            ReportStatus(TimOperationStatusCodes.ReadingInstrumentInformation);
                        }

                        //Read instrument configuration
                        FGetConfiguration_Res configRes = new FGetConfiguration_Res(FIIM.ReqRes(new FGetConfiguration_Req(F_GET_CONFIGURATION_STRUCTVERSION.STRUCTVERSION_CURRENT)));
                        // A failed configuration read is reported but does not stop the method;
                        // these properties keep their previous values and the remaining reads
                        // still run.
                        if (configRes.Status == FI_STATE.FI_SUCCESS)
                        {
                            VersionInfo versionInfo = configRes.PackageVersionStruct;
                            ModelNumber = configRes.ModelNumber;
                            ModelString = configRes.ModelString;
                            InstrumentName = configRes.InstrumentName;
                            Brand = configRes.BrandString;
                            SerialNumber = configRes.SerialNumber;
                            // Model number followed by the serial zero-padded to five digits:
                            // model 899 with serial 42 gives 89900042, while a serial with six or
                            // more digits is written in full.
                            InstrumentSerialNumber = configRes.ModelNumber.ToString() + configRes.SerialNumber.ToString("00000");
                            ProductionNumber = configRes.ProductionNumber;
                            // Formatted as Type.Major.Sub.Steps with Steps padded to four digits;
                            // for example 1, 2, 3 and 45 give 1.2.3.0045.
                            FirmwareVersion = string.Format("{0}.{1}.{2}.{3}", versionInfo.Type, versionInfo.Major, versionInfo.Sub, versionInfo.Steps.ToString("0000"));
                        }
                        else
                        {
                            if (!suppressGetInstrumentInfoOperationResult)
                            {
                                string output = XmlReporter.FillXmlOperationResults(
                                                TimErrorCodes.ReadingInstrumentInformationFailed, TimErrorStrings[TimErrorCodes.ReadingInstrumentInformationFailed], false).ToString();
                                ReportResult(output);
                            }
                        }

                        // The dynamic configuration is read even when the configuration read above
                        // failed.
                        FGetDynamicConfiguration_Res dynamicConfigRes = new FGetDynamicConfiguration_Res(FIIM.ReqRes(new FGetDynamicConfiguration_Req()));
                        if (dynamicConfigRes.Status == FI_STATE.FI_SUCCESS)
                        {
                            DynConfigEnum = dynamicConfigRes.DynamicConfiguration;
                            LicenseKeySupported = dynamicConfigRes.LicenseKeySupported;
                            LicenseKeyNeeded = dynamicConfigRes.LicenseKeyNeeded;
                            string cfgArtCode = "";
                            // Configurations missing from Dict_Config_ConfigArtCode get the art
                            // code Unknown and an empty key string.
                            if (Dict_Config_ConfigArtCode.TryGetValue(dynamicConfigRes.DynamicConfiguration, out cfgArtCode))
                            {
                                DynConfigArtCode = cfgArtCode;
                                DynConfigKeyPlainString = dynamicConfigRes.DynamicConfigurationString;
                            }
                            else
                            {
                                DynConfigArtCode = "Unknown";
                                DynConfigKeyPlainString = "";
                            }
                            // Adds a suffix to the brand for the unlicensed, core and premium
                            // configurations; every other configuration shows the brand alone.
                            switch (dynamicConfigRes.DynamicConfiguration)
                            {
                                case FI_IM_DYNAMIC_CONFIGURATION.FI_IM_OEMONLY_LABELS:
                                    {
                                        DisplayModelString = Brand + " - Unlicensed";
                                        break;
                                    }
                                case FI_IM_DYNAMIC_CONFIGURATION.DYNAMIC_CONFIGURATION_CORE:
                                    {
                                        DisplayModelString = Brand + " Core";
                                        break;
                                    }
                                case FI_IM_DYNAMIC_CONFIGURATION.DYNAMIC_CONFIGURATION_PREMIUM:
                                    {
                                        DisplayModelString = Brand + " Premium";
                                        break;
                                    }
                                default:
                                    {
                                        DisplayModelString = Brand;
                                        break;
                                    }
                            }
                            // License_Expiration packs the year in the upper 16 bits, the month in
                            // bits 8 to 15 and the day in the low byte, so 0x07D00305 gives year
                            // 2000, month 3, day 5. A zero or otherwise invalid value makes the
                            // DateTime constructor throw ArgumentOutOfRangeException, which ends
                            // the method through the outer catch.
                            DateTime opexDate = new DateTime((int)(((uint)dynamicConfigRes.License_Expiration & 0xFFFF0000) >> 16), ((int)dynamicConfigRes.License_Expiration & 0xFF00) >> 8, ((int)dynamicConfigRes.License_Expiration & 0xFF));
                            ExpiryDate = opexDate;
                        }


                        //Read license details
                        FGetLicenseSlotDetails_Res license4MultiRes = new FGetLicenseSlotDetails_Res(FIIM.ReqRes(new FGetLicenseSlotDetails_Req()));
                        // Each of the three license slots is decoded the same way. Its article
                        // code becomes a display name, its expiry uses the same packed layout as
                        // above, and its configuration string is kept for CheckInstrumentOptions.
                        if (license4MultiRes.Status == FI_STATE.FI_SUCCESS)
                        {
                            DynConfigArtCode_1 = CfgArtCode2CfgName(license4MultiRes.LicenseCfg_1);
                            ExpiryDate_1 = new DateTime((int)(((uint)license4MultiRes.LicenseExp_1 & 0xFFFF0000) >> 16), ((int)license4MultiRes.LicenseExp_1 & 0xFF00) >> 8, ((int)license4MultiRes.LicenseExp_1 & 0xFF));
                            DynamicConfigurationString_1 = license4MultiRes.DynamicConfigurationString_1;

                            DynConfigArtCode_2 = CfgArtCode2CfgName(license4MultiRes.LicenseCfg_2);
                            ExpiryDate_2 = new DateTime((int)(((uint)license4MultiRes.LicenseExp_2 & 0xFFFF0000) >> 16), ((int)license4MultiRes.LicenseExp_2 & 0xFF00) >> 8, ((int)license4MultiRes.LicenseExp_2 & 0xFF));
                            DynamicConfigurationString_2 = license4MultiRes.DynamicConfigurationString_2;

                            DynConfigArtCode_3 = CfgArtCode2CfgName(license4MultiRes.LicenseCfg_3);
                            ExpiryDate_3 = new DateTime((int)(((uint)license4MultiRes.LicenseExp_3 & 0xFFFF0000) >> 16), ((int)license4MultiRes.LicenseExp_3 & 0xFF00) >> 8, ((int)license4MultiRes.LicenseExp_3 & 0xFF));
                            DynamicConfigurationString_3 = license4MultiRes.DynamicConfigurationString_3;

                        }
                        else
                        {
                            // Without slot details, slot 1 mirrors the main configuration, and
                            // slots 2 and 3 keep their previous values.
                            DynConfigArtCode_1 = CfgArtCode2CfgName(DynConfigArtCode);
                            ExpiryDate_1 = ExpiryDate;
                        }

                        //Instrument production date
                        FGetVariable_Res prodDateRes = new FGetVariable_Res(FIIM.ReqRes(new FGetVariable_Req((ushort)VARID_FI_SHARED_IM.VAR_PRODUCTION_DATE)));
                        // The first four bytes of the returned variable are decoded as an unsigned
                        // 32-bit value.
                        UInt32 prodDate = (BinConvert.BytesToUInt32(prodDateRes.Var, 0));
                        // A value with all bits set means no production date is stored; the
                        // property then keeps its previous value.
                        if (prodDate != 0xFFFFFFFF)
                        {
                            // This layout differs from the license dates: year in the low 16 bits,
                            // month in bits 16 to 23 and day in the top byte, so 0x0C0507D0 gives
                            // year 2000, month 5, day 12.
                            DateTime productionDate = new DateTime((int)(prodDate & 0xFFFF), (int)((prodDate >> 16) & 0xFF), (int)(prodDate >> 24));
                            ProductionDate = productionDate;
                        }

                        //Read instrument min firmware version
                        FGetVariable_Res fgetInstrumentRequiredVersionRes = new FGetVariable_Res(FIIM.ReqRes(new FGetVariable_Req((ushort)VARID_FI_SHARED_IM.VAR_PACKAGE_VERSION_MIN)));
                        VersionInfo requiredFirmwareVersion = new VersionInfo();
                        requiredFirmwareVersion.Type = 0x3f;
                        requiredFirmwareVersion.Major = 0;
                        requiredFirmwareVersion.Sub = 0;
                        requiredFirmwareVersion.Steps = 0;
                        // FirmwareVersionMin is set only when the read succeeds, in the same
                        // dotted format as FirmwareVersion; otherwise it keeps its previous value.
                        if (fgetInstrumentRequiredVersionRes.Status == FI_STATE.FI_SUCCESS)
                        {
                            requiredFirmwareVersion = BinConvert.Bytes2VersInfo(fgetInstrumentRequiredVersionRes.Var, 0);
                            FirmwareVersionMin = string.Format("{0}.{1}.{2}.{3}", requiredFirmwareVersion.Type, requiredFirmwareVersion.Major, requiredFirmwareVersion.Sub, requiredFirmwareVersion.Steps.ToString("0000"));
                        }

                        // Closed here unless the caller asked to keep the link, as
                        // CheckInstrumentOptions does so that SetInstrumentOptions can write keys
                        // over the same connection.
                        if (!bKeepConnection)
                        {
                            Disconnect();
                        }

                        // In hardware mode, the data just read is written to the dummy file if
                        // that file exists by now, replacing its contents.
                        if (File.Exists(DummyFile))
                        {
                            SerializeInstrument();
                        }

                        // The success report is sent whenever no exception occurred, even if some
                        // of the reads above returned a failure status.
                        if (!suppressGetInstrumentInfoOperationResult)
                        {
                            string output = XmlReporter.FillXmlResultInstrumentInfo(this, TimOperationStatusCodes.ReadingInstrumentInformation, TimErrorCodes.NoError, "GetInstrumentInfo").ToString();
                            ReportResult(output);
                        }
                    }
                    else
                    {
                        // Sends a connection that never came up into the catch path below, so the
                        // failure is reported unless suppressed and Disconnect runs.
                        throw new Exception("Connect failed");
                    }
                }
            }
            catch
            {
                // When results are suppressed, a failure is not reported here. The disconnect
                // clears Connected, so the caller sees the failure and reports it.
                if (!suppressGetInstrumentInfoOperationResult)
                {
                    string output = XmlReporter.FillXmlOperationResults(
                        TimErrorCodes.ReadingInstrumentInformationFailed, TimErrorStrings[TimErrorCodes.ReadingInstrumentInformationFailed], false).ToString();
                    ReportResult(output);
                }
                Disconnect();
            }
        }

        /// <summary>
        /// CheckInstrumentOptions \composite option key [stepsCompositionKey:instrumentOptions:instrumentSerial]
        /// </summary>
        /// <param name="KeyIndex">The key index</param>
        /// <param name="compositeOptionKey">The composite option key</param>
        /// <param name="bKeepConnection">Keep the connection open afterwards</param>
        /// <returns></returns>
        public override bool CheckInstrumentOptions(int KeyIndex, string compositeOptionKey, bool bKeepConnection = false)
        {
            // Defaults to false; only the comparison below or the no-license branch sets it to
            // true.
            bool doesCompSetKeyMatchInstOptions = false;

            try
            {
                // A null or empty key goes to the catch block, which reports the failure unless
                // suppressed and returns false.
                if (string.IsNullOrEmpty(compositeOptionKey))
                {
                    throw new Exception("CompositeKey is empty.");
                }

                // Silences GetInstrumentInfo's own status and result reports; the finally block
                // clears the flag on every exit.
                suppressGetInstrumentInfoOperationResult = true;
                // Keeps the connection open so the comparison below, and a following key write in
                // SetInstrumentOptions, can use it.
                GetInstrumentInfo(true);
                if (Connected)
                {
                    if (!suppressCheckInstrumentOptionsOperationResult)
                    {
                        ReportStatus(TimOperationStatusCodes.CheckingInstalledInstrumentOptions);
                    }

                    // The key is compared only when the instrument both supports and needs a
                    // license key; otherwise any non-empty key counts as a match.
                    if (LicenseKeySupported && LicenseKeyNeeded)
                    {
                        // The second part is split with ';' and compared with the installed options (DynamicConfigurationString_x).
                        string[] splitResult = compositeOptionKey.Split(':');

                        // The composite key must have exactly three colon-separated parts, or the
                        // result stays false. For example, the key A:1;2;3;4;5;6:S has the middle
                        // part 1;2;3;4;5;6.
                        if (splitResult.Length == 3)
                        {
                            string[] instKey = new string[0];
                            // KeyIndex 1 or 2 selects the configuration string of license slot 1
                            // or 2, and any other index leaves an empty array that fails the
                            // length check below. A null slot string throws here, and the catch
                            // block then returns false.
                            switch (KeyIndex)
                            {
                                case 1:
                                    instKey = DynamicConfigurationString_1.Split(';');
                                    break;
                                case 2:
                                    instKey = DynamicConfigurationString_2.Split(';');
                                    break;
                            }
                            string[] compSetKey = splitResult[1].Split(';');


                            // Both sides must split into exactly six semicolon-separated fields
                            // before any field is compared.
                            if (instKey.Length != 6 || compSetKey.Length != 6)
                            {
                                doesCompSetKeyMatchInstOptions = false;
                            }
                            else
                            {
                                // Starts from a match and clears it on any differing field; fields
                                // 0 to 4 are compared with ordinal, case-sensitive string
                                // equality.
                                doesCompSetKeyMatchInstOptions = true;
                                if (!string.Equals(instKey[0], compSetKey[0])) { doesCompSetKeyMatchInstOptions = false; }
                                if (!string.Equals(instKey[1], compSetKey[1])) { doesCompSetKeyMatchInstOptions = false; }
                                if (!string.Equals(instKey[2], compSetKey[2])) { doesCompSetKeyMatchInstOptions = false; }
                                if (!string.Equals(instKey[3], compSetKey[3])) { doesCompSetKeyMatchInstOptions = false; }
                                if (!string.Equals(instKey[4], compSetKey[4])) { doesCompSetKeyMatchInstOptions = false; }
                            }
                        }
                    }
                    else // License key unsupported
                    {
                        // With no license key required, any non-empty key is accepted without
                        // being parsed.
                        doesCompSetKeyMatchInstOptions = true;
                    }

                    // Closed only when the caller does not need the link; SetInstrumentOptions
                    // passes true and disconnects by itself afterwards.
                    if (!bKeepConnection)
                    {
                        Disconnect();
                    }

                    if (!suppressCheckInstrumentOptionsOperationResult)
                    {
                        // The match result goes into the report's last argument, and the same
                        // value is returned.
                        string output = XmlReporter.FillXmlOperationResults(TimErrorCodes.NoError, "CheckInstrumentOptions", doesCompSetKeyMatchInstOptions).ToString();
                        ReportResult(output);
                    }
                    return doesCompSetKeyMatchInstOptions;
                }
                // Reached when GetInstrumentInfo left no connection; the catch below then reports
                // CheckingInstalledInstrumentOptiosFailed unless suppressed and returns false.
                throw new Exception("CheckInstrumentOptions failed");
            }
            catch
            {
                if (!suppressCheckInstrumentOptionsOperationResult)
                {
                    string output = XmlReporter.FillXmlOperationResults(
                        TimErrorCodes.CheckingInstalledInstrumentOptiosFailed, TimErrorStrings[TimErrorCodes.CheckingInstalledInstrumentOptiosFailed], false).ToString();
                    ReportResult(output);
                }
                return false;
            }
            finally
            {
                // Only the GetInstrumentInfo flag is reset here; the CheckInstrumentOptions flag
                // is set and reset by SetInstrumentOptions.
                suppressGetInstrumentInfoOperationResult = false;
            }
        }

        /// <summary>
        /// SetInstrumentOptions \composition key [stepsCompositionKey:instrumentOptions:instrumentSerial]
        /// </summary>
        /// <param name="KeyIndex">The key index</param>
        /// <param name="compositionKey">The composition key</param>
        public override void SetInstrumentOptions(int KeyIndex, string compositionKey)
        {
            try
            {
                // Silences CheckInstrumentOptions' reports so this method sends a single result;
                // the finally block clears the flag.
                suppressCheckInstrumentOptionsOperationResult = true;
                // Leaves the connection open for the key writes below. A failed check returns
                // false instead of throwing, so the Connected test decides whether to go on.
                bool matches = CheckInstrumentOptions(KeyIndex, compositionKey, true);
                // Starts true and is cleared on every path where the key already matched or was
                // written.
                bool doesRestart = true;

                if (Connected)
                {
                    // Maps KeyIndex 1 to key level 0 and KeyIndex 2 to level 1; any other index
                    // also gets level 0.
                    int keyLevel = 0;
                    switch (KeyIndex)
                    {
                        case 1: keyLevel = 0; break;
                        case 2: keyLevel = 1; break;
                    }

                    if (!matches)
                    {
                        // In file mode nothing is written to hardware: the middle part of a
                        // three-part key becomes DynConfigKeyPlainString and the whole snapshot is
                        // saved to the dummy file.
                        if (File.Exists(DummyFile))
                        {
                            string[] splitResult = compositionKey.Split(':');
                            if (splitResult.Length == 3)
                            {
                                DynConfigKeyPlainString = splitResult[1];
                                SerializeInstrument();

                                doesRestart = false;
                            }

                        }
                        else if (LicenseKeySupported && LicenseKeyNeeded)
                        {
                            // Level 0 is sent to the clear request as 0xFF and any other level as
                            // itself, while the add request below takes the plain level. Both
                            // requests must succeed, or the method reports
                            // ApplyingInstrumentOptionsFailed.
                            FClearOptionKey_Res clearKeyRes = new FClearOptionKey_Res(FIIM.ReqRes(new FClearOptionKey_Req((byte)((keyLevel == 0) ? 0xFF : keyLevel))));
                            if (clearKeyRes.Status != FI_STATE.FI_SUCCESS)
                            {
                                throw new Exception("Option key clear FAILED!!");
                            }

                            // The full composite key, trimmed of surrounding whitespace, is
                            // written, not only its middle part.
                            FAddOptionKey_Res addOpKeyCPKey = new FAddOptionKey_Res(FIIM.ReqRes(new FAddOptionKey_Req(compositionKey.Trim(), (byte)keyLevel)));
                            if (addOpKeyCPKey.Status != FI_STATE.FI_SUCCESS)
                            {
                                throw new Exception("Option key clear FAILED!!");
                            }
                            doesRestart = false;
                        }
                    }
                    else
                    {
                        // A key that already matches needs no write and is reported as NoError.
                        doesRestart = false;
                    }

                    // The connection kept open since CheckInstrumentOptions is closed on every
                    // path that reaches this line.
                    Disconnect();

                    // doesRestart stays true only when the key did not match and nothing was
                    // written; that case is reported as InstSetOptionsNoChange, and all others as
                    // NoError.
                    string output = XmlReporter.FillXmlOperationResults(doesRestart ? TimErrorCodes.InstSetOptionsNoChange : TimErrorCodes.NoError, "SetInstrumentOptions", false).ToString();
                    ReportResult(output);
                    return;
                }
                // Reached when the check left no connection; the failure is reported through the
                // catch below.
                throw new Exception("SetInstrumentOptions failed");
            }
            catch
            {
                // Any exception, including a refused clear or add request, is reported as
                // ApplyingInstrumentOptionsFailed and not rethrown.
                string output = XmlReporter.FillXmlOperationResults(
                    TimErrorCodes.ApplyingInstrumentOptionsFailed, TimErrorStrings[TimErrorCodes.ApplyingInstrumentOptionsFailed], false).ToString();
                ReportResult(output);
                return;
            }
            finally
            {
                suppressCheckInstrumentOptionsOperationResult = false;
            }
        }

        private void SerializeInstrument()
        {
            try
            {
                // The path is read once, so the snapshot goes to the file that is current at the
                // start of the call.
                string json_path = DummyFile;

                // Copies the instance properties into an XScannerDummy, the same set of fields
                // that DeserializeInstrument reads back.
                var dummyObj = new XScannerDummy
                {
                    FirmwareVersion = this.FirmwareVersion,
                    FirmwareVersionMin = this.FirmwareVersionMin,
                    ModelNumber = this.ModelNumber,
                    ModelString = this.ModelString,
                    DisplayModelString = this.DisplayModelString,
                    LicenseKeySupported = this.LicenseKeySupported,
                    LicenseKeyNeeded = this.LicenseKeyNeeded,
                    DynConfigEnum = this.DynConfigEnum,
                    DynConfigArtCode = this.DynConfigArtCode,
                    DynConfigKeyPlainString = this.DynConfigKeyPlainString,
                    ExpiryDate = this.ExpiryDate,
                    SerialNumber = this.SerialNumber,
                    ProductionNumber = this.ProductionNumber,
                    InstrumentSerialNumber = this.InstrumentSerialNumber,
                    InstrumentName = this.InstrumentName,
                    Brand = this.Brand,
                    ProductionDate = this.ProductionDate,
                    InstrumentOptions = this.InstrumentOptions,

                    DynConfigArtCode_1 = this.DynConfigArtCode_1,
                    ExpiryDate_1 = this.ExpiryDate_1,
                    DynConfigArtCode_2 = this.DynConfigArtCode_2,
                    ExpiryDate_2 = this.ExpiryDate_2,
                    DynConfigArtCode_3 = this.DynConfigArtCode_3,
                    ExpiryDate_3 = this.ExpiryDate_3
                };

                var json = Newtonsoft.Json.JsonConvert.SerializeObject(dummyObj);
                // Overwrites the whole file; an I/O error throws here.
                File.WriteAllText(json_path, json);
            }
            catch (Exception e)
            {
                // The exception goes back to the caller; both GetInstrumentInfo and
                // SetInstrumentOptions catch it and report a failure.
                throw e;
            }

        }

        private void DeserializeInstrument()
        {
            try
            {
                // The whole file is read into memory and deserialized at once; the reader is
                // disposed when the block ends.
                using (StreamReader r = File.OpenText(DummyFile))
                {
                    XScannerDummy result = Newtonsoft.Json.JsonConvert.DeserializeObject<XScannerDummy>(r.ReadToEnd());
                    // A null result, as from a file that holds the JSON literal null, leaves every
                    // property unchanged.
                    if (result != null)
                    {

                        // Each property is copied back one by one, mirroring SerializeInstrument,
                        // so a field added to one of the two methods must be added to the other.
                        FirmwareVersion = result.FirmwareVersion;
                        FirmwareVersionMin = result.FirmwareVersionMin;
                        ModelNumber = result.ModelNumber;
                        ModelString = result.ModelString;
                        DisplayModelString = result.DisplayModelString;
                        LicenseKeySupported = result.LicenseKeySupported;
                        LicenseKeyNeeded = result.LicenseKeyNeeded;
                        DynConfigEnum = result.DynConfigEnum;
                        DynConfigArtCode = result.DynConfigArtCode;
                        DynConfigKeyPlainString = result.DynConfigKeyPlainString;
                        ExpiryDate = result.ExpiryDate;
                        SerialNumber = result.SerialNumber;
                        ProductionNumber = result.ProductionNumber;
                        InstrumentSerialNumber = result.InstrumentSerialNumber;
                        InstrumentName = result.InstrumentName;
                        Brand = result.Brand;
                        ProductionDate = result.ProductionDate;
                        InstrumentOptions = result.InstrumentOptions;

                        DynConfigArtCode_1 = result.DynConfigArtCode_1;
                        ExpiryDate_1 = result.ExpiryDate_1;
                        DynConfigArtCode_2 = result.DynConfigArtCode_2;
                        ExpiryDate_2 = result.ExpiryDate_2;
                        DynConfigArtCode_3 = result.DynConfigArtCode_3;
                        ExpiryDate_3 = result.ExpiryDate_3;
                    }
                    
                }
            }
            catch (Exception e)
            {
                // Passed to GetInstrumentInfo, whose catch reports the failure unless suppressed
                // and disconnects.
                throw e;
            }
        }
    }
}
