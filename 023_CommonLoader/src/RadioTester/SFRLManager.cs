using System;
using System.Globalization;
using System.Collections.Generic;
using System.Text;
using System.IO;   
using System.Threading;
using System.Reflection;   
using System.Diagnostics;
using System.IO.Ports;
using CommonLoader;
using SFRLProxy;
using System.Linq;

namespace RadioTester
{
    public class SFRLManager
    {
        /// <summary>Instance of SFRL</summary>
        public enum SFRLInstanceEnum
        {
            Primary = 0,                     ///< SFRL instance for Primary
            Secondary = 1                    ///< SFRL instance for Secondary
        };

        /// <summary>Specific setting rule on a host limit</summary>
        public enum HostLimitEnum
        {
            /// <summary>No host limit</summary>
            None = 0,

            /// <summary>Take current device host limit</summary>
            Current = 1,

            /// <summary>Take a defined host limit</summary>
            Defined = 2,

            /// <summary>Full host limit</summary>
            Full = 3
        };

        /// <summary>
        /// Enabled this event when the radio setting has changed from http protocol
        /// </summary>
        public event EventHandler ConfigurationHasChangedEvent;

        /// <summary>
        /// Lock on sync event, when a sync has been found on 900Mhz
        /// </summary>
        public event EventHandler LockSync900Event;

        /// <summary>
        /// Last on sync event, when a sync has been lost on 900Mhz
        /// </summary>
        public event EventHandler LostSync900Event;

        /// <summary>
        /// Over heating event, the radio is hot
        /// </summary>
        public event EventHandler HighTemperatureEvent;

        /// <summary>
        /// Very over heating event, an automatic radio turn off is coming
        /// </summary>
        public event EventHandler VeryHighTemperatureEvent;

        /// <summary>
        /// No transmitting to the remote due to over heating
        /// </summary>
        public event EventHandler NoTransmittingEvent;

        /// <summary>
        /// An RSSI Alarm event
        /// </summary>
        public event EventHandler RSSIAlarmEvent;

        /// <summary>
        /// The RSSI went back to normal
        /// </summary>
        public event EventHandler RSSINormalEvent;

        /// <summary>
        /// Too many data arrived from serial port
        /// </summary>
        public event EventHandler TooManyDataEvent;

        /// <summary>
        /// Suspicious device reboot
        /// </summary>
        public event EventHandler SuspiciousDeviceRebootEvent;

        /// <summary>
        /// Timeout on connection with a SET command
        /// </summary>
        public event EventHandler TimeoutOnSetCommandEvent;

        /// <summary>
        /// The device configuration has changed from the OLED, not http or client
        /// </summary>
        public event EventHandler ConfigChangeFromOLEDEvent;

        /// <summary>
        /// Upgrade FW status event
        /// </summary>
        public event EventHandler<EventArgs<FWUpgradeStatus>> UpgradeFWStatusEvent;

        /// <summary> 
        /// Get or set both radio settings and configuration 
        /// </summary> 
        public RadioSettings MyRadioSettings 
        { 
            get { return myRadioSettings; } 
            set { myRadioSettings = value; } 
        }

        /// <summary>
        /// Get or set the radio family
        /// </summary>
        public SFRLWrapperRadioFamilyEnum MRadioFamily
        {
            get { return mRadioFamily; }
            set { mRadioFamily = value; }
        }

        /// <summary> 
        /// Get or set the serial port
        /// </summary> 
        public SerialPort MySerialPort
        {
            get { return mySerialPort; }
            set { mySerialPort = value; }
        }

        /// <summary> 
        /// Get or set the command object for the SFRL protocol 
        /// </summary> 
        public CommandsSFRL MySFRLCommands
        {
            get { return mySFRLCommands; }
            set { mySFRLCommands = value; }
        }

        /// <summary> 
        /// Get or set the command object for the RAW protocol 
        /// </summary> 
        public CommandsRaw MyRawCommands
        {
            get { return myRawCommands; }
            set { myRawCommands = value; }
        }

        /// <summary>
        /// Is the SFRL Proxy open for data management.
        /// </summary>
        public bool IsOpen
        {
            get { return myIsStarted; }
            set { myIsStarted = value; }
        }

        /// <summary>
        /// Is the 900Mhz radio in pipe mode
        /// </summary>
        public bool IsPipeOpen
        {
            get { return myIsPipeActivated; }
            set { myIsPipeActivated = value; }
        }

        /// <summary>
        /// Is Boot Loader present
        /// </summary> 
        public bool MyIsBootLoader 
        { 
            get { return myIsBootLoader; } 
            set { myIsBootLoader = value; } 
        }

        /// <summary>
        /// The TX Only mode has been changed to RX only by the device. It can only be subsequently started in read-only mode at the client.
        /// </summary>
        public bool MyIsRxOnlyActivated
        {
            get { return myIsRxOnlyActivated; }
            set { myIsRxOnlyActivated = value; }
        }

        /// <summary>
        /// Is it the last reset action was a radio configuration reset
        /// </summary>
        public bool MyRestoreToFactoryDone
        {
            get { return myRestoreToFactoryDone; }
            set { myRestoreToFactoryDone = value; }
        }

        /// <summary>
        /// The last Start() sequence was too long so we propose a new radio setting at factory
        /// </summary>
        public bool MyProposeFactoryReset
        {
            get { return myProposeFactoryReset; }
            set { myProposeFactoryReset = value; }
        }

        /// <summary> 
        /// Get the current number of slots for incoming data 
        /// </summary> 
        public int MySlotNumber
        {
            get { return myNumberOfSlots; }
            set { myNumberOfSlots = value; }
        }

        /// <summary> 
        /// Get if we receive an init. info sub type 
        /// </summary> 
        public bool MyHasRemoteHostInfo
        {
            get { return myHasRemoteHostInfo; }
            set { myHasRemoteHostInfo = value; }
        }

        private SFRLWrapperRadioFamilyEnum mRadioFamily = SFRLWrapperRadioFamilyEnum.MikimotoDuo400900MHz;
        private SFRLInstanceEnum mySFRLInstance = SFRLInstanceEnum.Primary;
        private SFRLWrapper mySFRLWrapper;
        private RadioSettings myRadioSettings;

        private SFRLWrapperSRadioGlobalInfo mRadioGlobalInfo;
        private SFRLWrapperSRadioConfiguration mRadioConfiguration;
        private SFRLWrapperSRadioConfiguration mRadioPreviousConfiguration;
        private uint mRadioPreviousHostLimit;
        private SFRLWrapperSBluetoothInfo mBluetoothInfo;

        private SerialPort mySerialPort = null;
        private CommandsSFRL mySFRLCommands = null;
        private CommandsRaw myRawCommands = null;

        private bool myIsStarted;                       // Is the SFRL opened for process data
        private bool myIsPipeActivated;                 // Is the radio in pipe mode
        private bool myIsBootLoader;                    // Is Boot Loader present
        private bool myIsRxOnlyActivated;               // is it in RX only mode
        private bool myEnabledConfigurationHasChangedEvent = true;    // Suspend or Resume ConfigurationHasChangedEvent
        private bool myRestoreToFactoryDone;            // is it a reset action 
        private bool myProposeFactoryReset;             // the device has lost its configuration
        private TextWriter mySFRLTraces = null;         // File of full log traces at radio level
        private int myNumberOfSlots;                    // Number of slots for incoming data

        private int[] UnsolicitedEventCounterArray = new int[(int)SFRLWrapperEventEnum.EventMAX];
        private bool myHasRemoteHostInfo;      // We have received the remote host info

        public SFRLManager(SFRLInstanceEnum instance, SerialPort serialPort, CommandsSFRL commandsSFRL,
            CommandsRaw commandsRAW)
        {
            mySFRLInstance = instance;
            mySerialPort = serialPort;
            mySFRLCommands = commandsSFRL;
            myRawCommands = commandsRAW;

            for (int i = 0; i < UnsolicitedEventCounterArray.Length; i++)
            {
                UnsolicitedEventCounterArray[i] = 0;
            }
        }

        /// <summary> Suspend the fire of ConfigurationHasChangedEvent event </summary> 
        public void SuspendPublishedEvent() 
        { 
            myEnabledConfigurationHasChangedEvent = false; 
        } 
 
        /// <summary> Resume the fire of ConfigurationHasChangedEvent event </summary> 
        public void ResumePublishedEvent() 
        { 
            // Fires once on resume even if nothing changed while suspended, so listeners re-read
            // the settings.
            myEnabledConfigurationHasChangedEvent = true; 
 
            if (ConfigurationHasChangedEvent != null) 
            { 
                ConfigurationHasChangedEvent(null, EventArgs.Empty); 
            } 
        }

        /// <summary>
        /// Write buffer to radio using Serial Port object
        /// </summary>
        /// <param name="hostID">Host identifier</param>
        /// <param name="buffer">data to be sent</param>
        /// <param name="length">data length in bytes</param>
        /// <returns>
        /// Number of bytes actually sent (>=0) in success, -1 in error
        /// </returns>
        public int WriteToRadio(uint hostID, byte[] buffer, uint length)
        {
            if (mySerialPort != null)
            {
                try
                {
                    // The write is tried first. The slot count is taken only from data that was
                    // written without an exception.
                    myRawCommands.WriteToSerialPort(mySerialPort, buffer, length);

                    // Extract the slot number of the incoming data frame for the remote host sending mode 
                    ExtractSlotNumber(buffer, length);

                    return (int)length;
                }
                catch (Exception e)
                {
                    Console.WriteLine(string.Format("Fail to write to radio: {0}", e.Message));
                    return -1;
                }
            }

            // Returns 0, not -1, when no port is set, so the caller sees nothing written rather
            // than an error.
            return 0;
        } 

        /// <summary>
        /// Write to the host pass by Serial Port communication
        /// </summary>
        /// <param name="hostID">Host identifier</param>
        /// <param name="buffer">data to be sent</param>
        /// <param name="length">data length in bytes</param>
        /// <returns>
        /// Number of bytes actually sent in success (>0), -1 in error
        /// </returns>
        public int WriteToHost(uint hostID, byte[] buffer, uint length)
        {
            myRawCommands.ProcessAnswer(buffer, (int)length);
            return (int)length;
        } 

        /// <summary>
        /// Save radio configuration
        /// </summary>
        /// <param name="hostID">Host identifier</param>
        /// <param name="radioConfiguration">radio configuration</param>
        /// <returns>
        /// Value <0 in error, 0 if no change hos done on the radio, 1 if the radio has applied the new change 
        /// </returns>
        public sbyte SaveConfiguration(uint hostID, SFRLWrapperSRadioConfiguration radioConfiguration)
        {
            // Stores the object handed in by the protocol and rebuilds the settings from it.
            mRadioConfiguration = radioConfiguration;

            // Update radio setting
            PopulateRadioSetting();

            // Invalid the status of restore to factory operation 
            MyRestoreToFactoryDone = false;

            // While suspended, changes are still stored but listeners are not told until
            // ResumePublishedEvent.
            if (myEnabledConfigurationHasChangedEvent && ConfigurationHasChangedEvent != null)
            {
                ConfigurationHasChangedEvent(null, EventArgs.Empty);
            }

            // Always reports the change as applied.
            return 1;
        }

