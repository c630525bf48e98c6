/*
 * Drives the instrument's zoom and focus lens motors over the FIIM message interface, and keeps a
 * local picture of each drive in two LensDrive objects. Move commands treat FI_STATE_OK_WAIT as
 * "accepted, completion follows" and then read or wait for a completion, while a plain FI_STATE_OK
 * means nothing more is awaited. When a wait times out, the move methods call Adjust on both
 * drives and try again, up to three tries. Unsolicited messages reach OnUnexpectedEvent, which
 * records the latest calibration lens position and set-lens-position completion and signals
 * _waitForZFEvent; SetZFLensPos2 depends on that signal. Unlocking the instrument refreshes the
 * drive limits, positions and torque levels.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using log4net;
using Brimeto.TJ.Common.FiWrapper;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper;
using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.THProdApi.Extensions;

namespace Brimeto.TJ.THProdApi
{
    public class ZoomFocus : InstrumentComponent
    {
        /// <summary>
        /// Thrown by ExecuteCmd and the two query methods; the string constructor puts
        /// "ZoomFocusException, message: " in front of the text it is given.
        /// </summary>
        [Serializable]
        public class ZoomFocusException : Exception
        {
            public ZoomFocusException() { }
            public ZoomFocusException(string msg) : base("ZoomFocusException".ToString() + ", message: " + msg) { }
        }

        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Auto-reset, so each Set from OnUnexpectedEvent releases one WaitOne in SetZFLensPos2 and
        /// then clears itself.
        /// </summary>
        private AutoResetEvent _waitForZFEvent;
        /// <summary>
        /// Written both by SetZFLensPos calls and by the unexpected-event handler, and read without
        /// a lock. It stays null until the first set-lens-position completion arrives, and
        /// SetZFLensPos2 clears it before each try.
        /// </summary>
        private ZoomFocusSetLensPosCompleted_Evt _latestZFEvent = null;
        /// <summary>
        /// Replaced only by OnUnexpectedEvent and read only through LatestCamCalibData, both under
        /// _latestCamCalibDataLock.
        /// </summary>
        private CamCalibLensPos2Changed_Evt _latestCamCalibData = null;
        private object _latestCamCalibDataLock = new object();
        private object _ZoomFocusLock = new object();
        private volatile bool _showZoomFocusEventsAsMessage = false;
        private bool _updateTrackBarsZoomFocus = true;
        private ushort _currSpeedZoom = 3000;
        private ushort _currSpeedFocus = 3000;
        private ushort _currZFLensPos = 0;

        public ZoomFocus(HurricaneInstrument instr) : base(instr)
        {
            Hurricane = instr;
            // Each LensDrive is given this component and its own drive ID, so later commands can
            // address zoom and focus separately.
            ZoomDrive = new LensDrive(this, F_ZOOMFOCUS_CMD_DRIVEID.F_ZOOMFOCUS_CMD_DRIVEID_ZOOM);
            FocusDrive = new LensDrive(this, F_ZOOMFOCUS_CMD_DRIVEID.F_ZOOMFOCUS_CMD_DRIVEID_FOCUS);
            Hurricane.OnUnlocked += OnUnlock;
            // Created before the unexpected-event subscription on the next line, because
            // OnUnexpectedEvent calls Set on it.
            _waitForZFEvent = new AutoResetEvent(false);
            Instrument.FIIM.OnUnexpectedEvent += OnUnexpectedEvent;
        }

        public HurricaneInstrument Hurricane { get; set; }
        public LensDrive ZoomDrive { get; private set; }
        public LensDrive FocusDrive { get; private set; }
        public ZoomFocusSetLensPosCompleted_Evt LatestZFEvent
        {
            get
            {
                // The field is read once into a local, so the caller gets one snapshot even if a
                // set call or the event handler replaces it meanwhile; the result may be null.
                var z = _latestZFEvent;
                return z;
            }
        }
        public CamCalibLensPos2Changed_Evt LatestCamCalibData
        {
            get
            {
                CamCalibLensPos2Changed_Evt a;
                lock (_latestCamCalibDataLock)
                {
                    a = _latestCamCalibData;
                }
                return a;
            }
        }
        /// <summary>
        /// Runs when the instrument raises OnUnlocked. Limits and positions are read first, then
        /// torque, and a CommunicationException from either call passes to whatever raised the
        /// event.
        /// </summary>
        protected virtual void OnUnlock(object sender, EventArgs args)
        {
            UpdateDriveInfo();
            UpdateTorqueLevels();
        }
        public void UpdateDriveInfo()
        {
            // One position request returns the limits, hysteresis and position of both drives, so
            // both LensDrive objects are filled from the same reply; any status other than
            // FI_STATE_OK throws before anything is assigned.
            FZoomFocusGetPosition_Res getPositionResMsg = new FZoomFocusGetPosition_Res(Hurricane.FIIM.ReqRes(new FZoomFocusGetPosition_Req(), 5000));
            if (getPositionResMsg.Status == FI_STATE.FI_STATE_OK)
            {
                ZoomDrive.Minimum = getPositionResMsg.ZMMin;
                ZoomDrive.Maximum = getPositionResMsg.ZMMax;
                ZoomDrive.Hysteresis = getPositionResMsg.ZMHyst;
                ZoomDrive.Position = getPositionResMsg.ZMPos;
                log.Debug($"ZoomDrive.Position = {ZoomDrive.Position}");
                FocusDrive.Minimum = getPositionResMsg.FSMin;
                FocusDrive.Maximum = getPositionResMsg.FSMax;
                FocusDrive.Hysteresis = getPositionResMsg.FSHyst;
                FocusDrive.Position = getPositionResMsg.FSPos;
                log.Debug($"FocusDrive.Position = {FocusDrive.Position}");
            }
            else
            {
                throw new CommunicationException("Get ZFPosition failed", getPositionResMsg.Status); ;
            }
        }

        public void UpdateTorqueLevels()
        {
            // GetTorqueLevel returns the zoom level, and that one value is given to both drives.
            ZoomDrive.TorqueLevel = FocusDrive.TorqueLevel = GetTorqueLevel();
        }

        public ushort GetTorqueLevel()
        {
            FZoomFocusGetTorqueLevel_Res torqueRes = new FZoomFocusGetTorqueLevel_Res(Hurricane.FIIM.ReqRes(new FZoomFocusGetTorqueLevel_Req(), 5000));
            // The levels are logged before the status check, so a failed reply still appears in
            // the debug log.
            log.Debug($"Zoom Torque Level: {torqueRes.ZMTorqueLevel}, Focus Torque Level {torqueRes.FSTorqueLevel}");

            if (torqueRes.Status != FI_STATE.FI_STATE_OK)
                throw new CommunicationException("Get Zoom/Focus Torque levels failed.", torqueRes.Status);

            log.Debug($"Most recent Zoom/Focus torque level Tq={torqueRes.LastUsedTorqueLevel}");

            // Only the zoom torque is returned; the focus and last-used levels appear only in the
            // log lines above.
            return torqueRes.ZMTorqueLevel;
        }

        public void SetTorqueLevel(Brimeto.TJ.THFiWrapper.ZoomFocus.VARID_FI_ZOOM_FOCUS pLevelVar, Int16 pTorque, bool store)
        {
            // Both enum arguments are cast to the numeric subsystem and variable IDs that
            // SetSubSystemVariable takes; pTorque and store are passed through unchanged.
            Hurricane.SetSubSystemVariable((byte)SUBSYSTEMID.CS_FI_ZOOMFOCUS, (ushort)pLevelVar, pTorque, store);
        }

        [ObsoleteAttribute("Use ZoomFocus.{drive}.SetPosition method instead")]
        public void SetZFPosition(F_ZOOMFOCUS_CMD_DRIVEID driveID, Int16 position, UInt16 speed, T_Status moveFromMotor)
        {
            // ReqResEvt fills these by reference, and a later try overwrites them.
            SNPMasterMCPP.SNPFIMsg rspMsg = null, evtMsg = null;
            // After three timeouts the loop ends and a CommunicationException is thrown.
            for (int retry = 1; retry <= 3; retry++)
            {
                try
                {
                    Hurricane.FIIM.ReqResEvt(  // wait on command response and completed event
                        new FZoomFocusCmd_Req(driveID, F_ZOOMFOCUS_CMD_CMD.F_ZOOMFOCUS_CMD_CMD_MOVE_TO_POS,
                                              position, 0, speed, (byte)moveFromMotor), 1000 /* cmd res */, 5000 /* event */,
                        ref rspMsg, (ushort)F_ZOOMFOCUS_EVT.EV_ZOOMFOCUS_CMD_COMPLETED, 40000, ref evtMsg);
                }
                catch (TimeoutException exception)
                {
                    log.Warn(string.Format(Loca.lize("Try to recover stuck ZF drives by adjust (attempt {0}/3)."), retry), exception);
                    ZoomDrive.Adjust();
                    FocusDrive.Adjust();
                    continue;
                }

                FZoomFocusCmd_Res rspCMDResMsg = new FZoomFocusCmd_Res(rspMsg);
                // OK_WAIT means the move was accepted and evtMsg holds its completion; a plain OK
                // returns at once without touching the drive objects.
                if (rspCMDResMsg.Status == FI_STATE.FI_STATE_OK_WAIT)
                {
                    ZoomFocusCmdCompleted_Evt evtCMDMsg = new ZoomFocusCmdCompleted_Evt(evtMsg);

                    if (evtCMDMsg.Status == FI_STATE.FI_STATE_OK)
                    {
                        System.Threading.Thread.Sleep(120);  // verification reads too fast otherwise
                        // The drive to update is taken from the event's DriveId, not from the
                        // driveID argument, and its torque costs one more request.
                        if (evtCMDMsg.DriveId == F_ZOOMFOCUS_CMD_DRIVEID.F_ZOOMFOCUS_CMD_DRIVEID_ZOOM)
                        {
                            ZoomDrive.Position = evtCMDMsg.Position;
                            ZoomDrive.TorqueLevel = GetTorqueLevel();  // get the torque level actually used by firmware
                        }
                        else
                        {
                            FocusDrive.Position = evtCMDMsg.Position;
                            FocusDrive.TorqueLevel = GetTorqueLevel();  // get the torque level actually used by firmware
                        }
                        // A missed target is only logged and the call still returns normally; for
                        // example, asking for 500 and reaching 498 logs a warning, and the drive
                        // keeps 498.
                        if (evtCMDMsg.Position != position)
                            log.Warn($"Desired {driveID} position {position} was not reached. New position is {evtCMDMsg.Position}.");
                    }
                    else
                        throw new CommunicationException("SetZFPosition failed.", rspCMDResMsg.Status, evtCMDMsg.Status);
                }
                else if (rspCMDResMsg.Status != FI_STATE.FI_STATE_OK)
                    throw new CommunicationException("SetZFPosition failed.", rspCMDResMsg.Status);

                return;
            }

            throw new CommunicationException("SetZFPosition failed.", FI_STATE.FI_STATE_UNKNOWN);
        }

        public void SetZFLensPos(ushort lensPos)
        {
            SNPMasterMCPP.SNPFIMsg rspMsg = null, evtMsg = null;
            // Only a message timeout is retried, after Adjust on both drives; any other
            // SNPException is thrown at once, and three timeouts reach the FI_STATE_UNKNOWN throw
            // after the loop.
            for (int retry = 1; retry <= 3; retry++)
            {
                try
                {
                    log.Info($"Move to predefined lens position {lensPos}");
                    Hurricane.FIIM.ReqResEvtEx(     // wait on command response and completed event
                        new FZoomFocusSetLensPos_Req(lensPos)
                    , 1000, 5000, ref rspMsg, (ushort)F_ZOOMFOCUS_EVT.EV_ZOOMFOCUS_SETLENSPOS_COMPLETED, 40000, ref evtMsg);
                }
                catch (SNPMasterMCPP.SNPException e)
                {
                    if (e.ErrCode == SNPMasterMCPP.EErrCode.ecMsgTimeout)
                    {
                        log.Warn(string.Format(Loca.lize("Try to recover stuck ZF drives by adjust (attempt {0}/3)."), retry), e);
                        ZoomDrive.Adjust();
                        FocusDrive.Adjust();
                        continue;  // retry loop
                    }
                    else
                        throw;
                }

                FZoomFocusSetLensPos_Res respCMDMsg = new FZoomFocusSetLensPos_Res(rspMsg);
                if (respCMDMsg.Status == FI_STATE.FI_STATE_OK_WAIT) // response OK
                {
                    ZoomFocusSetLensPosCompleted_Evt evtLensMsg = new ZoomFocusSetLensPosCompleted_Evt(evtMsg);
                    // The completion is stored before its status is checked, so LatestZFEvent
                    // shows a failed completion as well.
                    _latestZFEvent = evtLensMsg;
                    if (evtLensMsg.Status != FI_STATE.FI_STATE_OK)
                        throw new CommunicationException("SetZFLensPos failed.", respCMDMsg.Status, evtLensMsg.Status);
                }
                else if (respCMDMsg.Status != FI_STATE.FI_STATE_OK) // response not OK
                    throw new CommunicationException("SetZFLensPos failed.", respCMDMsg.Status);


                // Reached on OK_WAIT with an OK event, or on a plain OK; in that case no event is
                // read and _latestZFEvent keeps its earlier value.
                return;
            }

            throw new CommunicationException("SetZFLensPos failed.", FI_STATE.FI_STATE_UNKNOWN);
        }
        public UInt16 SetZFLensPos(double pFocusDist)
        {
            // Same request, retry and Adjust flow as the lens-position overload, but the target is
            // a distance in metres, as the log line shows, and the lens ID from the completion is
            // returned.
            SNPMasterMCPP.SNPFIMsg rspMsg = null, evtMsg = null;
            log.Info($"Move to lens position distance {pFocusDist:F4}m");
            for (int retry = 1; retry <= 3; retry++)
            {
                try
                {
                    Hurricane.FIIM.ReqResEvtEx(   // wait on command response and completed event
                        new FZoomFocusSetLensPos_Req(pFocusDist)
                    , 1000, 5000, ref rspMsg, (ushort)F_ZOOMFOCUS_EVT.EV_ZOOMFOCUS_SETLENSPOS_COMPLETED, 40000, ref evtMsg);
                }
                catch (SNPMasterMCPP.SNPException e)
                {
                    if (e.ErrCode == SNPMasterMCPP.EErrCode.ecMsgTimeout)
                    {
                        log.Warn($"Timeout setting lens position (try {retry}/3). ", e);
                        log.Info($"Try to recover stuck ZF drives by adjust.");
                        ZoomDrive.Adjust();
                        FocusDrive.Adjust();
                        continue;  // retry loop
                    }
                    else
                        throw;
                }

                FZoomFocusSetLensPos_Res respCMDMsg = new FZoomFocusSetLensPos_Res(rspMsg);
                if (respCMDMsg.Status == FI_STATE.FI_STATE_OK_WAIT) // response OK
                {
                    ZoomFocusSetLensPosCompleted_Evt evtLensMsg = new ZoomFocusSetLensPosCompleted_Evt(evtMsg);
                    _latestZFEvent = evtLensMsg;
                    if (evtLensMsg.Status != FI_STATE.FI_STATE_OK)
                        throw new CommunicationException("SetZFLensPos failed.", respCMDMsg.Status);

                    // On the OK_WAIT path the result is the lens ID carried by the completion
                    // event.
                    return evtLensMsg.ZFLensID;
                }
                else if (respCMDMsg.Status != FI_STATE.FI_STATE_OK) // response not OK
                    throw new CommunicationException("SetZFLensPos failed.", respCMDMsg.Status);

                // A plain OK reply comes with no completion event, so 0 is returned in place of a
                // lens ID.
                return 0;
            }

            throw new CommunicationException("SetZFLensPos failed.", FI_STATE.FI_STATE_UNKNOWN);
        }

        public UInt16 SetZFLensPos2(double pFocusDist)
        {
            log.Info($"Move to lens position distance {pFocusDist:F4}m");

            // Unlike SetZFLensPos, ReqRes waits only for the response; the completion arrives
            // through OnUnexpectedEvent, which stores it in _latestZFEvent and sets
            // _waitForZFEvent.
            for (int retry = 1; retry <= 3; retry++)
            {
                // Cleared before the request, so a signal or completion left over from an earlier
                // move cannot satisfy this wait or give its lens ID.
                _waitForZFEvent.Reset();
                _latestZFEvent = null;
                try
                {
                    SNPMasterMCPP.SNPFIMsg rspMsg = Hurricane.FIIM.ReqRes(new FZoomFocusSetLensPos_Req(pFocusDist), 1000, 5000);
                    FZoomFocusSetLensPos_Res respCMDMsg = new FZoomFocusSetLensPos_Res(rspMsg);
                    if (respCMDMsg.Status != FI_STATE.FI_STATE_OK)
                    {
                        if (respCMDMsg.Status == FI_STATE.FI_STATE_OK_WAIT)
                        {
                            // Waits up to 10000 ms for OnUnexpectedEvent. On timeout, the
                            // SNPException marked with Source "event" is caught below and handled
                            // like a message timeout. For example, the first try times out after
                            // 10 s, both drives are adjusted, and on the second try the event
                            // arrives and the loop breaks.
                            if (!_waitForZFEvent.WaitOne(10000))
                                throw new SNPMasterMCPP.SNPException() { Source = "event" };
                        }
                        else
                            throw new CommunicationException("SetZFLensPos2() failed, Status:", respCMDMsg.Status);
                    }
                    else
                    {   // command is already completed
                        // If the completion arrived before the OK reply, _latestZFEvent is already
                        // set; the loop then breaks and its lens ID is returned after the loop.
                        if (_latestZFEvent == null)
                        {
                            // Plain OK with no completion of this move gives UInt16.MaxValue as a
                            // "no lens ID" value.
                            return UInt16.MaxValue;
                        }
                    }
                }
                catch (SNPMasterMCPP.SNPException e)
                {
                    // A message timeout from ReqRes and the local event-wait timeout both lead to
                    // a retry; string.Compare returns 0 only when Source is exactly "event".
                    if (e.ErrCode == SNPMasterMCPP.EErrCode.ecMsgTimeout || string.Compare(e.Source, "event") == 0)
                    {
                        log.Warn($"Timeout setting lens position: try {retry}/3 Ex.Message: {e.Message}");
                        log.Info($"Try to recover stuck ZF drives by adjust.");
                        ZoomDrive.Adjust();
                        FocusDrive.Adjust();
                        continue;  // retry loop
                    }
                    else
                        throw;
                }

                // Reached only after a successful try. OnUnexpectedEvent stores the event before
                // it calls Set, so after a successful wait _latestZFEvent holds this move's
                // completion.
                break;
            }
            // After three failed tries no completion of this move exists, so this throws.
            if (_latestZFEvent != null)
            {
                return _latestZFEvent.ZFLensID;
            }
            else
                throw new Exception($"SetZFLensPos2() does not return a valid value!");
        }

        public virtual void MoveTo(short zmpos, UInt16 zmspeed, short fspos, UInt16 fsspeed, bool moveFromMotor = false)
        {
            log.Debug($"Move Zoom/Focus to ZM={zmpos} @{zmspeed} FS={fspos} @{fsspeed}");

            // Both drives are commanded before either is waited on, so zoom and focus move at the
            // same time.
            for (int retry = 1; retry <= 3; retry++)
            {
                try
                {
                    // Both handles are reset at the start of each try, so a signal left from an
                    // earlier move is not counted for this one.
                    ZoomDrive.CommandCompleted.Reset();
                    FocusDrive.CommandCompleted.Reset();
                    FZoomFocusCmd_Res zoomCmdResMsg = new FZoomFocusCmd_Res(Hurricane.FIIM.ReqRes(
                        new FZoomFocusCmd_Req(ZoomDrive.DriveID, F_ZOOMFOCUS_CMD_CMD.F_ZOOMFOCUS_CMD_CMD_MOVE_TO_POS, zmpos, 0, zmspeed, (byte)(moveFromMotor ? 1 : 0))));
                    FZoomFocusCmd_Res focusCmdResMsg = new FZoomFocusCmd_Res(Hurricane.FIIM.ReqRes(
                        new FZoomFocusCmd_Req(FocusDrive.DriveID, F_ZOOMFOCUS_CMD_CMD.F_ZOOMFOCUS_CMD_CMD_MOVE_TO_POS, fspos, 0, fsspeed, (byte)(moveFromMotor ? 1 : 0))));

                    // Check status of zoom drive
                    List<WaitHandle> waitHandles = new List<WaitHandle>();
                    // Only a drive that answered OK_WAIT is waited on; a plain OK means that drive
                    // needs no wait, and any other status throws for that drive.
                    if (zoomCmdResMsg.Status == FI_STATE.FI_STATE_OK_WAIT)
                        waitHandles.Add(ZoomDrive.CommandCompleted);
                    else if (zoomCmdResMsg.Status != FI_STATE.FI_STATE_OK)
                        throw new CommunicationException($"Move Zoom/Focus to  ZM={zmpos} @{zmspeed} FS={fspos} @{fsspeed} failed in zoom drive.", zoomCmdResMsg.Status);

                    // Check status of focus drive
                    if (focusCmdResMsg.Status == FI_STATE.FI_STATE_OK_WAIT)
                        waitHandles.Add(FocusDrive.CommandCompleted);
                    else if (focusCmdResMsg.Status != FI_STATE.FI_STATE_OK)
                        throw new CommunicationException($"Move Zoom/Focus to  ZM={zmpos} @{zmspeed} FS={fspos} @{fsspeed} failed in focus drive.", focusCmdResMsg.Status);

                    // With an empty list, because both drives answered OK, there is nothing to wait on.
                    if (waitHandles.Count > 0 && !WaitHandle.WaitAll(waitHandles.ToArray(), 40000))
                        throw new TimeoutException($"Move Zoom/Focus to  ZM={zmpos} @{zmspeed} FS={fspos} @{fsspeed} timed out on at least one drive.");
                }
                catch (SNPMasterMCPP.SNPException e)
                {
                    // A message timeout or a TimeoutException on the third try is thrown again.
                    if (e.ErrCode == SNPMasterMCPP.EErrCode.ecMsgTimeout && retry < 3)
                    {
                        log.Warn(string.Format(Loca.lize("Try to recover stuck ZF drives by adjust (attempt {0}/3)."), retry), e);
                        ZoomDrive.Adjust();
                        FocusDrive.Adjust();
                        continue;  // retry loop ; if retry is done exception is thrown
                    }
                    else
                        throw;
                }
                catch (TimeoutException e)
                {
                    // The 40000 ms WaitAll timeout above ends up here. The third one is thrown
                    // again rather than retried, so at most two Adjust rounds happen before the
                    // exception leaves MoveTo.
                    if (retry < 3)
                    {
                        log.Warn(string.Format(Loca.lize("Try to recover stuck ZF drives by adjust (attempt {0}/3)."), retry), e);
                        ZoomDrive.Adjust();
                        FocusDrive.Adjust();
                        continue;  // retry loop ; if retry is done exception is thrown
                    }
                    else
                        throw;
                }
                // Leaves the loop once every commanded drive has signalled, or when no drive
                // needed a wait.
                break;
            }
        }

        public void ExecuteCmd(F_ZOOMFOCUS_CMD_CMD ZFCmd)
        {
            // Sends the same command to every drive ID in the enum, one after another, each with
            // zero position, speed and flag arguments, and waits for that drive's completion
            // before moving to the next.
            foreach (F_ZOOMFOCUS_CMD_DRIVEID driveID in Enum.GetValues(typeof(F_ZOOMFOCUS_CMD_DRIVEID)))
            {
                SNPMasterMCPP.SNPFIMsg rspMsg = null, evtMsg = null;
                Hurricane.FIIM.ReqResEvtEx(
                    new FZoomFocusCmd_Req(driveID, ZFCmd, 0, 0, 0, 0),  // wait on command response and completed event
                    1000, 5000, ref rspMsg, (ushort)F_ZOOMFOCUS_EVT.EV_ZOOMFOCUS_CMD_COMPLETED, 40000, ref evtMsg);

                FZoomFocusCmd_Res rspCMDResMsg = new FZoomFocusCmd_Res(rspMsg);
                if (rspCMDResMsg.Status == FI_STATE.FI_STATE_OK_WAIT)
                {
                    ZoomFocusCmdCompleted_Evt evtCMDMsg = new ZoomFocusCmdCompleted_Evt(evtMsg);
                    log.Debug("EV_ZOOMFOCUS_CMD_COMPLETED " + evtCMDMsg.MsgToString());
                    // An ID other than zoom or focus only has its completion logged.
                    if (driveID == F_ZOOMFOCUS_CMD_DRIVEID.F_ZOOMFOCUS_CMD_DRIVEID_ZOOM)
                    {
                        // Hysteresis and repeat deviation are stored before the event status is
                        // checked, so they change even when the completion reports a failure; a
                        // throw ends the loop, so later drives get no command.
                        ZoomDrive.Hysteresis = evtCMDMsg.Hysteresis;
                        ZoomDrive.RepeatDeviation = evtCMDMsg.RpDeviation;
                        if (evtCMDMsg.Status != FI_STATE.FI_STATE_OK)
                            throw new ZoomFocusException($"{nameof(FZoomFocusCmd_Res)} status returned: {rspCMDResMsg.Status}");
                    }
                    if (driveID == F_ZOOMFOCUS_CMD_DRIVEID.F_ZOOMFOCUS_CMD_DRIVEID_FOCUS)
                    {
                        FocusDrive.Hysteresis = evtCMDMsg.Hysteresis;
                        FocusDrive.RepeatDeviation = evtCMDMsg.RpDeviation;
                        if (evtCMDMsg.Status != FI_STATE.FI_STATE_OK)
                            throw new ZoomFocusException($"{nameof(FZoomFocusCmd_Res)} status returned: {rspCMDResMsg.Status}");
                    }
                }
                else if (rspCMDResMsg.Status != FI_STATE.FI_STATE_OK)
                    throw new ZoomFocusException($"{nameof(FZoomFocusCmd_Res)} status returned: {rspCMDResMsg.Status}");
            }
        }

        public ushort GetCurrentLensePosition()
        {
            FZoomFocusGetLensPos_Res PositionResMsg = null;
            // Every failure, including the non-OK status thrown just below, is logged and thrown
            // again as a ZoomFocusException with only the message text. A bad status ends as
            // "ZoomFocusException, message: GetCurrentLensePosition, message:
            // FZoomFocusGetLensPos_Res status: <status>".
            try
            {
                PositionResMsg = new FZoomFocusGetLensPos_Res(Hurricane.FIIM.ReqRes(new FZoomFocusGetLensPos_Req(), 5000));
                log.Debug("F_ZOOMFOCUS_GET_LENSPOS " + PositionResMsg.MsgToString());
                if (PositionResMsg.Status != FI_STATE.FI_STATE_OK)
                    throw new Exception($"{nameof(FZoomFocusGetLensPos_Res)} status: {PositionResMsg.Status}");
            }
            catch (Exception ex)
            {
                string msgstring = "GetCurrentLensePosition".ToString() + ", message: " + ex.Message;
                log.Error(msgstring);
                throw new ZoomFocusException(msgstring);
            }

            return PositionResMsg.ZFLensPos;
        }
        public void GetZFPosition(F_ZOOMFOCUS_CMD_DRIVEID DriveId)
        {
            try
            {
                FZoomFocusGetPosition_Res PositionResMsg = new FZoomFocusGetPosition_Res(Hurricane.FIIM.ReqRes(
                    new FZoomFocusGetPosition_Req(), 5000));
                log.Debug("F_ZOOMFOCUS_GETPOSITION " + PositionResMsg.MsgToString());
                // A non-OK status throws nothing, and the drive objects keep their old values.
                // Only the requested drive is updated, though the reply covers both, and any
                // DriveId other than zoom updates the focus drive.
                if (PositionResMsg.Status == FI_STATE.FI_STATE_OK)
                {
                    if (DriveId == F_ZOOMFOCUS_CMD_DRIVEID.F_ZOOMFOCUS_CMD_DRIVEID_ZOOM)
                    {
                        ZoomDrive.Position = PositionResMsg.ZMPos;
                        ZoomDrive.Minimum = PositionResMsg.ZMMin;
                        ZoomDrive.Maximum = PositionResMsg.ZMMax;
                        ZoomDrive.Hysteresis = PositionResMsg.ZMHyst;
                    }
                    else
                    {
                        FocusDrive.Position = PositionResMsg.FSPos;
                        FocusDrive.Minimum = PositionResMsg.FSMin;
                        FocusDrive.Maximum = PositionResMsg.FSMax;
                        FocusDrive.Hysteresis = PositionResMsg.FSHyst;
                    }
                }
            }
            catch (Exception ex)
            {
                string msgstring = "GetZFPosition".ToString() + ", message: " + ex.Message;
                log.Error(msgstring);
                throw new ZoomFocusException(msgstring);
            }
        }

        private void OnUnexpectedEvent(object sender, SNPMasterMCPP.SNPFIMsg msg)
        {
            // Pushes the instrument's IP and serial into the log4net thread context for this
            // handler's log lines, scoped by the using blocks.
            using (Log4NetExt.ThreadContextPush("IP", Instrument.IPAddress.ToString()))
            using (Log4NetExt.ThreadContextPush("Serial", Instrument.ProductionNumberSerial()))
            {
                try
                {
                    // The calibration field is replaced under the same lock that
                    // LatestCamCalibData reads with; the two FunctID checks below are independent.
                    lock (_latestCamCalibDataLock)
                    {
                        if ((int)msg.FunctID == (int)F_CAM_EVT.EV_CAM_CALIB_LENSPOS2_CHANGED)
                        {
                            CamCalibLensPos2Changed_Evt evtCalibMsg = new CamCalibLensPos2Changed_Evt(msg);
                            _latestCamCalibData = evtCalibMsg;
                        }
                        if ((int)msg.FunctID == (int)F_ZOOMFOCUS_EVT.EV_ZOOMFOCUS_SETLENSPOS_COMPLETED)
                        {
                            ZoomFocusSetLensPosCompleted_Evt evtZFMsg = new ZoomFocusSetLensPosCompleted_Evt(msg);
                            // A failed completion throws to the catch below, so _latestZFEvent is
                            // not replaced and _waitForZFEvent is not set; a waiting SetZFLensPos2
                            // then runs out its 10000 ms and retries.
                            if (evtZFMsg.Status == FI_STATE.FI_STATE_OK)
                            {
                                log.Debug($"Focus distance: {Convert.ToDecimal(evtZFMsg.FocusDist):F3}");
                                log.Debug($"Lens ID: {evtZFMsg.ZFLensID}");
                            }
                            else
                                throw new CommunicationException("SetZFLensPos failed.", evtZFMsg.Status);

                            // The event is stored before Set, so a waiter woken by the signal
                            // finds it in _latestZFEvent.
                            _latestZFEvent = evtZFMsg;
                            _waitForZFEvent.Set();
                        }
                    }
                }
                catch (Exception exception)
                {
                    // Exceptions are logged and not thrown again, so a bad message does not
                    // propagate back into whatever raised OnUnexpectedEvent.
                    log.Error("Error in ZoomFocus event handler: " + exception.Message, exception);
                }
            }
        }
    }
}
