using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Reflection;
using System.Threading;

using log4net;

using SNPMasterMCPP;

using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.Common.FiWrapper.IM;
using Brimeto.TJ.THFiWrapper;
using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.THFiWrapper.VarStore;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// An instrument under test: its instrument manager (FIIM, the SNP link to all its units), its
    /// variables, its configuration and its components. A caller creates it (InstrumentFactory),
    /// connects it, unlocks it and then runs components and procedures on it. The idle data of the
    /// instrument keeps the angles (cc) and the target status up to date.
    /// </summary>
    public class Instrument : INotifyPropertyChanged
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private SynchronizationContext mSyncCtx;
        private readonly Stack<F_FI_IM_CORRECTIONS_MODE> mCorrections = new Stack<F_FI_IM_CORRECTIONS_MODE>();
        private IPAddress mIPAddress;

        #region nested types

        /// <summary>
        /// The configuration the instrument reports: its units with their states, versions and
        /// serial numbers, and (where the firmware has it) the dynamic configuration.
        /// </summary>
        public class InstrumentConfiguration
        {
            /// <summary>Name, state, firmware, hardware and serial number of one unit.</summary>
            public const string VersionFormatString = "{0,-10} {1,-18} FW {2,-14} HW {3,-10} SN {4}\n";

            public FGetConfiguration_Res Configuration { get; set; }
            public FGetDynamicConfiguration_Res DynamicConfiguration { get; set; }

            public override string ToString()
            {
                if (Configuration == null)
                    return string.Empty;
                var c = Configuration;
                string str = $"{c.BrandString} {c.ModelString} {c.ProductionNumber} (model {c.ModelNumber}, SN {c.SerialNumber})\n";
                str += string.Format(VersionFormatString, "IM", c.IM_Status, c.IM_FWVersion.ToString(), c.IM_HWVersion, c.IM_SerialNum);
                str += string.Format(VersionFormatString, "TAM", c.TAM_Status, c.TAM_FWVersion.ToString(), c.TAM_HWVersion, c.TAM_SerialNum);
                str += string.Format(VersionFormatString, "AngleH", c.AngleH_Status, c.AngleH_FWVersion.ToString(), c.AngleH_HWVersion, c.AngleH_SerialNum);
                str += string.Format(VersionFormatString, "AngleV", c.AngleV_Status, c.AngleV_FWVersion.ToString(), c.AngleV_HWVersion, c.AngleV_SerialNum);
                str += string.Format(VersionFormatString, "MEMS_T", c.MEMS_T_Status, c.MEMS_T_FWVersion.ToString(), c.MEMS_T_HWVersion, c.MEMS_T_SerialNum);
                str += string.Format(VersionFormatString, "Colli", c.IntColli_Status, c.IntColli_FWVersion.ToString(), c.IntColli_HWVersion, c.IntColli_SerialNum);
                return str;
            }
        }

        /// <summary>A positioning the instrument refused or did not complete.</summary>
        public class PositioningException : CommunicationException
        {
            public PositioningException(string message, FI_STATE pReqResState, FI_STATE pEventState = FI_STATE.FI_STATE_UNKNOWN)
                : base(message, pReqResState, pEventState)
            {
            }
        }

        #endregion

        protected Instrument(FISharedIM pFIIM)
        {
            FIIM = pFIIM ?? throw new ArgumentNullException(nameof(pFIIM));
            IMVariables = new VarStore(pFIIM);
            Configuration = new InstrumentConfiguration();
            FileSystem = new InstrumentFileSystem();
            mSyncCtx = SynchronizationContext.Current;

            Collimator = new Collimator(this);
            TAM = new TAM(this);
            ConsoleCmds = new ConsoleCmds(this);
            LaserPointer = new LaserPointer(this);
            Tilt = new Tilt(this);

            FIIM.OnUnexpectedEvent += OnUnexpectedEvent;
            OnUnlocked += OnUnlock;
        }

        #region properties

        /// <summary>The instrument manager: the link to the instrument and its units.</summary>
        [Browsable(false)]
        public FISharedIM FIIM { get; private set; }

        /// <summary>The variables of the instrument manager.</summary>
        [Browsable(false)]
        public VarStore IMVariables { get; private set; }

        public InstrumentConfiguration Configuration { get; protected set; }

        /// <summary>Device id and serial number, e.g. "78500047 000123".</summary>
        public string ProductionNumber { get; private set; } = string.Empty;

        public uint SerialNumber { get; private set; }

        /// <summary>The instrument's network address; the link and its file system use it.</summary>
        public IPAddress IPAddress
        {
            get => mIPAddress;
            set
            {
                mIPAddress = value;
                FileSystem.Host = value?.ToString();
                OnPropertyChanged("IPAddress");
            }
        }

        public bool IsConnected { get; private set; }

        public bool IsUnlocked { get; private set; }

        /// <summary>The instrument's files (SFTP on its address).</summary>
        [Browsable(false)]
        public InstrumentFileSystem FileSystem { get; private set; }

        /// <summary>Horizontal angle in cc, from the idle data.</summary>
        public int HAngle { get; private set; }

        /// <summary>Vertical angle in cc, from the idle data.</summary>
        public int VAngle { get; private set; }

        /// <summary>Set each time the idle data brings the angles.</summary>
        [Browsable(false)]
        public AutoResetEvent AngleUpdateEvent { get; } = new AutoResetEvent(false);

        public TARGET_STATUS TargetStatus { get; private set; }

        /// <summary>Temperature in °C, from the idle data.</summary>
        public double Temperature { get; private set; }

        public F_SET_EV_IDLEDATA_RATE_RATE IdleEventRate { get; private set; } = F_SET_EV_IDLEDATA_RATE_RATE.SET_IDLEDATA_RATE_10_HZ;

        /// <summary>The lines of console output the instrument sent, in order.</summary>
        [Browsable(false)]
        public List<string> ConsoleCmdLineLog { get; } = new List<string>();

        public Collimator Collimator { get; private set; }
        public TAM TAM { get; private set; }
        public ConsoleCmds ConsoleCmds { get; private set; }
        public LaserPointer LaserPointer { get; private set; }
        public Tilt Tilt { get; private set; }

        /// <summary>Name under which files of this instrument are saved.</summary>
        public virtual string DefaultInstrumentName => "BRIMETO-" + ProductionNumberSerial();

        /// <summary>Flash offsets of the upload areas; each model sets its own.</summary>
        public virtual int VStartOffset { get; }
        public virtual int VMirroStartOffset { get; }
        public virtual int MemsStartOffset { get; }
        public virtual int DUStartOffset { get; }

        public virtual ushort UsbVendorID { get; }
        public virtual ushort UsbProductID { get; }

        #endregion

        #region events

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Raised when an unlock has been accepted by the instrument.</summary>
        public event EventHandler OnUnlocked;

        #endregion

        #region connection

        /// <summary>
        /// Opens the link to the instrument (on IPAddress, or on its USB network when none is set),
        /// registers as its driver and reads its configuration.
        /// </summary>
        public virtual void Connect()
        {
            EDrvType drvType = EDrvType.SNP_DRVT_AUTODET;
            EDrvParam drvParam = EDrvParam.SNP_DRVP_DEFAULT;
            if (IPAddress != null)
            {
                byte[] ip = IPAddress.GetAddressBytes();
                drvType = EDrvType.SNP_DRVT_UDP;
                drvParam = (EDrvParam)((uint)ip[0] << 24 | (uint)ip[1] << 16 | (uint)ip[2] << 8 | ip[3]);
            }

            EErrCode err = FIIM.Open(drvType, false, ELogFilter.ELogFilter_None, drvParam, 1, 4096);
            if (err != EErrCode.Success)
                throw new CommunicationException(string.Format(Loca.lize("Could not open the link to instrument {0}: {1}."), IPAddress, err), FI_STATE.TS_FI_NOT_FOUND);
            err = FIIM.RegisterAsFIDrv();
            if (err != EErrCode.Success)
            {
                FIIM.Close();
                throw new CommunicationException(string.Format(Loca.lize("Could not register at instrument {0}: {1}."), IPAddress, err), FI_STATE.TS_FI_NOT_FOUND);
            }

            IsConnected = true;
            var res = new FSetIsConnected_Res(FIIM.ReqRes(new FSetIsConnected_Req(T_Status.T_ON)));
            if (res.Status != FI_STATE.FI_STATE_OK)
                log.Warn($"Set is connected: {res.Status}");
            GetConfiguration();
            log.Info($"Connected to instrument {ProductionNumber} at {IPAddress}");
            OnPropertyChanged("IsConnected");
        }

        /// <summary>
        /// Asks the instrument for its lock at the access level and tries the key for it. Raises
        /// OnUnlocked when the instrument accepts the key.
        /// </summary>
        public virtual bool Unlock(F_GET_LOCK_ACCESSLEVEL pAccessLevel = F_GET_LOCK_ACCESSLEVEL.ACC_PRODUCTION_LEVEL)
        {
            var lockRes = new FGetLock_Res(FIIM.ReqRes(new FGetLock_Req(pAccessLevel)));
            if (lockRes.Status != FI_STATE.FI_STATE_OK)
                throw new CommunicationException(string.Format(Loca.lize("Could not get the lock of instrument {0}."), ProductionNumber), lockRes.Status);

            var keyRes = new FTryKey_Res(FIIM.ReqRes(new FTryKey_Req(FIIM.CalcNewKey(lockRes.Lock, (uint)pAccessLevel))));
            IsUnlocked = keyRes.Status == FI_STATE.FI_STATE_OK;
            OnPropertyChanged("IsUnlocked");
            if (!IsUnlocked)
            {
                log.Warn(string.Format(Loca.lize("Instrument {0} refused the key for {1}: {2}"), ProductionNumber, pAccessLevel, keyRes.Status));
                return false;
            }
            OnUnlocked?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>Runs once the instrument is unlocked; the models add their own set-up.</summary>
        protected virtual void OnUnlock(object sender, EventArgs args)
        {
            log.Info($"Instrument {ProductionNumber} unlocked.");
            SetIdleEventRate(IdleEventRate);
        }

        public virtual void Disconnect()
        {
            if (IsConnected)
            {
                try
                {
                    new FSetIsConnected_Res(FIIM.ReqRes(new FSetIsConnected_Req(T_Status.T_OFF)));
                }
                catch (Exception ex)
                {
                    log.Warn("Set is connected: " + ex.Message);
                }
            }
            FIIM.Close();
            IsConnected = IsUnlocked = false;
            OnPropertyChanged("IsConnected");
        }

        /// <summary>
        /// True when the instrument is connected and unlocked and its manager, drives and angle
        /// units are active.
        /// </summary>
        public virtual bool IsActive(InstrumentConfiguration config)
        {
            return IsConnected && IsUnlocked && config?.Configuration != null &&
                config.Configuration.IM_Status == FGetConfiguration_Res.EFIState.Active &&
                config.Configuration.TAM_Status == FGetConfiguration_Res.EFIState.Active &&
                config.Configuration.AngleH_Status == FGetConfiguration_Res.EFIState.Active &&
                config.Configuration.AngleV_Status == FGetConfiguration_Res.EFIState.Active;
        }

        /// <summary>Reads the configuration, and with it the production and serial number.</summary>
        public virtual InstrumentConfiguration GetConfiguration()
        {
            var res = new FGetConfiguration_Res(FIIM.ReqRes(new FGetConfiguration_Req(), TimeOuts.TimeoutReqRes_Response));
            if (res.Status != FI_STATE.FI_STATE_OK)
                throw new CommunicationException(Loca.lize("Could not read the instrument configuration."), res.Status);
            Configuration.Configuration = res;
            ProductionNumber = res.ProductionNumber;
            SerialNumber = res.SerialNumber;
            OnPropertyChanged("Configuration");
            return Configuration;
        }

        /// <summary>The serial part of the production number, without leading zeros.</summary>
        public string ProductionNumberSerial()
        {
            var parts = (ProductionNumber ?? string.Empty).Split(' ');
            return parts.Length > 1 ? parts[1].TrimStart('0') : string.Empty;
        }

        /// <summary>Only models with a battery check for one.</summary>
        public virtual bool CheckForBattery()
        {
            return false;
        }

        public virtual void SetSynchronizationContext(SynchronizationContext ctx)
        {
            mSyncCtx = ctx;
            Collimator.SetSynchronizationContext(ctx);
            TAM.SetSynchronizationContext(ctx);
            ConsoleCmds.SetSynchronizationContext(ctx);
            LaserPointer.SetSynchronizationContext(ctx);
            Tilt.SetSynchronizationContext(ctx);
        }

        #endregion

        #region idle data and events

        public void SetIdleEventRate(F_SET_EV_IDLEDATA_RATE_RATE pRate)
        {
            var res = new FSetEvIdleDataRate_Res(FIIM.ReqRes(new FSetEvIdleDataRate_Req(pRate)));
            if (res.Status != FI_STATE.FI_STATE_OK)
                throw new CommunicationException(string.Format(Loca.lize("Could not set the idle data rate {0}."), pRate), res.Status);
            IdleEventRate = pRate;
        }

        protected virtual void OnUnexpectedEvent(object sender, SNPFIMsg msg)
        {
            try
            {
                switch (msg.FunctID)
                {
                    case (ushort)FUNCID_FI_SHARED_IM.EV_IDLEDATA:
                        var idle = new IdleData_Evt(msg);
                        HAngle = (int)idle.IdleHAngle;
                        VAngle = (int)idle.IdleVAngle;
                        Temperature = idle.Temperature / 10.0;
                        TargetStatus = (TARGET_STATUS)idle.TargetStatus;
                        AngleUpdateEvent.Set();
                        OnPropertyChanged("HAngle");
                        OnPropertyChanged("VAngle");
                        break;
                    case (ushort)EVENTS.EV_CONSOLE_CMD_COMPLETE:
                        lock (ConsoleCmdLineLog)
                            ConsoleCmdLineLog.Add(new ConsoleAppCmd_Evt(msg).CmdOut);
                        break;
                }
            }
            catch (Exception ex)
            {
                log.Error("Event " + msg.FunctID + ": " + ex.Message);
            }
        }

        #endregion

        #region positioning

        /// <summary>
        /// Moves the axes to the angles (cc) and waits until the positioning is complete. False
        /// when the instrument refused it or did not reach the position.
        /// </summary>
        public bool MoveTo(int pHAngle, int pVAngle, F_POSITION_AXIS pAxis)
        {
            try
            {
                MoveToExcept(pHAngle, pVAngle, pAxis);
                return true;
            }
            catch (CommunicationException ex)
            {
                log.Warn(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// As MoveTo, but a refused or failed positioning throws PositioningException. The message,
        /// if given, is logged with the angles in gon and the axis ({0}, {1}, {2}).
        /// </summary>
        public void MoveToExcept(int pHAngle, int pVAngle, F_POSITION_AXIS pAxis, string pMessage = null)
        {
            if (pMessage != null)
                log.Info(string.Format(pMessage, Conversion.cc2Gon(pHAngle), Conversion.cc2Gon(pVAngle), pAxis));
            SNPFIMsg res = null, evt = null;
            FIIM.ReqResEvtEx(new FPosition_Req(pAxis, Conversion.NormalizeAngleCc(pHAngle), Conversion.NormalizeAngleCc(pVAngle)),
                TimeOuts.TimeoutReqResEvt_Send, TimeOuts.TimeoutReqResEvt_Response, ref res,
                (ushort)FUNCID_FI_SHARED_IM.EV_POSITION_COMPLETED, TimeOuts.TimeoutReqResEvt_Event_Position, ref evt);
            var resp = new FPosition_Res(res);
            if (evt == null)
            {
                if (resp.Status != FI_STATE.FI_STATE_OK)
                    throw new PositioningException(string.Format(Loca.lize("Positioning to ({0}, {1}) refused."), pHAngle, pVAngle), resp.Status);
                return;
            }
            var done = new PositionCompleted_Evt(evt);
            if (done.Status != FI_STATE.FI_STATE_OK)
                throw new PositioningException(string.Format(Loca.lize("Positioning to ({0}, {1}) failed."), pHAngle, pVAngle), resp.Status, done.Status);
        }

        /// <summary>Turns the axes at constant speed (cc/s); 0, 0 stops them.</summary>
        public void TurnConstSpeed(int pHSpeed, int pVSpeed)
        {
            var res = new FJoystickTurn_Res(FIIM.ReqRes(new FJoystickTurn_Req(pHSpeed, pVSpeed)));
            if (res.Status != FI_STATE.FI_STATE_OK)
                throw new CommunicationException(string.Format(Loca.lize("Could not turn at {0}/{1} cc/s."), pHSpeed, pVSpeed), res.Status);
        }

        #endregion

        #region corrections

        /// <summary>Saves the corrections mode in force, for PopCorrections.</summary>
        public void PushCorrections()
        {
            var res = new FGetInstrumentCorrectionsMode_Res(FIIM.ReqRes(new FGetInstrumentCorrectionsMode_Req()));
            if (res.Status != FI_STATE.FI_STATE_OK)
                throw new CommunicationException(Loca.lize("Could not read the corrections mode."), res.Status);
            lock (mCorrections)
                mCorrections.Push(res.Corrections_Mode);
        }

        /// <summary>Restores the corrections mode that the last PushCorrections saved.</summary>
        public void PopCorrections()
        {
            F_FI_IM_CORRECTIONS_MODE mode;
            lock (mCorrections)
            {
                if (mCorrections.Count == 0)
                    return;
                mode = mCorrections.Pop();
            }
            SetCorrectionsMode(mode);
        }

        public void SetCorrectionsMode(F_FI_IM_CORRECTIONS_MODE pMode)
        {
            var res = new FSetInstrumentCorrectionsMode_Res(FIIM.ReqRes(new FSetInstrumentCorrectionsMode_Req(pMode)));
            if (res.Status != FI_STATE.FI_STATE_OK)
                throw new CommunicationException(string.Format(Loca.lize("Could not set the corrections mode {0}."), pMode), res.Status);
        }

        #endregion

        #region services

        /// <summary>Reads a variable of a unit through the instrument manager.</summary>
        public object GetSubSystemVariable(FunctionInterfaceID pFI, Enum pVarID, VarTypeID pType)
        {
            ushort varId = Convert.ToUInt16(pVarID);
            var res = new FSubsystemGetVariable_Res(FIIM.ReqRes(new FSubsystemGetVariable_Req((byte)pFI, varId, pType), TimeOuts.TimeoutReqRes_Response));
            if (res.Status != FI_STATE.FI_STATE_OK)
                throw new CommunicationException(string.Format(Loca.lize("Could not read variable {0} of {1}."), pVarID, pFI), res.Status);
            return res.VarAsType;
        }

        /// <summary>Sets a variable of a unit, or stores it there for good.</summary>
        public void SetSubSystemVariable(byte pFI, ushort pVarID, object pValue, bool pStore)
        {
            T_Status store = pStore ? T_Status.T_ON : T_Status.T_OFF;
            FSubsystemSetStoreVariable_Req req;
            switch (pValue)
            {
                case byte v: req = new FSubsystemSetStoreVariable_Req(pFI, pVarID, v, store); break;
                case sbyte v: req = new FSubsystemSetStoreVariable_Req(pFI, pVarID, v, store); break;
                case ushort v: req = new FSubsystemSetStoreVariable_Req(pFI, pVarID, v, store); break;
                case short v: req = new FSubsystemSetStoreVariable_Req(pFI, pVarID, v, store); break;
                case uint v: req = new FSubsystemSetStoreVariable_Req(pFI, pVarID, v, store); break;
                case int v: req = new FSubsystemSetStoreVariable_Req(pFI, pVarID, v, store); break;
                case float v: req = new FSubsystemSetStoreVariable_Req(pFI, pVarID, v, store); break;
                case double v: req = new FSubsystemSetStoreVariable_Req(pFI, pVarID, v, store); break;
                default: throw new ArgumentException($"Type {pValue?.GetType()} of variable {pVarID} is not supported.", nameof(pValue));
            }
            var res = new FSubsystemSetStoreVariable_Res(FIIM.ReqRes(req, TimeOuts.TimeoutReqRes_Response));
            if (res.Status != FI_STATE.FI_STATE_OK)
                throw new CommunicationException(string.Format(Loca.lize("Could not set variable {0} of unit {1}."), pVarID, pFI), res.Status);
        }

        /// <summary>
        /// Runs a command on the instrument's console and waits up to the timeout (ms) for its
        /// output, which goes to ConsoleCmdLineLog. True when the command completed well.
        /// </summary>
        public bool SendConsoleAppCommand(string pCmd, int pTimeout)
        {
            SNPFIMsg res = null, evt = null;
            FIIM.ReqResEvtEx(new FConsoleAppCmd_Req(pCmd), TimeOuts.TimeoutReqResEvt_Send, TimeOuts.TimeoutReqResEvt_Response, ref res,
                (ushort)EVENTS.EV_CONSOLE_CMD_COMPLETE, (uint)pTimeout, ref evt);
            var resp = new FConsoleAppCmd_Res(res);
            if (evt == null)
            {
                log.Warn($"Console command '{pCmd}': {resp.Status}");
                return false;
            }
            var output = new ConsoleAppCmd_Evt(evt);
            lock (ConsoleCmdLineLog)
                ConsoleCmdLineLog.Add(output.CmdOut);
            log.Debug($"Console command '{pCmd}': {output.CmdOut}");
            return output.Status == FI_STATE.FI_STATE_OK;
        }

        /// <summary>Runs a text command on the instrument's system shell (F_SYSTEM_CMD).</summary>
        public bool SendTextCommand(string pCmd)
        {
            return new Cmds(this).Send(pCmd);
        }

        /// <summary>
        /// Runs a field calibration step and returns its completion event. A refused request
        /// throws CommunicationExceptionFieldCalib.
        /// </summary>
        public FieldCalibrationCompleted_Evt FieldCalibration(F_FIELD_CALIBRATION_OPERATION pOperation, int pParam1, int pParam2, int pParam3, int pParam4,
            FFieldCalibration_Req.F_FIELD_CALIBRATION_DIAGMODE pDiagMode)
        {
            SNPFIMsg res = null, evt = null;
            FIIM.ReqResEvtEx(new FFieldCalibration_Req(pOperation, pParam1, pParam2, pParam3, pParam4, 0, false, pDiagMode),
                TimeOuts.TimeoutReqResEvt_Send, TimeOuts.TimeoutReqResEvt_Response, ref res,
                (ushort)FUNCID_FI_SHARED_IM.EV_FIELD_CALIBRATION_COMPLETED, TimeOuts.FieldCalibrationTimeOut, ref evt);
            var resp = new FFieldCalibration_Res(res);
            if (evt == null)
                throw new CommunicationExceptionFieldCalib(string.Format(Loca.lize("Field calibration {0} refused."), pOperation), resp.Status);
            return new FieldCalibrationCompleted_Evt(evt);
        }

        /// <summary>Temperature of a MEMS in °C.</summary>
        public float GetMemsTemperature(FI_MEMS_ID pMems)
        {
            var res = new FMemsGetTemp_Res(FIIM.ReqRes(new FMemsGetTemp_Req(pMems)));
            if (res.Status != FI_STATE.FI_STATE_OK)
                throw new CommunicationException(string.Format(Loca.lize("Could not read the temperature of MEMS {0}."), pMems), res.Status);
            return (res.XTempMems + res.YTempMems) / 20.0f;
        }

        #endregion

        protected virtual void OnPropertyChanged(object propertyName)
        {
            if (PropertyChanged == null)
                return;
            if (mSyncCtx != null && SynchronizationContext.Current != mSyncCtx)
                mSyncCtx.Post(OnPropertyChanged, propertyName);
            else
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName.ToString()));
        }
    }
}