        /// <summary>
        /// Suspend the task manager
        /// </summary>
        public void TaskSuspend()
        {
            Console.WriteLine("Task suspend");
        } 

        /// <summary> 
        /// Delay function 
        /// </summary> 
        /// <param name="hostID">Host identifier</param>
        /// <param name="msSeconds"> wait duration in milliseconds</param> 
        public void Delay(uint hostID, uint msSeconds)
        {
            // A value above int.MaxValue wraps to a negative number when cast, and Thread.Sleep
            // rejects negatives other than -1.
            Thread.Sleep((int)msSeconds);
        } 

        /// <summary>
        /// Trace about what happens inside SFRL
        /// </summary>
        /// <param name="hostID">Host identifier</param>
        /// <param name="logString">trace string</param>
        public void Trace(uint hostID, string logString)
        {
            Console.WriteLine(string.Format("{0}: {1}", DateTime.Now.ToString("HH:mm:ss.ff"), logString));
            // Every trace goes to the console. Only debug runs also write to the trace file opened
            // by Start.
            if (Communication.IsDebug)
            {
                AddTrace(logString);
            }
        }

        /// <summary>
        /// Upgrade firmware status
        /// </summary>
        /// <param name="hostID">Host identifier</param>
        /// <param name="status">Operating system status</param>
        /// <param name="percent">percent completed</param> 
        /// <see cref="SFRLWrapperFWUpgradeStatusEnum"/>
        public void UpgradeFirmwareStatus(uint hostID, uint status, uint percent)
        {
            if (UpgradeFWStatusEvent != null)
            {
                FWUpgradeStatus upgradFWStatus = new FWUpgradeStatus();
                upgradFWStatus.status = (int)status;
                upgradFWStatus.progress = (int)percent;

                UpgradeFWStatusEvent(this, new EventArgs<FWUpgradeStatus>(upgradFWStatus));
            }
        }

        /// <summary> 
        /// Event asynchronous management 
        /// </summary> 
        /// <param name="eventIndex">event index <see cref="SFRLWrapperEventEnum"/></param> 
        public void Event(uint hostID, uint eventIndex)
        {
            Console.WriteLine(string.Format("Received Event #{0}", eventIndex));

            // Indexes at or above EventMAX are ignored entirely, with no counting and no event
            // raised.
            if (eventIndex < UnsolicitedEventCounterArray.Length)
            {
                UnsolicitedEventCounterArray[eventIndex]++;

                // Event: Lock Sync 900MHz
                if (eventIndex == (int)SFRLWrapperEventEnum.LockSync900)
                {
                    if (LockSync900Event != null)
                    {
                        LockSync900Event(null, EventArgs.Empty);
                    }
                }

                // Event: Lost Sync 900MHz
                else if (eventIndex == (int)SFRLWrapperEventEnum.LostSync900)
                {
                    if (LostSync900Event != null)
                    {
                        LostSync900Event(null, EventArgs.Empty);
                    }

                    // The system has lost sync, so it's no longer in pipe mode 
                    if (UnsolicitedEventCounterArray[(int)SFRLWrapperEventEnum.LockSync900] > 0)
                    {
                        UnsolicitedEventCounterArray[(int)SFRLWrapperEventEnum.LockSync900]--;
                    }
                }

                // Event: High Temperature HotHot
                else if (eventIndex == (int)SFRLWrapperEventEnum.HighTemperatureHotHot)
                {
                    if (HighTemperatureEvent != null)
                    {
                        HighTemperatureEvent(null, EventArgs.Empty);
                    }
                }

                // Event: Very High Temperature Hot
                else if (eventIndex == (int)SFRLWrapperEventEnum.VeryHighTemperatureHot)
                {
                    if (VeryHighTemperatureEvent != null)
                    {
                        VeryHighTemperatureEvent(null, EventArgs.Empty);
                    }
                }

                // Event: No Transmitting Cold
                else if (eventIndex == (int)SFRLWrapperEventEnum.NoTransmittingCold)
                {
                    if (NoTransmittingEvent != null)
                    {
                        NoTransmittingEvent(null, EventArgs.Empty);
                    }
                }

                // Event: RSSI Alarm
                else if (eventIndex == (int)SFRLWrapperEventEnum.RSSIAlarm)
                {
                    if (RSSIAlarmEvent != null)
                    {
                        RSSIAlarmEvent(null, EventArgs.Empty);
                    }
                }

                // Event: RSSI Normal
                else if (eventIndex == (int)SFRLWrapperEventEnum.RSSINormal)
                {
                    if (RSSINormalEvent != null)
                    {
                        RSSINormalEvent(null, EventArgs.Empty);
                    }
                }

                // Event: Too Many Data
                else if (eventIndex == (int)SFRLWrapperEventEnum.TooManyData)
                {
                    if (TooManyDataEvent != null)
                    {
                        TooManyDataEvent(null, EventArgs.Empty);
                    }
                }

                // Event: Suspicious Device Reboot
                else if (eventIndex == (int)SFRLWrapperEventEnum.SuspiciousDeviceReboot)
                {
                    if (SuspiciousDeviceRebootEvent != null)
                    {
                        SuspiciousDeviceRebootEvent(null, EventArgs.Empty);
                    }
                }

                // Event: Timeout On Set Command
                else if (eventIndex == (int)SFRLWrapperEventEnum.TimeoutOnSetCommand)
                {
                    if (TimeoutOnSetCommandEvent != null)
                    {
                        TimeoutOnSetCommandEvent(null, EventArgs.Empty);
                    }
                }

                // Event: Config Change From OLED 
                else if (eventIndex == (int)SFRLWrapperEventEnum.ConfigChangeFromOLED)
                {
                    if (ConfigChangeFromOLEDEvent != null)
                    {
                        ConfigChangeFromOLEDEvent(null, EventArgs.Empty);
                    }
                }
            }
        }

        public int GetCounterEvent(uint eventIndex)
        {
            // Out-of-range indexes read as 0, the same value as an event that has never arrived.
            if (eventIndex < UnsolicitedEventCounterArray.Length)
            {
                return UnsolicitedEventCounterArray[eventIndex];
            }

            return 0;
        }

        /// <summary>
        /// Start SFRL and create a client proxy connection
        /// </summary>
        /// <param name="getPreviousConfiguration">get the previous radio configuration</param>
        /// <param name="hostLimitConfiguration">specific setting rule on a host limit</param>
        /// <param name="hostLimitOptionsMask">user host limit</param>
        /// <returns>
        /// Operation status <see cref="SFRLWrapperErrorCodeEnum"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum Start(bool getPreviousConfiguration = false, SFRLManager.HostLimitEnum hostLimitConfiguration = HostLimitEnum.Full, uint hostLimitOptionsMask = 0)
        {
            try
            {
                //
                // Initialization
                //
                myHasRemoteHostInfo = false;

                // Any exception from opening the port, or from the steps below, is turned into
                // RadioTesterParameterError by the catch at the end.
                if (!mySerialPort.IsOpen)
                {
                    mySerialPort.Open();
                }

                // Callbacks are wired right after Initialize and before any load or initialize
                // call, because those calls write to the radio and report back through these
                // delegates.
                mySFRLWrapper = new SFRLWrapper((byte)mySFRLInstance);
                mySFRLWrapper.Initialize((byte)mySFRLInstance);

                mySFRLWrapper.SFRLWriteToRadioCallback = new ManagedWriteToRadioCallbackDelegate(WriteToRadio);
                mySFRLWrapper.SFRLWriteToHostCallback = new ManagedWriteToHostCallbackDelegate(WriteToHost);
                mySFRLWrapper.SFRLSaveConfigurationCallback = new ManagedSaveConfigurationCallbackDelegate(SaveConfiguration);
                mySFRLWrapper.SFRLDelayCallback = new ManagedDelayCallbackDelegate(Delay);
                mySFRLWrapper.SFRLTraceCallback = new ManagedTraceCallbackDelegate(Trace);
                mySFRLWrapper.SFRLEventCallback = new ManagedEventCallbackDelegate(Event);
                mySFRLWrapper.SFRLFWSyncStatusCallback = new ManagedFWSyncStatusCallbackDelegate(UpgradeFirmwareStatus);

                myIsBootLoader = false;
                myIsRxOnlyActivated = false;
                myProposeFactoryReset = false;

                // Waiting income data event
                mySFRLCommands.BufferReceivedDataEvent += IncomeDataEvent;
                myRawCommands.RawDataReceivedEvent += IncomeDataEvent;

                if (Communication.IsDebug)
                {
                    mySFRLWrapper.SRLSetDebugLevel((byte)mySFRLInstance, (byte)SFRLWrapperDebugLevelEnum.Normal);
                    StartTrace();
                }

                SFRLWrapperErrorCodeEnum status = SFRLWrapperErrorCodeEnum.NoError;
                if (getPreviousConfiguration)
                {
                    // Initialization on previous device configuration 
                    if (mRadioPreviousConfiguration != null)
                    {
                        // The previous objects are disposed before SFRLInitializeAndLoad replaces
                        // them through its out parameters.
                        mRadioPreviousConfiguration.Dispose();
                        mRadioPreviousConfiguration = null;
                    }

                    if (mRadioConfiguration != null)
                    {
                        mRadioConfiguration.Dispose();
                        mRadioConfiguration = null;
                    }

                    if (mRadioGlobalInfo != null)
                    {
                        mRadioGlobalInfo.Dispose();
                        mRadioGlobalInfo = null;
                    }

                    // Get the previous radio configuration on the radio 
                    status = mySFRLWrapper.SFRLInitializeAndLoad((byte)mySFRLInstance, (byte)mRadioFamily, out mRadioPreviousConfiguration,
                        out mRadioPreviousHostLimit, out mRadioGlobalInfo);

                    if (status == SFRLWrapperErrorCodeEnum.NoError)
                    {
                        // Add default channel table for 400 Mhz band
                        if (mRadioPreviousConfiguration.FrequencyBand == SFRLWrapperFrequencyBandEnum.Mhz400 &&
                            mRadioPreviousConfiguration.ChannelTableList.Count == 0)
                        {
                            SFRLChannelInfo defaultChannelTable = new SFRLChannelInfo(441500000, 0);
                            List<SFRLChannelInfo> SFRLDefaultChannelTableList = new List<SFRLChannelInfo>();

                            SFRLDefaultChannelTableList.Add(defaultChannelTable);
                            mRadioPreviousConfiguration.ChannelTableList = SFRLDefaultChannelTableList;

                            mRadioPreviousConfiguration.Channel = 1;
                            mRadioPreviousConfiguration.OperatingMode = 1;
                        }

                        // Copy previous radio configuration
                        mRadioConfiguration = new SFRLWrapperSRadioConfiguration(mRadioPreviousConfiguration);

                        // Limited TxPower === Rx only mode
                        if (mRadioPreviousConfiguration.TxPower == SFRLWrapperTxPowerEnum.Milliwatt100 && mRadioGlobalInfo.ModelName == "Typhoon")
                        {
                            myIsRxOnlyActivated = true;
                            // Returns before SFRLInitialize, so myIsStarted stays false and the
                            // radio settings are not repopulated in RX only mode.
                            return status;
                        }
                    }
                    // in bootloader?
                    else if (status == SFRLWrapperErrorCodeEnum.BootloaderProtocolError)
                    {
                        myIsBootLoader = true;
                    }
                    // Any other error code is unidentified so we exit here with the error code
                    else
                    {
                        return status;
                    }
                }
                else
                {
                    // Without a fresh load, Start needs a configuration kept from an earlier load.
                    // On first use, it fails with RadioTesterParameterError.
                    if (mRadioPreviousConfiguration == null)
                    {
                        return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
                    }
                }

                if (hostLimitConfiguration != HostLimitEnum.None && !myIsBootLoader)
                {
                    // Precedence of the host option: the model's full TX default applies, Current
                    // replaces it with the limit read at load, and Defined replaces it with the
                    // caller's mask.
                    uint hostOption = mRadioConfiguration.EnableFullTxOption;

                    // Full TX mode for Typhoon radio only
                    if (mRadioGlobalInfo.ModelName == "Typhoon")
                    {
                        hostOption = mRadioConfiguration.EnableFullTxTyphoonOption;
                    }

                    // Same high limit as the current device
                    if (hostLimitConfiguration == HostLimitEnum.Current)
                    {
                        hostOption = mRadioPreviousHostLimit;
                    }
                    else if (hostLimitConfiguration == HostLimitEnum.Defined)
                    {
                        hostOption = hostLimitOptionsMask;
                    }

                    // Disposed here because SFRLInitialize hands back a new global info object
                    // through its out parameter.
                    if (mRadioGlobalInfo != null)
                    {
                        mRadioGlobalInfo.Dispose();
                        mRadioGlobalInfo = null;
                    }

                    status = mySFRLWrapper.SFRLInitialize((byte)mySFRLInstance, (byte)mRadioFamily,
                        hostOption, ref mRadioConfiguration, out mRadioGlobalInfo);
                }

                // With HostLimitEnum.None, status is still the load result, so a successful load
                // alone marks the proxy started.
                if (status == SFRLWrapperErrorCodeEnum.NoError)
                {
                    myIsStarted = true;
                    PopulateRadioSetting();

                    // Get the remote host config data 
                    if (mySFRLInstance == SFRLInstanceEnum.Primary)
                    {
                        // Only the Primary instance asks for the remote host info. 255 of the 256
                        // bytes are offered, leaving the last byte free.
                        byte[] buffer = new byte[256];
                        int length = 255;
                        if (GetRemoteHostInfo(buffer, length) == SFRLWrapperErrorCodeEnum.NoError)
                        {
                            myHasRemoteHostInfo = true;
                        }
                    }
                }
                // in bootloader?
                else if (status == SFRLWrapperErrorCodeEnum.BootloaderProtocolError)
                {
                    myIsBootLoader = true;
                }
                // Failed to connect to the radio, so call back to reset the device
                else if (status == SFRLWrapperErrorCodeEnum.SettingTooLongToComplete ||
                    status == SFRLWrapperErrorCodeEnum.CrcFailedGettingRadioConfiguration ||
                    status == SFRLWrapperErrorCodeEnum.ErrorCmdResponse)
                {
                    myProposeFactoryReset = true;
                }

                return status;
            }
            catch
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }
        }

