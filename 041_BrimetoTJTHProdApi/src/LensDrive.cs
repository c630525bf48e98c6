using log4net;
using System;
using System.Reflection;
using System.Threading;
using Brimeto.TJ.Common.FiWrapper;
using Brimeto.TJ.THFiWrapper.IM;
using FIWrapper;
using SNPMasterMCPP;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// Interface for zoom & focus drives.
    /// A lense drive is either the zoom or the focus drive of the instrument.
    /// </summary>
    public partial class LensDrive : InstrumentComponent
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public ZoomFocus ZF  { get; private set; }
        public F_ZOOMFOCUS_CMD_DRIVEID DriveID { get; private set; }
        /// <summary>
        /// The limits start at the full short range until GetMinimum/GetMaximum or
        /// SetMinimum/SetMaximum load the instrument values.
        /// </summary>
        private short mMinimum = short.MinValue, mMaximum = short.MaxValue;
        private short mPosition, mHysteresis, mRepeatDeviation;
        private int mTorqueLevel;
        /// <summary>
        /// Default GOTO speed used by SetPosition unless DriveSpeed is changed.
        /// </summary>
        private ushort mDriveSpeed = 1750;
        private int mCompletedEvents = 0;
        /// <summary>
        /// Status of the last completion event. It is read after CommandCompleted fires, so it must
        /// be written before that signal is set.
        /// </summary>
        private Common.FiWrapper.Common.FI_STATE mEventCompletedStatus = Common.FiWrapper.Common.FI_STATE.OK;
        /// <summary>
        /// Indicates that a command has been completed, complimented by a result in mEventCompletedStatus.
        /// </summary>
        public AutoResetEvent CommandCompleted { get; private set; } = new AutoResetEvent(false);

        /// <summary>
        /// True if SetPosition() moves from the motor, otherwise from the encoder.
        /// </summary>
        private bool IsMovingFromMotor { get; set; } = false;
        /// <summary>
        /// Minimal position the LensDrive can be set to, in surveyor steps.
        /// Avoid beeing to close to the physical limit of the device, as there is a deadzone in front of it.
        /// </summary>
        public short Minimum
        {
            get { return mMinimum; }
            internal set
            {
                if (mMinimum != value)
                {
                    mMinimum = value;
                    OnPropertyChanged(nameof(Minimum));
                }
            }
        }

        /// <summary>
        /// Maximal position the LensDrive can be set to, in surveyor steps.
        /// Avoid beeing to close to the physical limit of the device, as there is a deadzone in front of it.
        /// </summary>
        public short Maximum
        {
            get { return mMaximum; }
            internal set
            {
                if (mMaximum != value)
                {
                    mMaximum = value;
                    OnPropertyChanged(nameof(Maximum));
                }
            }
        }

        /// <summary>
        /// The current position.
        /// </summary>
        public short Position
        {
            get { return mPosition; }
            internal set
            {
                if (mPosition != value)
                {
                    mPosition = value;
                    OnPropertyChanged(nameof (Position));
                }
            }
        }

        /// <summary>
        /// Torque level in percent: 0-100.
        /// </summary>
        public int TorqueLevel
        {
            get { return mTorqueLevel; }
            internal set
            {
                if (mTorqueLevel != value)
                {
                    mTorqueLevel = value;
                    OnPropertyChanged(nameof (TorqueLevel));
                }
            }
        }

        /// <summary>
        /// Hysteresis in surveyor steps.
        /// </summary>
        public short Hysteresis
        {
            get { return mHysteresis; }
            internal set
            {
                if (mHysteresis != value)
                {
                    mHysteresis = value;
                    OnPropertyChanged(nameof(Hysteresis));
                }
            }
        }

        /// <summary>
        /// Lens repeat deviation in surveyor steps.
        /// </summary>
        public short RepeatDeviation
        {
            get { return this.mRepeatDeviation; }
            internal set
            {
                if (mRepeatDeviation != value)
                {
                    mRepeatDeviation = value;
                    OnPropertyChanged(nameof(RepeatDeviation));
                }
            }
        }

        /// <summary>
        /// Drive speed in surveyor steps.
        /// </summary>
        public ushort DriveSpeed
        {
            get { return mDriveSpeed; }
            set
            {
                if (mDriveSpeed != value)
                {
                    mDriveSpeed = value;
                    OnPropertyChanged(nameof(DriveSpeed));
                }
            }
        }

        /// <summary>
        /// Constructor of the lense drive abstraction.
        /// </summary>
        /// <param name="pZoomFocus">ZoomFocus instance.</param>
        /// <param name="pDriveID">Which lense drive to drive.</param>
        public LensDrive(ZoomFocus pZoomFocus, F_ZOOMFOCUS_CMD_DRIVEID pDriveID)
            : base(pZoomFocus?.Hurricane)
        {
            // Checked after the base call, which gets null through the ?. operator, so a null
            // argument reaches this line and throws ArgumentNullException.
            if (pZoomFocus == null) throw new ArgumentNullException("pZoomFocus");
            
            ZF = pZoomFocus;
            DriveID = pDriveID;

            //Register to event after unlock Occurs
            ZF.Hurricane.OnUnlocked += OnUnlock;
            // Subscribed for the life of the object and never removed in the code shown, so each
            // LensDrive made keeps getting events.
            ZF.Hurricane.FIIM.OnUnexpectedEvent += OnUnexpectedEvent;
        }

        protected void OnUnlock(object sender, EventArgs args)
        {
        }

        /// <summary>
        /// A completed command of this drive: keeps its status and releases the waiting command.
        /// </summary>
        protected void OnUnexpectedEvent(object sender, SNPFIMsg msg)
        {
            if (msg.FunctID != (ushort)F_ZOOMFOCUS_EVT.EV_ZOOMFOCUS_CMD_COMPLETED)
                return;
            var evt = new ZoomFocusCmdCompleted_Evt(msg);
            if (evt.DriveId != DriveID)
                return;
            mEventCompletedStatus = evt.Status;
            CommandCompleted.Set();
        }
        /// <summary>
        /// Query the minimum.
        /// Does query the miniumum from the instrument and updates the mMinimum accordingly.
        /// </summary>
        public short GetMinimum()
        {
            // DriveID 0 selects the MOT variables and any other ID the ROT variables; the value
            // read is also cached in Minimum.
            return (Minimum = (short)this.ZF.Hurricane.GetSubSystemVariable(THFiWrapper.FunctionInterfaceID.FI_TAH, DriveID == 0 ? THFiWrapper.ZoomFocus.VARID_FI_ZOOM_FOCUS.MOT_MIN_PULSES : THFiWrapper.ZoomFocus.VARID_FI_ZOOM_FOCUS.ROT_MIN_PULSES, Common.FiWrapper.Common.VarTypeID.INT16));
        }
        
        /// <summary>
        /// Set the minimum position.
        /// </summary>
        public void SetMinimum(short steps, bool store = false)
        {
            log.Debug(string.Format("{0} minimum of {1} to {2}", store ? "Store" : "Set", DriveID, steps));

            // With store set, the value is passed to the instrument as stored instead of only set;
            // the local cache is updated only after the call returns without throwing.
            ZF.Hurricane.SetSubSystemVariable((byte)THFiWrapper.FunctionInterfaceID.FI_TAH, DriveID == 0 ? (ushort)THFiWrapper.ZoomFocus.VARID_FI_ZOOM_FOCUS.MOT_MIN_PULSES : (ushort)THFiWrapper.ZoomFocus.VARID_FI_ZOOM_FOCUS.ROT_MIN_PULSES, steps, store);
            Minimum = steps;
        }

        /// <summary>
        /// Query the maximum.
        /// Does query the maximum from the instrument and updates the mMaximum accordingly.
        /// </summary>
        public short GetMaximum()
        {
            return (Maximum = (short)this.ZF.Hurricane.GetSubSystemVariable(THFiWrapper.FunctionInterfaceID.FI_TAH, DriveID == 0 ? THFiWrapper.ZoomFocus.VARID_FI_ZOOM_FOCUS.MOT_MAX_PULSES : THFiWrapper.ZoomFocus.VARID_FI_ZOOM_FOCUS.ROT_MAX_PULSES, Common.FiWrapper.Common.VarTypeID.INT16));
        }

        /// <summary>
        /// Set the maximum position.
        /// </summary>
        public void SetMaximum(short steps, bool store = false)
        {
            log.Debug(string.Format("{0} maximum of {1} to {2}", store ? "Store" : "Set", DriveID, steps));

            ZF.Hurricane.SetSubSystemVariable((byte)THFiWrapper.FunctionInterfaceID.FI_TAH, DriveID == 0 ? (ushort)THFiWrapper.ZoomFocus.VARID_FI_ZOOM_FOCUS.MOT_MAX_PULSES : (ushort)THFiWrapper.ZoomFocus.VARID_FI_ZOOM_FOCUS.ROT_MAX_PULSES, steps, store);
            Maximum = steps;
        }

        /// <summary>
        /// Query the hysteresis.
        /// Does query the hysteresis from the instrument and updates mHysteresis accordingly.
        /// </summary>
        public short GetHysteresis()
        {
            return (Hysteresis = (short)this.ZF.Hurricane.GetSubSystemVariable(THFiWrapper.FunctionInterfaceID.FI_TAH, DriveID == 0 ? THFiWrapper.ZoomFocus.VARID_FI_ZOOM_FOCUS.MOT_HYSTERESIS : THFiWrapper.ZoomFocus.VARID_FI_ZOOM_FOCUS.ROT_HYSNTERESIS, Common.FiWrapper.Common.VarTypeID.INT16));
        }

        /// <summary>
        /// Move to a position in surveyor steps. Only one drive should be moved with this method at the same time.
        /// Use the Surveyor-class if you want to move multiple drives at the same time.
        /// </summary>
        /// <param name="position">Target position in surveyor steps.</param>
        /// <param name="moveFromMotor">True if the drive should be moved from motor, false for encoder.</param>
        public void SetPosition(short position, bool moveFromMotor)
        {
            // Up to three tries, with 1 s between them; the exception from the last try is passed
            // on to the caller.
            const int NumRetries = 3;
            int attempt = 0;
            while (attempt++ < NumRetries)
            {
                try
                {
                    // Cleared before each request so a completion from an earlier move or try
                    // cannot end this wait.
                    CommandCompleted.Reset();
                    THFiWrapper.IM.FZoomFocusCmd_Res resp = new THFiWrapper.IM.FZoomFocusCmd_Res(ZF.Hurricane.FIIM.ReqRes(new FZoomFocusCmd_Req(DriveID, F_ZOOMFOCUS_CMD_CMD.GOTO, position, 0, DriveSpeed, (byte)(moveFromMotor?1:0))));
                    if (resp.Status == Common.FiWrapper.Common.FI_STATE.RESULT_PENDING)
                    {
                        // A move may take up to 40 s; a completion event with a status other than
                        // OK throws and is retried like any other failure.
                        if (CommandCompleted.WaitOne(40000))
                        {
                            // Check if command was completed without error
                            if (mEventCompletedStatus != Common.FiWrapper.Common.FI_STATE.OK)
                                throw new CommunicationException($"{DriveID}.SetPosition({position}) failed with event status {mEventCompletedStatus}.", resp.Status, mEventCompletedStatus);
                            else
                            {
                                // Update torque level.
                                System.Threading.Thread.Sleep(120);
                                // A failure to read the torque level only logs a warning; the move
                                // still counts as done.
                                try
                                {
                                    TorqueLevel = ZF.GetTorqueLevel();
                                }
                                catch (Exception e)
                                {
                                    log.Warn($"Could not update torque level of drive {DriveID}. " + e.Message);
                                }
                                return;
                            }
                        }

                        // Timeouts are caught below and retried as well.
                        throw new TimeoutException($"{DriveID}.SetPosition: Timeout while waiting for completion");
                    }
                    else if (resp.Status != Common.FiWrapper.Common.FI_STATE.OK)
                    {
                        throw new CommunicationException("LensDrive failed.", resp.Status, Common.FiWrapper.Common.FI_STATE.NOT_EXECUTED);
                    }
                    else return;
                }
                catch (Exception e)
                {
                    if (attempt < NumRetries)
                    {
                        log.Warn($"{DriveID}.SetPosition({position}) failed in {attempt} attempt: " + e.Message, e);
                        System.Threading.Thread.Sleep(1000);
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Adjust the currently selected zoom or focus drive.
        /// </summary>
        public void Adjust()
        {
            // Unlike SetPosition there is no retry; a failed adjust event throws after it is
            // signalled.
            CommandCompleted.Reset();
            log.Debug($"Adjust of {DriveID} drive ");
            THFiWrapper.IM.FZoomFocusCmd_Res resp = new THFiWrapper.IM.FZoomFocusCmd_Res(
                ZF.Hurricane.FIIM.ReqRes(new FZoomFocusCmd_Req(DriveID, F_ZOOMFOCUS_CMD_CMD.ADJUST, 0, 0, 0, 0), 5000));
            if (resp.Status == Common.FiWrapper.Common.FI_STATE.RESULT_PENDING)
            {
                if (!CommandCompleted.WaitOne(40000))
                    throw new TimeoutException($"Adjust of ZoomFocus drive {DriveID} timed out.");
                if (mEventCompletedStatus != Common.FiWrapper.Common.FI_STATE.OK)
                    throw new CommunicationException($"Adjust of ZoomFocus drive {DriveID} failed with event status {mEventCompletedStatus}.", resp.Status, mEventCompletedStatus);
            }
            else if (resp.Status != Common.FiWrapper.Common.FI_STATE.OK)
                throw new CommunicationException($"Adjust of ZoomFocus drive {DriveID} failed.", resp.Status, Common.FiWrapper.Common.FI_STATE.NOT_EXECUTED);
        }
    }
}