        //
        // Closes and cleans up everything
        //
        public void Stop()
        {
            // The protocol is finalized before the port is closed, so any final frames it writes
            // can still reach the radio.
            mySFRLWrapper.SFRLFinalize((byte)mySFRLInstance);

            // Free serial port
            if (mySerialPort != null && mySerialPort.IsOpen)
            {
                mySerialPort.Close();
            }

            if (Communication.IsDebug)
            {
                StopTrace();
            }

            myIsStarted = false;
            // Unsubscribes the handlers added by Start. Stop must pair with each Start.
            mySFRLCommands.BufferReceivedDataEvent -= IncomeDataEvent;
            myRawCommands.RawDataReceivedEvent -= IncomeDataEvent;
            // The raw command set, left waiting for the radio's frames, no longer takes the port's
            // data from the command sets after it.
            myRawCommands.Clear();
        }

        /// <summary>
        /// Remove the current RX only mode
        /// </summary>
        /// <param name="hostLimitConfiguration">specific setting rule on a host limit</param>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum RemoveRxOnlyMode(HostLimitEnum hostLimitConfiguration = HostLimitEnum.Full)
        {
            try
            {
                // The radio is first switched to receive only, then restarted with a fresh load,
                // so the new host limit is applied to the configuration the radio now holds.
                SFRLWrapperErrorCodeEnum status = SetOperatingMode(SFRLWrapperOperatingModeEnum.ReceiveOnly);
                if (status == SFRLWrapperErrorCodeEnum.NoError)
                {
                    Stop();

                    // With HostLimitEnum.None, the proxy is left stopped after the mode change.
                    if (hostLimitConfiguration != HostLimitEnum.None)
                    {
                        status = Start(true, hostLimitConfiguration, 0);
                    }
                }

                return status;
            }
            catch
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }
        }

        /// <summary>
        /// Set the previous radio configuration
        /// </summary>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum SetPreviousRadioConfiguration()
        {
            // Reapplies the configuration and host limit captured at the last load. It requires a
            // Start with a load, or RestoreToFactory, to have run first.
            return mySFRLWrapper.SFRLInitialize((byte)mySFRLInstance, (byte)mRadioFamily,
                mRadioPreviousHostLimit, ref mRadioPreviousConfiguration, out mRadioGlobalInfo);
        } 

        /// <summary>
        /// Income radio data to be managed
        /// </summary>
        /// <param name="response">radio response</param>
        /// <param name="length">radio response length in bytes</param>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum IncomeData(byte[] response, int length)
        {
            return mySFRLWrapper.SFRLIncomeData((byte)mySFRLInstance, response, length);
        }

        /// <summary>
        /// Data have five slots for outcome data processing. This function affect data to free slot.
        /// </summary>
        /// <param name="data">Host data</param>
        /// <param name="length">Host data length in bytes</param>
        /// <param name="flag">Host data format <see cref="SFRLProxyEnums.SFRLWrapperOutcomeFlagEnumList"/></param>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum OutcomeData(byte[] data, int length, 
            SFRLWrapperOutcomeFlagEnum flag)
        {
            return mySFRLWrapper.SRLOutcomeData((byte)mySFRLInstance, data, length, (int)flag);
        }

        /// <summary>
        /// Change the radio configuration to match a spacing and a country rule for 400MHz radio
        /// </summary>
        /// <param name="spacing">channel spacing (200kHz, 100kHz or 25kHz)</param>
        /// <param name="country">country code (France or Standard)</param>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum PresetRadioConfig400(SFRLWrapperChannelSpacingEnum spacing, SFRLWrapperCountryCode400Enum country)
        {
            try
            {
                SFRLWrapperErrorCodeEnum status = mySFRLWrapper.SFRLPresetRadioConfig((byte)mySFRLInstance, SFRLWrapperFrequencyBandEnum.Mhz400,
                   spacing, (byte)country,
                   out mRadioGlobalInfo, out mRadioConfiguration);

                if (status == SFRLWrapperErrorCodeEnum.NoError)
                {
                    // Network ID and timing mode must stay the same
                    mRadioConfiguration.NetworkID = myRadioSettings.ReadWrite.NetworkID;
                    mRadioConfiguration.TimingMode = myRadioSettings.ReadWrite.TimingMode;

                    PopulateRadioSetting();

                    // Invalid the restore to factory operation 
                    MyRestoreToFactoryDone = false;
                }

                return status;
            }
            catch
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }
        }

        /// <summary>
        /// Change the radio configuration to match a country rule for 900MHz radio
        /// </summary>
        /// <param name="country">country code code (France, Australia, New Zealand, United States or United Kingdom)</param>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum PresetRadioConfig900(SFRLWrapperCountryCode900Enum country)
        {
            try
            {
                // Channel spacing is always 500kHz for 900Mhz band
                SFRLWrapperErrorCodeEnum status = mySFRLWrapper.SFRLPresetRadioConfig((byte)mySFRLInstance, SFRLWrapperFrequencyBandEnum.Mhz900,
                    myRadioSettings.ReadWrite.ChannelSpacing, (byte)country,
                    out mRadioGlobalInfo, out mRadioConfiguration);

                if (status == SFRLWrapperErrorCodeEnum.NoError)
                {                    
                    // Channel spacing must stay the same
                    mRadioConfiguration.ChannelSpacing = myRadioSettings.ReadWrite.ChannelSpacing;
                    mRadioConfiguration.CountryCode400 = myRadioSettings.ReadWrite.CountryCode400;
                    mRadioConfiguration.ChannelTableList = myRadioSettings.ReadWrite.ChannelTable;
                    mRadioConfiguration.Channel = myRadioSettings.ReadWrite.Channel;
                    mRadioConfiguration.WirelessMode = myRadioSettings.ReadWrite.WirelessMode;

                    PopulateRadioSetting();

                    // Invalid the restore to factory operation 
                    MyRestoreToFactoryDone = false;
                }

                return status;
            }
            catch
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }
        }

        /// <summary>
        /// Change the radio configuration to match a spacing and a country rule
        /// </summary>
        /// <param name="radioConfiguration">radio configuration</param>
        /// <param name="errorMessage">error message detected on preset check</param>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum PresetRadioConfig(RadioSettings radioSettings, out string errorMessage)
        {
            errorMessage = "";

            try
            {
                // All invalid fields are collected, one per line, before returning, so the caller
                // sees every problem at once.
                if (!Enum.IsDefined(typeof(SFRLWrapperFrequencyBandEnum), radioSettings.ReadWrite.FrequencyBand))
                {
                    errorMessage += string.Format("- Wrong frequency band: {0}", radioSettings.ReadWrite.FrequencyBand);
                }
                if (!Enum.IsDefined(typeof(SFRLWrapperChannelSpacingEnum), radioSettings.ReadWrite.ChannelSpacing))
                {
                    if (errorMessage != "")
                    {
                        errorMessage += "\r\n";
                    }
                    errorMessage += string.Format("- Wrong channel spacing: {0}", radioSettings.ReadWrite.ChannelSpacing);
                }
                if (!Enum.IsDefined(typeof(SFRLWrapperCountryCode400Enum), radioSettings.ReadWrite.CountryCode400))
                {
                    if (errorMessage != "")
                    {
                        errorMessage += "\r\n";
                    }
                    errorMessage += string.Format("- Wrong country code: {0}", radioSettings.ReadWrite.CountryCode400);
                }

                if (errorMessage != "")
                {
                    return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
                }

                if (radioSettings.ReadWrite.FrequencyBand == SFRLWrapperFrequencyBandEnum.Mhz400)
                {
                    return PresetRadioConfig400(radioSettings.ReadWrite.ChannelSpacing, radioSettings.ReadWrite.CountryCode400);
                }
                else
                {
                    return PresetRadioConfig900(radioSettings.ReadWrite.CountryCode900);
                }
            }
            catch
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }
        }

        /// <summary>
        /// Set the radio configuration
        /// </summary>
        /// <param name="radioConfiguration">radio configuration</param>
        /// <param name="errorMessage">error message detected on radio setting check</param>
        /// <param name="modelName">radio model name</param>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum SetRadioConfig(RadioSettings radioSettings, out string errorMessage, string modelName = "")
        {
            SFRLWrapperErrorCodeEnum status = SFRLWrapperErrorCodeEnum.NoError;
            errorMessage = "";

            // start from the current radio configuration
            SFRLWrapperSRadioConfiguration radioConfig = new SFRLWrapperSRadioConfiguration(mRadioConfiguration);

            try
            {
                // overwrite parameters with settings from UI
                radioConfig.OwnerName = radioSettings.ReadWrite.OwnerName;
                radioConfig.OperatingMode = (byte)radioSettings.ReadWrite.OperatingMode;
                radioConfig.TxPower = radioSettings.ReadWrite.TxPower;

                ushort changeMask = 0;

                // Set the radio config according to band
                if (radioSettings.ReadWrite.FrequencyBand == SFRLWrapperFrequencyBandEnum.Mhz400)
                {
                    changeMask = radioConfig.All400SettingsChangeMask;

                    // raise an error if trying to set 5W and radio does not support it
                    if (modelName == "Typhoon")
                    {
                        // Adding the max TX power bit to the mask makes the radio reject a power
                        // level that exceeds this model's limit.
                        changeMask |= radioConfig.MaxTxPowerChangeMask;
                    }

                    // Set up the channel table for 400MHz 
                    status = SetChannelTable(radioSettings.ReadWrite.ChannelTable);
                    if (status != SFRLWrapperErrorCodeEnum.NoError)
                    {
                        errorMessage = string.Format("Fail to set the channel table: {0}", status.GetErrorCodeString());
                    }
                    else
                    {
                        radioConfig.Channel = radioSettings.ReadWrite.Channel;
                        radioConfig.WirelessMode = radioSettings.ReadWrite.WirelessMode;
                        radioConfig.CallSign = radioSettings.ReadWrite.CallSignIdentifier;
                        radioConfig.CallSignState = radioSettings.ReadWrite.CallSignState;
                    }
                }
                else
                {
                    changeMask = radioConfig.All900SettingsChangeMask;
                    radioConfig.NetworkID = radioSettings.ReadWrite.NetworkID;
                    radioConfig.TimingMode = radioSettings.ReadWrite.TimingMode;
                    radioConfig.ResyncTimeout = radioSettings.ReadWrite.ResyncTimeout;
                }

                if (status == SFRLWrapperErrorCodeEnum.NoError)
                {
                    // Set the radio config
                    SFRLWrapperSRadioGlobalInfo radioGlobalInfo = new SFRLWrapperSRadioGlobalInfo();
                    ushort settingsChanged = 0;
                    status = mySFRLWrapper.SFRLSetRadioConfig((byte)mySFRLInstance, changeMask, ref radioConfig,
                        out radioGlobalInfo, out settingsChanged);

                    if (status != SFRLWrapperErrorCodeEnum.NoError)
                    {
                        errorMessage = string.Format("Fail to send the radio setting: {0} / {1}", status, status.GetErrorCodeString());

                        // settingsChanged flags the fields the radio did not accept. Each flagged
                        // field adds one line to the message.
                        if (HasFlag(settingsChanged, radioConfig.OwnerNameChangeMask))
                        {
                            if (errorMessage != "")
                            {
                                errorMessage += "\r\n";
                            }
                            errorMessage += string.Format("- Wrong owner name: {0}", radioConfig.OwnerName);
                        }

                        if (HasFlag(settingsChanged, radioConfig.OperatingModeChangeMask))
                        {
                            if (errorMessage != "")
                            {
                                errorMessage += "\r\n";
                            }
                            errorMessage += string.Format("- Wrong operating mode: {0} / {1}", radioConfig.OperatingMode, 
                                ((SFRLWrapperOperatingModeEnum)radioConfig.OperatingMode).GetOperatingModeString());
                        }

                        if (HasFlag(settingsChanged, radioConfig.TxPowerChangeMask))
                        {
                            if (errorMessage != "")
                            {
                                errorMessage += "\r\n";
                            }
                            errorMessage += string.Format("- Wrong TX power: {0}", radioConfig.TxPower);
                        }

                        if (HasFlag(settingsChanged, radioConfig.ChannelChangeMask))
                        {
                            if (errorMessage != "")
                            {
                                errorMessage += "\r\n";
                            }

                            // Invalid channel number for 400Mhz
                            if (radioConfig.Channel > radioConfig.ChannelTableList.Count)
                            {
                                errorMessage += string.Format("- Wrong channel for 400MHz: {0} / Channel not supported", radioConfig.Channel);
                            }
                            else
                            {
                                errorMessage += string.Format("- Wrong channel for 400MHz: {0}", radioConfig.Channel);
                            }
                        }

                        if (HasFlag(settingsChanged, radioConfig.WirelessModeChangeMask))
                        {
                            if (errorMessage != "")
                            {
                                errorMessage += "\r\n";
                            }

                            // Check if the Wireless Mode is supported in this radio for 400Mhz
                            string modeName = "";
                            for (int i = 0; i < mRadioGlobalInfo.WirelessModeList.Count; i++)
                            {
                                if (mRadioGlobalInfo.WirelessModeList[i].Identifier == radioConfig.WirelessMode)
                                {
                                    mySFRLWrapper.SFRLGetWirelessName((byte)(mRadioGlobalInfo.WirelessModeList[i].Identifier), out modeName);
                                    break;
                                }
                            }

                            // An empty name means the mode is not in this radio's wireless mode
                            // list.
                            if (modeName == "")
                            {
                                modeName = "Mode not supported for these settings";
                            }

                            errorMessage += string.Format("- Wrong wireless mode for 400MHz: {0} / {1}", radioConfig.WirelessMode, modeName);
                        }

                        if (HasFlag(settingsChanged, radioConfig.CallSignChangeMask))
                        {
                            if (errorMessage != "")
                            {
                                errorMessage += "\r\n";
                            }
                            errorMessage += string.Format("- Wrong call sign ID for 400MHz: {0} / State {1}", radioConfig.CallSign, radioConfig.CallSignState);
                        }

                        if (HasFlag(settingsChanged, radioConfig.NetworkIDChangeMask))
                        {
                            if (errorMessage != "")
                            {
                                errorMessage += "\r\n";
                            }
                            errorMessage += string.Format("- Wrong network ID for 900MHz: {0}", radioConfig.NetworkID);
                        }

                        if (HasFlag(settingsChanged, radioConfig.TimingChangeMask))
                        {
                            if (errorMessage != "")
                            {
                                errorMessage += "\r\n";
                            }
                            errorMessage += string.Format("- Wrong timing mode for 900MHz: {0}", radioConfig.TimingMode);
                        }

                        if (HasFlag(settingsChanged, radioConfig.ResyncTimeoutChangeMask))
                        {
                            if (errorMessage != "")
                            {
                                errorMessage += "\r\n";
                            }
                            errorMessage += string.Format("- Wrong FHSS resync timeout for 900MHz: {0}", radioConfig.ResyncTimeout);
                        }
                    }
                    else
                    {
                        // Only the global info is refreshed on success. mRadioConfiguration keeps
                        // its old values here.
                        mRadioGlobalInfo = radioGlobalInfo;
                    }
                }

                return status;
            }
            catch
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }
        }

        /// <summary>
        /// Set the radio configuration with a new TX power
        /// </summary>
        /// <param name="txPower">TX power</param>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum SetTxPower(SFRLWrapperTxPowerEnum txPower)
        {
            ushort settingsChanged;
            // Setters that change one field send a fresh configuration with only that field set.
            // The single change mask makes the radio ignore the other fields.
            SFRLWrapperSRadioConfiguration radioConfig = new SFRLWrapperSRadioConfiguration();
            radioConfig.TxPower = txPower;

            try
            {
                SFRLWrapperSRadioGlobalInfo radioGlobalInfo = new SFRLWrapperSRadioGlobalInfo();
                SFRLWrapperErrorCodeEnum status = mySFRLWrapper.SFRLSetRadioConfig((byte)mySFRLInstance, radioConfig.TxPowerChangeMask, ref radioConfig,
                    out radioGlobalInfo, out settingsChanged);

                if (status == SFRLWrapperErrorCodeEnum.NoError)
                {
                    mRadioGlobalInfo = radioGlobalInfo;
                }

                return status;
            }
            catch
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }
        }

        /// <summary>
        /// Set the radio configuration with a new wireless mode
        /// </summary>
        /// <param name="wirelessMode">wireless mode identifier</param>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum SetWirelessMode(ushort wirelessMode)
        {
            ushort settingsChanged;
            SFRLWrapperSRadioConfiguration radioConfig = new SFRLWrapperSRadioConfiguration();
            radioConfig.WirelessMode = (byte)wirelessMode;

            try
            {
                SFRLWrapperSRadioGlobalInfo radioGlobalInfo = new SFRLWrapperSRadioGlobalInfo();
                SFRLWrapperErrorCodeEnum status = mySFRLWrapper.SFRLSetRadioConfig((byte)mySFRLInstance, radioConfig.WirelessModeChangeMask, ref radioConfig,
                    out radioGlobalInfo, out settingsChanged);

                if (status == SFRLWrapperErrorCodeEnum.NoError)
                {
                    mRadioGlobalInfo = radioGlobalInfo;
                }

                return status;
            }
            catch
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }
        }

        /// <summary>
        /// Set up the channel table w/ 400 MHz frequency and the max tx power allowed
        /// </summary>
        /// <param name="channelTable">channel table and max tx power allowed</param>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum SetChannelTable(List<SFRLChannelInfo> channelTable)
        {
            try
            {
                return mySFRLWrapper.SFRLSetRadioChannelTable((byte)mySFRLInstance, ref channelTable);
            }
            catch
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }
        }

        /// <summary>
        /// Set the radio configuration with a new channel
        /// </summary>
        /// <param name="channel">channel</param>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum SetCurrentChannel(byte channel)
        {
            // Channels are accepted only from 1 to 40. Other values return before anything is
            // sent.
            if (channel < 1 || channel > 40)
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }

            ushort settingsChanged;
            SFRLWrapperSRadioConfiguration radioConfig = new SFRLWrapperSRadioConfiguration();
            radioConfig.Channel = channel;

            try
            {
                SFRLWrapperSRadioGlobalInfo radioGlobalInfo = new SFRLWrapperSRadioGlobalInfo();
                SFRLWrapperErrorCodeEnum status = mySFRLWrapper.SFRLSetRadioConfig((byte)mySFRLInstance, radioConfig.ChannelChangeMask, ref radioConfig,
                    out radioGlobalInfo, out settingsChanged);

                if (status == SFRLWrapperErrorCodeEnum.NoError)
                {
                    mRadioGlobalInfo = radioGlobalInfo;
                }

                return status;
            }
            catch
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }
        }

        /// <summary>
        /// Get the number of channels in Rx only mode
        /// This value is computed by SFRLInitialize and the radio stops on
        /// channel 15 because it doesn't have to listen all channels in Rx only.
        /// </summary>
        /// <returns>
        /// number of channels in RX only
        /// </returns>
        public byte GetNumberChannelsRXOnly()
        {
            return mRadioConfiguration.NumberChannelsRXOnly;
        }

        /// <summary>
        /// Get the number of channels in Rx/Tx mode
        /// This value is computed by SFRLInitialize and used for the UI
        /// </summary>
        /// <returns>
        /// number of channels in RX/TX 
        /// </returns>
        public byte GetNumberChannelsRXTX()
        {
            return mRadioConfiguration.NumberChannelsRXTX;
        }

        /// <summary>
        /// Set the radio configuration with a new call sign identifier
        /// </summary>
        /// <param name="identifier">call sign identifier</param>
        /// <param name="state">call sign state activated or not</param>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum SetCallSign(string identifier, bool state)
        {
            ushort settingsChanged;
            SFRLWrapperSRadioConfiguration radioConfig = new SFRLWrapperSRadioConfiguration();
            radioConfig.CallSign = identifier;
            radioConfig.CallSignState = state;

            try
            {
                SFRLWrapperSRadioGlobalInfo radioGlobalInfo = new SFRLWrapperSRadioGlobalInfo();
                SFRLWrapperErrorCodeEnum status = mySFRLWrapper.SFRLSetRadioConfig((byte)mySFRLInstance, radioConfig.CallSignChangeMask, ref radioConfig,
                    out radioGlobalInfo, out settingsChanged);

                if (status == SFRLWrapperErrorCodeEnum.NoError)
                {
                    mRadioGlobalInfo = radioGlobalInfo;
                }

                return status;
            }
            catch
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }
        }

        /// <summary>
        /// Get the maximum length of the call sign identifier
        /// </summary>
        /// <returns>
        /// maximum length of call sign identifier
        /// </returns>
        public byte GetMaxLengthCallSign()
        {
            return mRadioConfiguration.CallSignMaxLength;
        }

        /// <summary>
        /// Set the radio configuration with a new owner name
        /// </summary>
        /// <param name="name">owner name</param>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum SetOwnerName(string name)
        {
            ushort settingsChanged;
            SFRLWrapperSRadioConfiguration radioConfig = new SFRLWrapperSRadioConfiguration();
            radioConfig.OwnerName = name;

            try
            {
                SFRLWrapperSRadioGlobalInfo radioGlobalInfo = new SFRLWrapperSRadioGlobalInfo();
                SFRLWrapperErrorCodeEnum status = mySFRLWrapper.SFRLSetRadioConfig((byte)mySFRLInstance, radioConfig.OwnerNameChangeMask, ref radioConfig,
                    out radioGlobalInfo, out settingsChanged);

                if (status == SFRLWrapperErrorCodeEnum.NoError)
                {
                    mRadioGlobalInfo = radioGlobalInfo;
                }

                return status;
            }
            catch
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }
        }

        /// <summary>
        /// Get the maximum length of the owner name
        /// </summary>
        /// <returns>
        /// maximum length of owner name
        /// </returns>
        public byte GetMaxLengthOwnerName()
        {
            return mRadioConfiguration.OwnerNameMaxLength;
        }

        /// <summary>
        /// Set the radio configuration with a new operating mode
        /// </summary>
        /// <param name="mode">operating mode</param>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum SetOperatingMode(SFRLWrapperOperatingModeEnum mode)
        {
            ushort settingsChanged;
            SFRLWrapperSRadioConfiguration radioConfig = new SFRLWrapperSRadioConfiguration();
            radioConfig.OperatingMode = (byte)mode;

            try
            {
                SFRLWrapperSRadioGlobalInfo radioGlobalInfo = new SFRLWrapperSRadioGlobalInfo();
                SFRLWrapperErrorCodeEnum status = mySFRLWrapper.SFRLSetRadioConfig((byte)mySFRLInstance, radioConfig.OperatingModeChangeMask, ref radioConfig,
                    out radioGlobalInfo, out settingsChanged);

                if (status == SFRLWrapperErrorCodeEnum.NoError)
                {
                    mRadioGlobalInfo = radioGlobalInfo;
                }

                return status;
            }
            catch
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }
        }

        /// <summary>
        /// Get the maximum network ID
        /// </summary>
        /// <returns>
        /// maximum network ID
        /// </returns>
        public byte GetMaxNetworkID()
        {
            return mRadioGlobalInfo.max_networkID;
        }

        /// <summary>
        /// Set the radio configuration with a new network ID
        /// </summary>
        /// <param name="identifier">network ID</param>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum SetNetworkID(ushort identifier)
        {
            ushort settingsChanged;
            SFRLWrapperSRadioConfiguration radioConfig = new SFRLWrapperSRadioConfiguration();
            radioConfig.NetworkID = identifier;

            try
            {
                SFRLWrapperSRadioGlobalInfo radioGlobalInfo = new SFRLWrapperSRadioGlobalInfo();
                SFRLWrapperErrorCodeEnum status = mySFRLWrapper.SFRLSetRadioConfig((byte)mySFRLInstance, radioConfig.NetworkIDChangeMask, ref radioConfig,
                    out radioGlobalInfo, out settingsChanged);

                if (status == SFRLWrapperErrorCodeEnum.NoError)
                {
                    mRadioGlobalInfo = radioGlobalInfo;
                }

                return status;
            }
            catch
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }
        }

        /// <summary>
        /// Set the radio configuration with the timing mode
        /// </summary>
        /// <param name="timingMode">timing mode</param>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum SetTimingMode(byte timingMode)
        {
            ushort settingsChanged;
            SFRLWrapperSRadioConfiguration radioConfig = new SFRLWrapperSRadioConfiguration();
            radioConfig.TimingMode = timingMode;

            try
            {
                SFRLWrapperSRadioGlobalInfo radioGlobalInfo = new SFRLWrapperSRadioGlobalInfo();
                SFRLWrapperErrorCodeEnum status = mySFRLWrapper.SFRLSetRadioConfig((byte)mySFRLInstance, radioConfig.TimingChangeMask, ref radioConfig,
                    out radioGlobalInfo, out settingsChanged);

                if (status == SFRLWrapperErrorCodeEnum.NoError)
                {
                    mRadioGlobalInfo = radioGlobalInfo;
                }

                return status;
            }
            catch
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }
        }

        /// <summary>
        /// Set the radio configuration with the FHSS resynchronization timeout
        /// </summary>
        /// <param name="timeout">FHSS resynchronization timeout</param>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum SetResyncTimeout(byte timeout)
        {
            ushort settingsChanged;
            SFRLWrapperSRadioConfiguration radioConfig = new SFRLWrapperSRadioConfiguration();
            radioConfig.ResyncTimeout = timeout;

            try
            {
                SFRLWrapperSRadioGlobalInfo radioGlobalInfo = new SFRLWrapperSRadioGlobalInfo();
                SFRLWrapperErrorCodeEnum status = mySFRLWrapper.SFRLSetRadioConfig((byte)mySFRLInstance, radioConfig.ResyncTimeoutChangeMask, ref radioConfig,
                    out radioGlobalInfo, out settingsChanged);

                if (status == SFRLWrapperErrorCodeEnum.NoError)
                {
                    mRadioGlobalInfo = radioGlobalInfo;
                }

                return status;
            }
            catch
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }
        }

        /// <summary>
        /// Get the current radio configuration that should had been applied
        /// </summary>
        /// <param name="metadata">contains bitmaps indicating what was modified, and how</param>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum GetMetadata(out SFRLWrapperSRadioMetadata metadata)
        {
            metadata = new SFRLWrapperSRadioMetadata();
            try
            {
                return mySFRLWrapper.SFRLGetMetadata((byte)mySFRLInstance, out metadata);
            }
            catch
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }
        }


        /// <summary>
        /// Get the remote host config data 
        /// </summary>
        /// <param name="buffer">buffer (no allocation needed)</param>
        /// <param name="length">allocated space in bytes in buffer</param>
        /// <returns>
        /// Operation status <see cref="SFRLWrapperErrorCodeEnum"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum GetRemoteHostInfo(byte[] buffer, int length)
        {
            try
            {
                return mySFRLWrapper.SRLGetRemoteHostInfo((byte)mySFRLInstance, buffer, length);
            }
            catch
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }
        }

        /// <summary>
        /// Get the current radio configuration
        /// </summary>
        /// <param name="radioConfig">radio configuration</param>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum GetRadioConfig()
        {
            SFRLWrapperSRadioConfiguration radioConfig = new SFRLWrapperSRadioConfiguration();
            try
            {
                return mySFRLWrapper.SFRLGetRadioConfig((byte)mySFRLInstance, out radioConfig);
            }
            catch
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }
        }

        /// <summary>
        /// Get the bluetooth informations
        /// </summary>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum GetBluetoothInfo()
        {
            mBluetoothInfo = new SFRLWrapperSBluetoothInfo();
            try
            {
                SFRLWrapperErrorCodeEnum status = mySFRLWrapper.SRLGetBluetoothInfo((byte)mySFRLInstance, out mBluetoothInfo);
         
                if (status == SFRLWrapperErrorCodeEnum.NoError)
                {
                    // WinCE exception
                    if (mBluetoothInfo == null)
                    {
                        return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
                    }
                    
                    // Compare with the bluetooth disable mode constant
                    if (mBluetoothInfo.Mode == mBluetoothInfo.ModeBluetoothDisable)
                    {
                        // Throws, and is caught as RadioTesterParameterError, if the radio
                        // settings have not been populated yet.
                        myRadioSettings.ReadWrite.BluetoothEnable = false;
                    }
                    else
                    {
                        myRadioSettings.ReadWrite.BluetoothEnable = true;
                    }
                }

                return status;
            }
            catch
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }
        }

        /// <summary>
        /// Reload the full default configuration
        /// </summary>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum RestoreToFactory()
        {
            try
            {
                SFRLWrapperErrorCodeEnum status = mySFRLWrapper.SFRLRestoreToFactory((byte)mySFRLInstance);

                if (status == SFRLWrapperErrorCodeEnum.NoError)
                {
                    // The protocol is finalized and reinitialized so the factory configuration is
                    // read back from the radio and not taken from the cached objects.
                    myRestoreToFactoryDone = true;
                    mySFRLWrapper.SFRLFinalize((byte)mySFRLInstance);

                    if (mRadioPreviousConfiguration != null)
                    {
                        mRadioPreviousConfiguration.Dispose();
                        mRadioPreviousConfiguration = null;
                    }

                    if (mRadioConfiguration != null)
                    {
                        mRadioConfiguration.Dispose();
                        mRadioConfiguration = null;
                    }

                    mySFRLWrapper.Initialize((byte)mySFRLInstance);

                    // Get the new radio configuration on the radio 
                    status = mySFRLWrapper.SFRLInitializeAndLoad((byte)mySFRLInstance, (byte)mRadioFamily, out mRadioPreviousConfiguration,
                        out mRadioPreviousHostLimit, out mRadioGlobalInfo);

                    if (status == SFRLWrapperErrorCodeEnum.NoError)
                    {
                        // Add default channel table for 400 Mhz band
                        if (mRadioPreviousConfiguration.FrequencyBand == SFRLWrapperFrequencyBandEnum.Mhz400 &&
                            mRadioPreviousConfiguration.ChannelTableList.Count == 0)
                        {
                            SFRLChannelInfo defaultChannelTable = new SFRLChannelInfo(441500000, 0);
                            List<SFRLChannelInfo> SFRLDefaultChannelTableList = new List<SFRLChannelInfo>();

                            SFRLDefaultChannelTableList.Add(defaultChannelTable);
                            mRadioPreviousConfiguration.ChannelTableList = SFRLDefaultChannelTableList;

                            mRadioPreviousConfiguration.Channel = 1;
                        }

                        // Copy previous radio configuration
                        mRadioConfiguration = new SFRLWrapperSRadioConfiguration(mRadioPreviousConfiguration);

                        // After a restore, the model's full TX option is always used. The host
                        // limit read at load is ignored.
                        uint hostOption = mRadioConfiguration.EnableFullTxOption;

                        // Full TX mode for Typhoon radio only
                        if (mRadioGlobalInfo.ModelName == "Typhoon")
                        {
                            hostOption = mRadioConfiguration.EnableFullTxTyphoonOption;
                        }

                        status = mySFRLWrapper.SFRLInitialize((byte)mySFRLInstance, (byte)mRadioFamily,
                            hostOption, ref mRadioConfiguration, out mRadioGlobalInfo);

                        if (status == SFRLWrapperErrorCodeEnum.NoError)
                        {
                            myIsStarted = true;
                            PopulateRadioSetting();
                        }
                    }
                }

                return status;
            }
            catch
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }
        }

        /// <summary>
        /// Check if the radio is a transmitter or not
        /// </summary>
        /// <returns>true means Transmitter radio is connected</returns>
        public bool IsRadioTransmitter()
        {
            // Contains is case-sensitive, so only an uppercase T in the model name counts.
            if (myRadioSettings != null && myRadioSettings.ReadOnly.ModelName.Contains("T"))
            {
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// Check if the radio is a 900Mhz radio or not
        /// </summary>
        /// <returns>true means that radio is a 900Mhz band radio</returns>
        public bool IsRadio900MHz()
        {
            if (myRadioSettings != null && myRadioSettings.ReadOnly.ModelName.Contains("9"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Get the radio protocol version 
        /// </summary>
        /// <returns>
        /// String version of SFRL
        /// </returns>
        public string GetSFRLVersion()
        {
            return mRadioGlobalInfo.SFRLVersion;
        }
        

        /// <summary>
        /// Get the mode of the radio according to possibles flags
        /// </summary>
        /// <param name="flag">Flag</param>
        /// <returns>
        /// Mode of the radio
        /// </returns>
        public byte GetMode(ref uint flag)
        {
            return mySFRLWrapper.SFRLGetMode((byte)mySFRLInstance, out flag);
        }

        /// <summary>
        /// Change the current mode to the pipe mode 
        /// </summary>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum EnablePipeMode()
        {
            // The buffer is kept on events while in pipe mode, so pipe replies stay available to
            // GetAnswer.
            SFRLWrapperErrorCodeEnum status = SFRLWrapper.SFRLSetMode((byte)mySFRLInstance, SFRLWrapperModeEnum.Pipe, SFRLWrapperPipeFlagEnum.Enable);
            if (status == SFRLWrapperErrorCodeEnum.NoError)
            {
                myIsPipeActivated = true;
                mySFRLCommands.MyClearBufferOnEvent = false;
            }

            return status;
        }

        /// <summary>
        /// Restore SL protocol from the pipe mode
        /// </summary>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum DisablePipeMode()
        {
            SFRLWrapperErrorCodeEnum status = SFRLWrapperErrorCodeEnum.NoError;
            // Outside pipe mode, this returns NoError without sending anything.
            if (myIsPipeActivated)
            {
                // Buffer clearing is restored before the mode switch, so protocol frames that
                // arrive after the switch are handled as normal.
                mySFRLCommands.MyClearBufferOnEvent = true;
                status = SFRLWrapper.SFRLSetMode((byte)mySFRLInstance, SFRLWrapperModeEnum.Normal, SFRLWrapperPipeFlagEnum.Disable);
                if (status == SFRLWrapperErrorCodeEnum.NoError)
                {
                    myIsPipeActivated = false;
                }
            }

            return status;
        }

        /// <summary>
        /// Test mode: Send a frequency command to the radio 900Mhz
        /// </summary>
        /// <param name="frequency">frequency in Hz</param>
        /// <param name="withPipe">is a pipe available</param>
        /// <param name="wrapped">is a wrapped protocol</param>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum TestModesSendFrequency(int frequency, bool withPipe, bool wrapped)
        {
            string answer = "";
            // Hz are converted to MHz with six decimals and a dot separator regardless of the PC
            // culture. For example, 441500000 becomes 441.500000.
            string command = string.Format("SL&F={0}\r", ((double)(frequency / 1000000.0)).ToString("0.000000", CultureInfo.InvariantCulture));
            return SendSLCommand(command, withPipe, wrapped, ref answer);
        }

        /// <summary>
        /// Test mode: Send a reset command to the radio
        /// </summary>
        /// <param name="withPipe">is a pipe available</param>
        /// <param name="wrapped">is a wrapped protocol</param>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum TestModesSendReset(bool withPipe, bool wrapped)
        {
            string answer= "";
            return SendSLCommand("SL@X=9\r", withPipe, wrapped, ref answer);
        }

        /// <summary>
        /// Test mode: Send test mode command to the radio 900Mhz
        /// </summary>
        /// <param name="testMode">test mode id</param>
        /// <param name="withPipe">is a pipe available</param>
        /// <param name="wrapped">is a wrapped protocol</param>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum TestModesSendTestCommands(int testMode, bool withPipe, bool wrapped)
        {                        
            string answer = "";
            return SendSLCommand(string.Format("SL+T={0}\r", testMode), withPipe, wrapped, ref answer);            
        }

        /// <summary>
        /// Test mode: Send test mode command to the radio
        /// </summary>
        /// <param name="command">manual command</param>
        /// <param name="withPipe">is a pipe available</param>
        /// <param name="wrapped">is a wrapped protocol</param>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum TestModesSendTestCommand(string command, bool withPipe, bool wrapped)
        {
            string answer = "";
            return SendSLCommand(command, withPipe, wrapped, ref answer);
        }


        public SFRLWrapperErrorCodeEnum TestModesSendMUXModeState(bool state, bool withPipe, bool wrapped)
        {
            string answer = "";
            return SendSLCommand(string.Format("SL%M={0}\r",(state == true ? 1 : 0)), withPipe, wrapped, ref answer);
        }

        /// <summary>
        /// Request the internal temperature
        /// </summary>
        /// <param name="withPipe">is a pipe available</param>
        /// <param name="wrapped">is a wrapped protocol</param>
        /// <param name="temperature">temperature</param>
        /// <returns>
        /// Operation status <see cref="SFRLProxyEnums.SFRLWrapperErrorCodeEnumList"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum GetTemperature(bool withPipe, bool wrapped, ref int temperature)
        {
            string answer = "";
            temperature = 0;

            SFRLWrapperErrorCodeEnum status = SFRLWrapperErrorCodeEnum.NoError;
            if (withPipe)
            {
                status = PipeWriteCommand("SL+C?\r", ref answer);
            }
            else
            {
                status = WithoutPipeWriteCommand(wrapped, "SL+C?\r", ref answer);
            }

            if (status == SFRLWrapperErrorCodeEnum.NoError)
            {
                // An answer of ERROR becomes ErrorCmdResponse, and temperature stays 0.
                if (answer == "ERROR")
                {
                    status = SFRLWrapperErrorCodeEnum.ErrorCmdResponse;
                }
                else if (answer != "")
                {
                    // Trailing nulls from the zeroed answer buffer are trimmed first. A
                    // non-numeric answer makes Convert.ToInt32 throw to the caller.
                    temperature = Convert.ToInt32(answer.Trim('\0'));
                }
            }

            return status;
        }

        /// <summary>
        /// Send a SL command through the pipe or not
        /// </summary>
        /// <param name="command">command string</param>
        /// <param name="withPipe">is a pipe available</param>
        /// <param name="wrapped">is a wrapped protocol</param>
        /// <param name="answer">radio answer</param>
        /// <returns>
        /// Operation status <see cref="SFRLWrapperErrorCodeEnum"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum SendSLCommand(string command, bool withPipe, bool wrapped, ref string answer)
        {
            SFRLWrapperErrorCodeEnum status = SFRLWrapperErrorCodeEnum.NoError;
            if (withPipe)
            {
                status = PipeWriteCommand(command, ref answer);
            }
            else
            {
                status = WithoutPipeWriteCommand(wrapped, command, ref answer);
            }

            // Answer from radio with an error code ?
            if (status == SFRLWrapperErrorCodeEnum.NoError && answer == "ERROR")
            {
                status = SFRLWrapperErrorCodeEnum.ErrorCmdResponse;
            }

            return status;
        }

        /// <summary>
        /// Set the radio firmware to be used on SFRLUpgradeRadio call
        /// </summary>
        /// <param name="model">radio model name</param>
        /// <param name="arrayFW">firmware data </param>
        public void SetRadioFirmware(SFRLWrapperRadioModelEnum model, byte[] arrayFW)
        {
            // Must be called after Start, since it uses the wrapper created there. A null array
            // throws on Length.
            mySFRLWrapper.SRLSetRadioFW((byte)mySFRLInstance, model, arrayFW, (uint)arrayFW.Length);
        }

        /// <summary>
        /// Upgrade Firmware on the radio
        /// </summary>
        /// <returns>
        /// Operation status <see cref="SFRLWrapperErrorCodeEnum"/>
        /// </returns>

        public SFRLWrapperErrorCodeEnum UpgradeRadioFirmware()
        {
            try
            {
                return mySFRLWrapper.SRLUpgradeRadioFW((byte)mySFRLInstance);
            }
            catch
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }
        }

        /// <summary>
        /// Recovery Firmware on the radio
        /// </summary>
        /// <param name="model">radio model name</param>
        /// <returns>
        /// Operation status <see cref="SFRLWrapperErrorCodeEnum"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum RecoveryRadioFirmware(SFRLWrapperRadioModelEnum model)
        {
            try
            {
                return mySFRLWrapper.SRLRecoveryRadioFW((byte)mySFRLInstance, (byte)model);
            }
            catch
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }
        }

        /// <summary>
        /// Transmit data option flag
        /// </summary>
        public uint EnableTxOption
        {
            get
            {
                return mRadioConfiguration.EnableTxOption;
            }
        }

        /// <summary>
        /// Disable both transmit and receive data for device (in BT setting)
        /// </summary>
        public uint DisableRadioOption
        {
            get
            {
                return mRadioConfiguration.DisableRadioOption;
            }
        }

        /// <summary>
        /// Disable 400Mhz radio option for device (in BT setting)
        /// </summary>
        public uint Disable400MHzOption
        {
            get
            {
                return mRadioConfiguration.Disable400MHzOption;
            }
        }

        /// <summary>
        /// Disable 900Mhz radio option for device (in BT setting)
        /// </summary>
        public uint Disable900MHzOption
        {
            get
            {
                return mRadioConfiguration.Disable900MHzOption;
            }
        }

        /// <summary>
        /// Maximum transmit power 100mW option for 400Mhz radio (in BT setting)
        /// </summary>
        public uint Max100mWTxPower400MHzOption
        {
            get
            {
                return mRadioConfiguration.Max100mWTxPower400MHzOption;
            }
        }

        /// <summary>
        /// Maximum transmit power 500mW option for 400Mhz radio (in BT setting)
        /// </summary>
        public uint Max500mWTxPower400MHzOption
        {
            get
            {
                return mRadioConfiguration.Max500mWTxPower400MHzOption;
            }
        }

        /// <summary>
        /// Maximum transmit power 1W option for 400Mhz radio (in BT setting)
        /// </summary>
        public uint Max1WTxPower400MHzOption
        {
            get
            {
                return mRadioConfiguration.Max1WTxPower400MHzOption;
            }
        }

        /// <summary>
        /// Maximum transmit power 5W option for 400Mhz radio (in BT setting)
        /// </summary>
        public uint Max5WTxPower400MHzOption
        {
            get
            {
                return mRadioConfiguration.Max5WTxPower400MHzOption;
            }
        }
    
        /// <summary>
        /// Maximum transmit power 10W option for 400Mhz radio (in BT setting)
        /// </summary>
        public uint Max10WTxPower400MHzOption
        {
            get
            {
                return mRadioConfiguration.Max10WTxPower400MHzOption;
            }
        }

        /// <summary>
        /// Maximum transmit power 25W option for 400Mhz radio (in BT setting)
        /// </summary>
        public uint Max25WTxPower400MHzOption
        {
            get
            {
                return mRadioConfiguration.Max25WTxPower400MHzOption;
            }
        }

        /// <summary>
        /// Maximum transmit power 35W option for 400Mhz radio (in BT setting)
        /// </summary>
        public uint Max35WTxPower400MHzOption
        {
            get
            {
                return mRadioConfiguration.Max35WTxPower400MHzOption;
            }
        }

        /// <summary>
        /// Maximum transmit power 500mW option for 900Mhz radio (in BT setting)
        /// </summary>
        public uint Max500mWTxPower900MHzOption
        {
            get
            {
                return mRadioConfiguration.Max500mWTxPower900MHzOption;
            }
        }

        /// <summary>
        /// Maximum transmit power 1W option for 900Mhz radio (in BT setting)
        /// </summary>
        public uint Max1WTxPower900MHzOption
        {
            get
            {
                return mRadioConfiguration.Max1WTxPower900MHzOption;
            }
        }

        /// <summary>
        /// Set the SL channel framing subtype
        /// </summary>
        /// <param name="subType">subtype</param>
        /// <returns>
        /// Operation status <see cref="SFRLWrapperErrorCodeEnum"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum SetOutputSlotSubtype(byte subType)
        {
            try
            {
                return mySFRLWrapper.SRLSetOutputSlotSubtype((byte)mySFRLInstance, subType);
            }
            catch
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }
        }

        /// <summary>
        /// Set the maximum TX power option stored in the radio, the SFRL transmit
        /// power setting will be adjusted to comply with this value.
        /// </summary>
        /// <param name="power">TX power</param>
        /// <returns>
        /// Operation status <see cref="SFRLWrapperErrorCodeEnum"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum SetMaxTxPower(SFRLWrapperTxPowerEnum power)
        {
            try
            {
                return mySFRLWrapper.SRLSetMaxTxPower((byte)mySFRLInstance, power, out mRadioGlobalInfo, out mRadioConfiguration);
            }
            catch
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }
        }

        /// <summary>
        /// Store the original default profile
        /// </summary>
        /// <returns>
        /// Operation status <see cref="SFRLWrapperErrorCodeEnum"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum SaveDefaultInOriginalProfile()
        {
            try
            {
                return mySFRLWrapper.SRLSaveDefaultInOriginalProfile((byte)mySFRLInstance);
            }
            catch
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }
        }

        /// <summary>
        /// Enable or disabled the Bluetooth in radio
        /// </summary>
        /// <param name="state">true means enabled</param>
        /// <returns>
        /// Operation status <see cref="SFRLWrapperErrorCodeEnum"/>
        /// </returns>
        public SFRLWrapperErrorCodeEnum EnableDisableBluetooth(bool state)
        {
            try
            {
                // The wrapper takes a disable flag, so enabling Bluetooth sends 0 and disabling it
                // sends 1.
                byte command = 0;
                if (!state)
                {
                    command = 1;
                }

                return mySFRLWrapper.SRLDisableBluetooth((byte)mySFRLInstance, command);
            }
            catch
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }
        }

        // Send a SL command through the pipe
        private SFRLWrapperErrorCodeEnum PipeWriteCommand(string command, ref string answer)
        {
            // The answer buffer is zeroed before sending, so stale bytes from an earlier reply
            // cannot be read as this answer.
            for (int i = 0; i < mySFRLCommands.MyAnswer.Length; i++)
            {
                mySFRLCommands.MyAnswer[i] = 0;
            }
            mySFRLCommands.MyAnswerLength = 0;
            answer = "";

            // The command is refused only when the proxy is neither started nor in pipe mode.
            if (!myIsStarted && !myIsPipeActivated)
            {
                return SFRLWrapperErrorCodeEnum.RadioTesterParameterError;
            }

            byte[] commandBuffer = Encoding.ASCII.GetBytes(command);

            // Marked as sent before the outcome call, so a reply arriving during the call is
            // matched to this command.
            mySFRLCommands.MyCommandStatus = Commands.CommandStatusEnum.Sent;
            SFRLWrapperErrorCodeEnum status = mySFRLWrapper.SFRLOutcomeCmd((byte)mySFRLInstance, commandBuffer,
                commandBuffer.Length);

            if (status == SFRLWrapperErrorCodeEnum.NoError)
            {
                if (!mySFRLCommands.GetAnswer(false, 180, false, null))
                {
                    // Not normal
                    Console.WriteLine("No answer");
                    return SFRLWrapperErrorCodeEnum.ErrorCmdTimeOut;
                }
                else if (mySFRLCommands.MyAnswerLength == 0)
                {
                    // Not normal
                    Console.WriteLine("Empty answer");
                    return SFRLWrapperErrorCodeEnum.ErrorCmdTimeOut;
                }

                answer = UnwrappedCommand(mySFRLCommands.MyAnswer, mySFRLCommands.MyAnswerLength).Trim('\r');
            }

            return status;
        }

        // Send a SL command directly to the radio without using a pipe
        private SFRLWrapperErrorCodeEnum WithoutPipeWriteCommand(bool wrapped, string command, ref string answer)
        {
            for (int i = 0; i < mySFRLCommands.MyAnswer.Length; i++)
            {
                mySFRLCommands.MyAnswer[i] = 0;
            }
            mySFRLCommands.MyAnswerLength = 0;
            answer = "";

            byte[] buffer = Encoding.ASCII.GetBytes(command);
            if (wrapped)
            {
                byte[] commandWrapped = SFRLWrapCommand(buffer);
                if (commandWrapped != null &&
                    mySFRLCommands.WriteToRadioGetAnswer(mySerialPort, commandWrapped, (uint)commandWrapped.Length,
                                        40) != Commands.CommandResultsEnum.OK)
                {
                    return SFRLWrapperErrorCodeEnum.ErrorCmdResponse;
                }
            }
            else
            {
                if (mySFRLCommands.WriteToRadioGetAnswer(mySerialPort, buffer, (uint)buffer.Length, 
                    40) != Commands.CommandResultsEnum.OK)
                {
                    return SFRLWrapperErrorCodeEnum.ErrorCmdResponse;
                }
            }

            // Not normal
            if (mySFRLCommands.MyAnswerLength == 0)
            {
                Console.WriteLine("ErrorTimeOut");
                return SFRLWrapperErrorCodeEnum.ErrorCmdTimeOut;
            }

            if (wrapped)
            {
                answer = UnwrappedCommand(mySFRLCommands.MyAnswer, mySFRLCommands.MyAnswerLength).Trim('\r');
            }
            else
            {
                // An unwrapped answer is decoded from the whole buffer. Trimming nulls only works
                // because the buffer was zeroed before sending.
                answer = Encoding.UTF8.GetString(mySFRLCommands.MyAnswer).Trim('\0');
            }

            return SFRLWrapperErrorCodeEnum.NoError;
        }

        // Wrap SL command
        private byte[] SFRLWrapCommand(byte[] buffer)
        {
            // Returns null for a null buffer and on any failure while building the frame.
            // WithoutPipeWriteCommand then skips the write for a null frame.
            if (buffer == null)
                return null;

            // The frame is payload+7 bytes: five header bytes, the payload, a checksum and a stop
            // byte. A 2-byte payload gives a 9-byte frame with the checksum at index 7 and the
            // stop byte at index 8.
            byte[] command = new byte[buffer.Length + 7];

            try
            {
                // Frame layout: start bytes 0x02 0x00, command byte, length, type 0x81, payload,
                // checksum, stop byte 0x03.
                command[0] = 0x02;  // Message start id
                command[1] = 0x00;  // Message start id
                command[2] = 0x77;  // Command 'w'
                // The length byte counts the payload plus the type byte at index 4. The cast keeps
                // only the low 8 bits, so a 255-byte payload is written as 0.
                command[3] = (byte)(buffer.Length + 1); // Frame length
                command[4] = 0x81;  // RAW_PROTOCOL_COMMAND_TYPE_WRAPPED_COMMAND 0x81

                // Copy Data
                for (int i = 0; i < buffer.Length; i++)
                {
                    command[5 + i] = buffer[i];
                }

                // The checksum must be written after the payload is copied, because the sum reads
                // the payload bytes.
                command[buffer.Length + 5] = ComputeChecksumCommand(command, buffer.Length + 4);
                command[buffer.Length + 6] = 0x03;  // Message stop id
            }
            catch
            {
                return null;
            }

            return command;
        }

        // Compute the checksum for a specified command without the two bytes of length start
        private byte ComputeChecksumCommand(byte[] command, int length)
        {
            // Sums bytes 1 through length inclusive, keeping only the low 8 bits after each
            // addition. From SFRLWrapCommand, length is payload+4, so the sum covers the bytes
            // from index 1 to the end of the payload. With a 2-byte payload, it adds indices 1 to
            // 6.
            int index;
            UInt16 cksum = 0;

            // Skip the 2 first bytes, start from 3rd byte to length -1 
            // ex: 77, 0F, 89, CA, 08.32, 78, 0E, OA, 03
            // 77, 0F, 89, CA, 08.32, 78, 0E, OA -> 6A, start from 1, until length=8, and do not take the last byte
            for (index = 1, cksum = 0; index <= length; index++)
            {
                cksum = (UInt16)(cksum + command[index]);
                cksum = (ushort)(cksum & 0x00FF); // LSB only
            }

            // Truncate to a byte
            return ((byte)cksum);
        }

        // Unwrapped SL command
        private string UnwrappedCommand(byte[] wrappedCommand, long wrappedCommandLength)
        {
            // Scans the buffer for framed replies. Only the text of the last command reply found
            // is returned, and an empty string is returned if none is found.
            int index = 0;
            string answer = "";

            do
            {
                // Read Wrapped command container
                if (wrappedCommand[index + 0] == 0x02 &&
                    wrappedCommand[index + 1] == 0x00 &&
                    wrappedCommand[index + 2] == 0x77 &&
                    wrappedCommand[index + 4] == 0xA0 &&
                    wrappedCommand[index + 5] == 0x81)
                {
                    // For a reply frame, the text starts at index+6 and is two bytes shorter than
                    // the length byte. For example, a length byte of 7 gives 5 text bytes at
                    // index+6 to index+10, and the scan then jumps 13 bytes to the next frame.
                    int length = (int)wrappedCommand[index + 3] - 2;
                    byte[] cmd = new byte[length];
                    for (int i = 0; i < length; i++)
                    {
                        cmd[i] = wrappedCommand[index + i + 6];
                    }
                    answer = Encoding.UTF8.GetString(cmd);
                    index = index + length + 8;
                }
                // Or maybe it's a ACK/NACK asynchronous command while waiting for SL command answer
                else if (wrappedCommand[index + 0] == 0x02 &&
                    wrappedCommand[index + 1] == 0x00 &&
                    wrappedCommand[index + 2] == 0x77 &&
                    wrappedCommand[index + 4] == 0xA0 &&
                    wrappedCommand[index + 5] == 0x85)
                {
                    // An asynchronous frame is forwarded whole, header included, so the protocol
                    // layer still sees it while a command is waiting for its answer. A length byte
                    // of 3 forwards 9 bytes.
                    int length = (int)wrappedCommand[index + 3] + 6;
                    byte[] cmd = new byte[length];
                    for (int i = 0; i < length; i++)
                    {
                        cmd[i] = wrappedCommand[index + i];
                    }

                    IncomeData(cmd, length);
                    index = index + length;
                }
                else
                {
                    // A byte that starts neither frame shape is skipped one at a time until a
                    // header lines up.
                    index++;
                }

            } while (index < wrappedCommandLength);

            return answer;
        }

        // Copy in different structures for the client application
        private void PopulateRadioSetting()
        {
            // A new settings object is built each time, so references held by callers keep the old
            // values.
            myRadioSettings = new RadioSettings();

            // Read-only group
            myRadioSettings.ReadOnly.ModelName = mRadioGlobalInfo.ModelName;
            myRadioSettings.ReadOnly.SerialNumber = mRadioGlobalInfo.SerialNumber;
            myRadioSettings.ReadOnly.FirmwareVersion = mRadioGlobalInfo.FirmwareVersion;
            myRadioSettings.ReadOnly.HardwareVersion = mRadioGlobalInfo.HardwareVersion;
            // The supported band list depends on whether the model name is exactly Typhoon.
            if (myRadioSettings.ReadOnly.ModelName == "Typhoon")
            {
                myRadioSettings.ReadOnly.ListFrequencyBandSupported = mRadioGlobalInfo.FrequencyBandsSupportedTyphoon;
            }
            else
            {
                myRadioSettings.ReadOnly.ListFrequencyBandSupported = mRadioGlobalInfo.FrequencyBandsSupportedMikimoto;
            }
            myRadioSettings.ReadOnly.ListChannelSpacingSupported = mRadioGlobalInfo.ChannelSpacingSupported;
            myRadioSettings.ReadOnly.ListCountryCode400Supported = mRadioGlobalInfo.CountryCode400Supported;
            myRadioSettings.ReadOnly.ListCountryCode900Supported = mRadioGlobalInfo.CountryCode900Supported;
            myRadioSettings.ReadOnly.ListOperatingMode400Supported = mRadioGlobalInfo.OperatingMode400Supported;
            myRadioSettings.ReadOnly.ListOperatingMode900Supported = mRadioGlobalInfo.OperatingMode900Supported;
            myRadioSettings.ReadOnly.MaxTxPower400 = mRadioGlobalInfo.MaxTxPower400;
            myRadioSettings.ReadOnly.MaxTxPower900 = mRadioGlobalInfo.MaxTxPower900;
            myRadioSettings.ReadOnly.ListTxPower400Supported = mRadioGlobalInfo.TxPower400Supported;
            myRadioSettings.ReadOnly.ListTxPower900Supported = mRadioGlobalInfo.TxPower900Supported;
            myRadioSettings.ReadOnly.ListWirelessMode = mRadioGlobalInfo.WirelessModeList;

            for (int i = 0; i < myRadioSettings.ReadOnly.ListWirelessMode.Count; i++)
            {
                // Entries with identifier 0xFF get no display text.
                if (myRadioSettings.ReadOnly.ListWirelessMode[i].Identifier != 0xFF)
                {
                    string modeName = "";
                    mySFRLWrapper.SFRLGetWirelessName((byte)(myRadioSettings.ReadOnly.ListWirelessMode[i].Identifier), out modeName);
                    myRadioSettings.ReadOnly.ListWirelessMode[i].Text = string.Format("{0}: {1}", myRadioSettings.ReadOnly.ListWirelessMode[i].Identifier, modeName);
                }
            }

            myRadioSettings.ReadOnly.LowerFrequency = mRadioGlobalInfo.LowerFrequency;
            myRadioSettings.ReadOnly.UpperFrequency = mRadioGlobalInfo.UpperFrequency;
            myRadioSettings.ReadOnly.MaxNetworkID = mRadioGlobalInfo.max_networkID;

            // Read-write group
            myRadioSettings.ReadWrite.FrequencyBand = mRadioConfiguration.FrequencyBand;
            myRadioSettings.ReadWrite.ChannelSpacing = mRadioConfiguration.ChannelSpacing;
            myRadioSettings.ReadWrite.CountryCode400 = mRadioConfiguration.CountryCode400;
            myRadioSettings.ReadWrite.CountryCode900 = mRadioConfiguration.CountryCode900;
            myRadioSettings.ReadWrite.OwnerName = mRadioConfiguration.OwnerName;
            myRadioSettings.ReadWrite.OperatingMode = (SFRLWrapperOperatingModeEnum)mRadioConfiguration.OperatingMode;
            myRadioSettings.ReadWrite.TxPower = mRadioConfiguration.TxPower;
            myRadioSettings.ReadWrite.WirelessMode = mRadioConfiguration.WirelessMode;
            myRadioSettings.ReadWrite.ChannelTable = mRadioConfiguration.ChannelTableList;
            myRadioSettings.ReadWrite.Channel = mRadioConfiguration.Channel;
            myRadioSettings.ReadWrite.CallSignIdentifier = mRadioConfiguration.CallSign;
            myRadioSettings.ReadWrite.CallSignState = mRadioConfiguration.CallSignState;
            myRadioSettings.ReadWrite.NetworkID = mRadioConfiguration.NetworkID;
            myRadioSettings.ReadWrite.TimingMode = mRadioConfiguration.TimingMode;
            myRadioSettings.ReadWrite.ResyncTimeout = mRadioConfiguration.ResyncTimeout;
        }

        // Function to check if a bit mask is set in a value
        private bool HasFlag(ushort value, ushort bitMask)
        {
            // Returns true only when every bit of the mask is set in value.
            if ((value & bitMask) == bitMask)
                return true;

            return false;
        }

        private void IncomeDataEvent(object sender, EventArgs<SharedBuffer> e)
        {
            IncomeData(e.Message.Data, e.Message.Length);
        }

        private void StartTrace()
        {
            if (Directory.Exists(Communication.WorkingFolderDebug))
            {
                // A millisecond timestamp gives each start its own trace file.
                string filename = string.Format("{0}{1}.log", "SFRLTraces", DateTime.Now.ToString("yyyyMMddHHmmssfff"));
                try
                {
                    mySFRLTraces = new StreamWriter(Path.Combine(Communication.WorkingFolderDebug, filename));
                }
                catch{}
            }            
        }

        private void StopTrace()
        {
            if (mySFRLTraces != null)
            {
                mySFRLTraces.Close();
            }
            mySFRLTraces = null;
        }

        private void AddTrace(string trace)
        {
            if (mySFRLTraces != null)
            {
                mySFRLTraces.WriteLine(trace);
            }
        }

        /// <summary> 
        /// Extract the slot number of the incoming data frame for the remote host sending mode 
        /// </summary> 
        /// <param name="buffer">data received from host via serial link</param> 
        /// <param name="length">data length in byte</param> 
        /// <returns>true if the outcome frame is an incoming data</returns> 
        public bool ExtractSlotNumber(byte[] buffer, uint length)
        {
            // Check if outcome data
            if (length > 8 && buffer[0] == 2 && buffer[1] == 0 && buffer[2] == 'x')
            {
                // sub type 2 or 3 is host data
                if (buffer[5] == 2 || buffer[5] == 3)
                {
                    // The frame length is big-endian in bytes 3 and 4. For example, bytes 0 and 10
                    // give a length of 10, so the stop byte 3 is expected at index 16.
                    int length1 = (buffer[3] << 8) + buffer[4];

                    // Check outcome frame format
                    if (buffer[length1 + 6] == 3)
                    {
                        // save number o slot
                        myNumberOfSlots = buffer[6];
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
