/*
 * Drives the instrument's TAM through one request/response exchange per method: per-axis reads and
 * writes of the switch-off threshold, the holding and running currents and the orientation angle,
 * plus reinitialize, hold mode, drive axis mode and beep. Each method builds a request object,
 * passes it to Instrument.FIIM.ReqRes, wraps the reply in the matching response type and compares
 * its Status with FI_OK. Per-axis variables use the _V identifier for Axis.Vertical and the _H
 * identifier otherwise. Ten methods throw CommunicationException on a bad status, while
 * ReInitialize and Beep only log. Apart from a static logger, the class keeps no state between
 * calls.
 */
using Microsoft.Win32;
using System.Net.Security;
using System.Reflection;
using System.Threading;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper;
using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.THFiWrapper.TAM;

namespace Brimeto.TJ.THProdApi
{
    #region TAM

    /// <summary>
    /// Holds no fields of its own besides the static logger. Every method reaches the instrument
    /// through the inherited Instrument property, so a TAM works only as well as the Instrument
    /// given to the constructor. Calls run synchronously on the caller's thread and block inside
    /// ReqRes until a reply is wrapped. SetAxisOrientation also sleeps for three seconds after a
    /// successful write.
    /// </summary>
    public class TAM : InstrumentComponent
    {
        // ReSharper disable once InconsistentNaming
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(
                                                            MethodBase.GetCurrentMethod()
                                                                      .DeclaringType);
        #region Enums

        /// <summary>
        /// Axis values are only ever compared against Vertical in this class. Every per-axis method
        /// sends the _V identifier when the argument equals Vertical and the _H identifier for
        /// anything else. So Horizontal, and also an undefined value such as (Axis)0 or (Axis)3,
        /// addresses the horizontal variable. The numbers 2 and 1 themselves are never put into a
        /// request by the code here.
        /// </summary>
        public enum Axis
        {
            Vertical = 2,
            /// <summary>
            /// Horizontal is never tested directly; it is the fallback branch of every ternary that
            /// picks a variable identifier.
            /// </summary>
            Horizontal = 1
        }

        #endregion

        /// <summary>
        /// Passes the instrument to InstrumentComponent and adds nothing of its own. The Instrument
        /// property used by every method below comes from the base class, and no request is sent
        /// during construction.
        /// </summary>
        public TAM(Instrument instr) : base(instr)
        {
        }

        /// <summary>
        ///     Get Threshold-value to switch axis brake after a certain time.
        /// </summary>
        /// <param name="axis">Vertical or horizontal axis.</param>
        /// <returns></returns>
        public float GetSwitchOffThreshold(Axis axis)
        {
            // Builds a get-variable request from the fixed first argument 10, the vertical or
            // horizontal switch-off threshold identifier cast to ushort, and ID_REAL4 as the
            // expected type. It sends the request with ReqRes and a second argument of 5000, then
            // wraps the raw reply in FSubsystemGetVariable_Res so that Status and VarAsType can be
            // read. Axis.Vertical selects CFI_ID_TAM_SWITCH_OFF_THRESHOLD_V, and every other value
            // selects the _H identifier.
            FSubsystemGetVariable_Res res =
                    new FSubsystemGetVariable_Res(Instrument.FIIM.ReqRes(new FSubsystemGetVariable_Req(10,
                                                                                                        axis ==
                                                                                                        Axis.
                                                                                                                Vertical
                                                                                                                ? (
                                                                                                                        ushort
                                                                                                                        )
                                                                                                                CFI_ID
                                                                                                                        .
                                                                                                                        CFI_ID_TAM_SWITCH_OFF_THRESHOLD_V
                                                                                                                : (
                                                                                                                          ushort
                                                                                                                          )
                                                                                                                  CFI_ID
                                                                                                                          .
                                                                                                                          CFI_ID_TAM_SWITCH_OFF_THRESHOLD_H,
                                                                                                        VarTypeID
                                                                                                                .
                                                                                                                ID_REAL4),
                                                                                5000));
            // Only an FI_OK reply is read. VarAsType is cast to float, which pairs with the
            // ID_REAL4 type requested above, so the requested type identifier and this cast have
            // to be kept in step when either is changed.
            if(res.Status == FI_STATE.FI_OK)
                return (float)res.VarAsType;

            // Any status other than FI_OK ends here, and no fallback threshold is returned. The
            // exception carries the reply's actual Status plus FI_BADARGUMENT_VAL as a second
            // state, so callers must catch CommunicationException to carry on after a failed read.
            throw new CommunicationException(Loca.lize("Could not get switch of threshold from TAM."),
                                             res.Status,
                                             FI_STATE.FI_BADARGUMENT_VAL);
        }

        /// <summary>
        ///     Get the current in mA for holding the axis brake enabled.
        /// </summary>
        /// <param name="axis">Vertical or horizontal axis.</param>
        /// <returns></returns>
        public int GetHoldingModeCurrent(Axis axis)
        {
            // Uses the same request shape as GetSwitchOffThreshold, but asks for the holding-mode
            // current identifier of the chosen axis with ID_INT4 as the type. The reply is
            // therefore read as a 32-bit integer rather than a float.
            FSubsystemGetVariable_Res res =
                    new FSubsystemGetVariable_Res(Instrument.FIIM.ReqRes(new FSubsystemGetVariable_Req(10,
                                                                                                        axis ==
                                                                                                        Axis.
                                                                                                                Vertical
                                                                                                                ? (
                                                                                                                        ushort
                                                                                                                        )
                                                                                                                CFI_ID
                                                                                                                        .
                                                                                                                        CFI_ID_TAM_HOLDING_MODE_CURRENT_V
                                                                                                                : (
                                                                                                                          ushort
                                                                                                                          )
                                                                                                                  CFI_ID
                                                                                                                          .
                                                                                                                          CFI_ID_TAM_HOLDING_MODE_CURRENT_H,
                                                                                                        VarTypeID
                                                                                                                .
                                                                                                                ID_INT4),
                                                                                5000));
            // Casts VarAsType to int to match the ID_INT4 request. The value is returned as the
            // instrument reported it, with no range check on the current.
            if(res.Status == FI_STATE.FI_OK)
                return (int)res.VarAsType;

            // Failure is reported the same way as in the other getters. The reply's Status is kept
            // in the exception, so the caller can see which FI_STATE the instrument returned.
            throw new CommunicationException(Loca.lize("Could not get holding mode current from TAM."),
                                             res.Status,
                                             FI_STATE.FI_BADARGUMENT_VAL);
        }

        /// <summary>
        ///     Get the current in mA for running the axis brake enabled.
        /// </summary>
        /// <param name="axis">Vertical or horizontal axis.</param>
        /// <returns></returns>
        public int GetRunningModeCurrent(Axis axis)
        {
            // Identical to GetHoldingModeCurrent except for the running-mode identifiers. Copying
            // this block for a new per-axis getter and swapping both the _V and _H identifiers
            // keeps the Vertical-else-Horizontal mapping consistent.
            FSubsystemGetVariable_Res res =
                    new FSubsystemGetVariable_Res(Instrument.FIIM.ReqRes(new FSubsystemGetVariable_Req(10,
                                                                                                        axis ==
                                                                                                        Axis.
                                                                                                                Vertical
                                                                                                                ? (
                                                                                                                        ushort
                                                                                                                        )
                                                                                                                CFI_ID
                                                                                                                        .
                                                                                                                        CFI_ID_TAM_RUNNING_MODE_CURRENT_V
                                                                                                                : (
                                                                                                                          ushort
                                                                                                                          )
                                                                                                                  CFI_ID
                                                                                                                          .
                                                                                                                          CFI_ID_TAM_RUNNING_MODE_CURRENT_H,
                                                                                                        VarTypeID
                                                                                                                .
                                                                                                                ID_INT4),
                                                                                5000));
            // Uses the same int cast as GetHoldingModeCurrent. The result is whatever the
            // instrument reports on this call, not a cached copy, because this class stores
            // nothing between calls.
            if(res.Status == FI_STATE.FI_OK)
                return (int)res.VarAsType;

            // Throws rather than returning a sentinel such as 0 or -1, so a zero result always
            // means the instrument itself reported zero.
            throw new CommunicationException(Loca.lize("Could not get running mode current from TAM."),
                                             res.Status,
                                             FI_STATE.FI_BADARGUMENT_VAL);
        }

        /// <summary>
        ///     Set Threshold-value to switch axis brake after a certain time.
        /// </summary>
        /// <param name="axis">Vertical or horizontal axis</param>
        /// <param name="thresh"></param>
        /// <param name="pStore">true when the value shall be stored permanently</param>
        public void SetSwitchOffThreshold(Axis axis, float thresh, bool pStore = false)
        {
            // Logged before the request is sent, so the debug line appears even when the write
            // fails and throws. string.Format is called without a provider, so the float is
            // formatted with the current culture.
            log.Debug(string.Format("TAM.SetSwitchOffThreshold({0}, thresh={1}, Store = {2})", axis, thresh, pStore));
            // Sends a set-and-store request made of the fixed first argument 10, the threshold
            // identifier for the axis, the float value, and T_STATUS_STORE when pStore is true or
            // T_STATUS_FREE otherwise. For example, SetSwitchOffThreshold(Axis.Horizontal, 2.5f)
            // with the default pStore = false sends CFI_ID_TAM_SWITCH_OFF_THRESHOLD_H, 2.5 and
            // T_STATUS_FREE.
            FSubsystemSetStoreVariable_Res res =
                    new
                            FSubsystemSetStoreVariable_Res(Instrument.FIIM.ReqRes(new
                                                                                          FSubsystemSetStoreVariable_Req(10,
                                                                                                                         axis
                                                                                                                         ==
                                                                                                                         Axis
                                                                                                                                 .
                                                                                                                                 Vertical
                                                                                                                                 ? (
                                                                                                                                           ushort
                                                                                                                                                   )
                                                                                                                                           CFI_ID
                                                                                                                                                   .
                                                                                                                                                   CFI_ID_TAM_SWITCH_OFF_THRESHOLD_V
                                                                                                                                         :
                                                                                                                                         (
                                                                                                                                           ushort
                                                                                                                                                   )
                                                                                                                                           CFI_ID
                                                                                                                                                   .
                                                                                                                                                   CFI_ID_TAM_SWITCH_OFF_THRESHOLD_H,
                                                                                                                         thresh
                                                                                                                         , pStore
                                                                                                                               ? T_Status
                                                                                                                                       .
                                                                                                                                       T_STATUS_STORE
                                                                                                                               : T_Status.
                                                                                                                                        T_STATUS_FREE),
                                                                                                     5000));
            // Only the status is checked, and nothing else in the response is read back. The
            // method therefore does not confirm that the instrument now holds thresh;
            // GetSwitchOffThreshold reads back the value it holds.
            if(res.Status != FI_STATE.FI_OK)
                throw new CommunicationException(Loca.lize("Could not set switch of TAM threshold."), res.Status,
                                                 FI_STATE.FI_BADARGUMENT_VAL);
        }

        /// <summary>
        ///     Set the current in mA for holding the axis brake enabled.
        /// </summary>
        /// <param name="axis">Vertical or horizontal axis</param>
        /// <param name="current"></param>
        /// <param name="pStore">true when the value shall be stored permanently</param>
        public void SetHoldingModeCurrent(Axis axis, int current, bool pStore = false)
        {
            // Debug trace of the raw arguments, written before the request so that a failed write
            // is still logged with what was attempted.
            log.Debug(string.Format("TAM.SetHoldingModeCurrent({0}, current={1}, Store = {2})", axis, current, pStore));
            // Sends the same set-and-store request as SetSwitchOffThreshold, but with the int
            // current as the value and the holding-mode pair of identifiers. pStore again maps
            // true to T_STATUS_STORE and false to T_STATUS_FREE. No range check is made here, so a
            // negative or zero current is passed through exactly as given.
            FSubsystemSetStoreVariable_Res res =
                    new
                            FSubsystemSetStoreVariable_Res(Instrument.FIIM.ReqRes(new
                                                                                          FSubsystemSetStoreVariable_Req(10,
                                                                                                                         axis
                                                                                                                         ==
                                                                                                                         Axis
                                                                                                                                 .
                                                                                                                                 Vertical
                                                                                                                                 ? (
                                                                                                                                           ushort
                                                                                                                                                   )
                                                                                                                                           CFI_ID
                                                                                                                                                   .
                                                                                                                                                   CFI_ID_TAM_HOLDING_MODE_CURRENT_V
                                                                                                                                         :
                                                                                                                                         (
                                                                                                                                           ushort
                                                                                                                                                   )
                                                                                                                                           CFI_ID
                                                                                                                                                   .
                                                                                                                                                   CFI_ID_TAM_HOLDING_MODE_CURRENT_H,
                                                                                                                         current
                                                                                                                         , pStore
                                                                                                                               ? T_Status
                                                                                                                                       .
                                                                                                                                       T_STATUS_STORE
                                                                                                                               : T_Status.
                                                                                                                                        T_STATUS_FREE),
                                                                                                     5000));
            // A non-FI_OK reply throws. On success the method returns at once, with no read-back
            // and no delay.
            if(res.Status != FI_STATE.FI_OK)
                throw new CommunicationException(Loca.lize("Could not set holding mode current of TAM."), res.Status,
                                                 FI_STATE.FI_BADARGUMENT_VAL);
        }

        /// <summary>
        ///     Set the current in mA for running the axis brake enabled.
        /// </summary>
        /// <param name="axis">Vertical or horizontal axis</param>
        /// <param name="current"></param>
        /// <param name="pStore">true when the value shall be stored permanently</param>
        public void SetRunningModeCurrent(Axis axis, int current, bool pStore = false)
        {
            // Argument trace logged ahead of the request, in the same format as the other setters.
            log.Debug(string.Format("TAM.SetRunningModeCurrent({0}, current={1}, Store = {2})", axis, current, pStore));
            // Running-mode counterpart of SetHoldingModeCurrent. It uses the same argument order
            // (10, axis identifier, int current, store flag) and passes the same 5000 to ReqRes.
            FSubsystemSetStoreVariable_Res res =
                    new
                            FSubsystemSetStoreVariable_Res(Instrument.FIIM.ReqRes(new
                                                                                          FSubsystemSetStoreVariable_Req(10,
                                                                                                                         axis
                                                                                                                         ==
                                                                                                                         Axis
                                                                                                                                 .
                                                                                                                                 Vertical
                                                                                                                                 ? (
                                                                                                                                           ushort
                                                                                                                                                   )
                                                                                                                                           CFI_ID
                                                                                                                                                   .
                                                                                                                                                   CFI_ID_TAM_RUNNING_MODE_CURRENT_V
                                                                                                                                         :
                                                                                                                                         (
                                                                                                                                           ushort
                                                                                                                                                   )
                                                                                                                                           CFI_ID
                                                                                                                                                   .
                                                                                                                                                   CFI_ID_TAM_RUNNING_MODE_CURRENT_H,
                                                                                                                         current
                                                                                                                         , pStore
                                                                                                                               ? T_Status
                                                                                                                                       .
                                                                                                                                       T_STATUS_STORE
                                                                                                                               : T_Status.
                                                                                                                                        T_STATUS_FREE),
                                                                                                     5000));
            // Throws on any status other than FI_OK. The message names neither the axis nor the
            // value, but the debug line written before the request does.
            if(res.Status != FI_STATE.FI_OK)
                throw new CommunicationException(Loca.lize("Could not set running mode current of TAM."), res.Status,
                                                 FI_STATE.FI_BADARGUMENT_VAL);
        }

        /// <summary>
        ///     Gets the orientation angle for the given axis in centicent.
        /// </summary>
        /// <param name="axis">Vertical or horizontal axis.</param>
        /// <returns></returns>
        public int GetAxisOrientation(Axis axis)
        {
            // Reads the orientation angle identifier for the axis as ID_REAL4. The instrument side
            // therefore holds the angle as a float, even though this method and SetAxisOrientation
            // expose it as an int.
            FSubsystemGetVariable_Res res =
                    new FSubsystemGetVariable_Res(Instrument.FIIM.ReqRes(new FSubsystemGetVariable_Req(10,
                                                                                                        axis ==
                                                                                                        Axis.
                                                                                                                Vertical
                                                                                                                ? (
                                                                                                                        ushort
                                                                                                                        )
                                                                                                                CFI_ID
                                                                                                                        .
                                                                                                                        CFI_ID_TAM_ORI_ANGLE_V
                                                                                                                : (
                                                                                                                          ushort
                                                                                                                          )
                                                                                                                  CFI_ID
                                                                                                                          .
                                                                                                                          CFI_ID_TAM_ORI_ANGLE_H
                                                                                                                ,
                                                                                                        VarTypeID
                                                                                                                .
                                                                                                                ID_REAL4),
                                                                                5000));
            // Reads the reply as a float, matching the REAL4 request, and then converts it to int,
            // which truncates toward zero. For example, a stored 12345.7 returns 12345 and -0.9
            // returns 0, so any fractional part is dropped.
            if(res.Status == FI_STATE.FI_OK)
                return (int)(float)res.VarAsType;

            // No partial or default angle is returned on failure. The exception keeps the reply's
            // Status for the caller.
            throw new CommunicationException(Loca.lize("Could not get axis orientation from TAM."),
                                             res.Status,
                                             FI_STATE.FI_BADARGUMENT_VAL);
        }

        /// <summary>
        ///     Sets the orientation angle for the given axis in centicent.
        /// </summary>
        /// <param name="axis">Vertical or horizontal axis</param>
        /// <param name="pAngleCC">turn angle in centicent</param>
        /// <param name="pStore">true when the angle shall be permanently restored in the FIFLASHCODE</param>
        public void SetAxisOrientation(Axis axis, int pAngleCC, bool pStore = false)
        {
            // Normalizes the caller's angle before anything else and overwrites pAngleCC with the
            // result. Both the log line and the request therefore use the normalized value, not
            // the raw input. The (int) cast truncates whatever NormalizeAngleCc returns.
            pAngleCC = (int)Conversion.NormalizeAngleCc(pAngleCC);
            // Logs the angle converted by cc2Gon with the N4 format, which gives four decimals
            // with group separators. The trace reads in gon, while the request carries the
            // normalized integer.
            log.Debug(string.Format("TAM.SetAxisOrientation({0}, {1:N4}gon, Store = {2})",
                                    axis,
                                    Conversion.cc2Gon(pAngleCC),
                                    pStore));
            // Writes the normalized angle as a float to the _V or _H orientation identifier, with
            // T_STATUS_STORE when pStore is true and T_STATUS_FREE otherwise. Every int whose
            // magnitude is at most 16,777,216 converts to float exactly. Larger values are rounded
            // to the nearest representable float before they are sent.
            FSubsystemSetStoreVariable_Res res =
                    new
                            FSubsystemSetStoreVariable_Res(Instrument.FIIM.ReqRes(new
                                                                                          FSubsystemSetStoreVariable_Req(10,
                                                                                                                         axis
                                                                                                                         ==
                                                                                                                         Axis
                                                                                                                                 .
                                                                                                                                 Vertical
                                                                                                                                 ? (
                                                                                                                                           ushort
                                                                                                                                                   )
                                                                                                                                           CFI_ID
                                                                                                                                                   .
                                                                                                                                                   CFI_ID_TAM_ORI_ANGLE_V
                                                                                                                                         :
                                                                                                                                         (
                                                                                                                                           ushort
                                                                                                                                                   )
                                                                                                                                           CFI_ID
                                                                                                                                                   .
                                                                                                                                                   CFI_ID_TAM_ORI_ANGLE_H
                                                                                                                         , (float)pAngleCC
                                                                                                                         , pStore
                                                                                                                               ? T_Status
                                                                                                                                       .
                                                                                                                                       T_STATUS_STORE
                                                                                                                               : T_Status.
                                                                                                                                        T_STATUS_FREE
                                                                                                                      ),
                                                                                                     5000));
            // The check comes before the sleep, so a failed write throws immediately and no delay
            // is taken.
            if(res.Status != FI_STATE.FI_OK)
                throw new CommunicationException(Loca.lize("Could not set TAM axis orientation"), res.Status,
                                                 FI_STATE.FI_BADARGUMENT_VAL);
            // After a successful write, Thread.Sleep blocks the calling thread for 3000 ms before
            // returning. Each successful SetAxisOrientation call therefore takes at least three
            // seconds, and whatever thread calls it is held for that whole time.
            Thread.Sleep(3000);
        }

        /// <summary>
        ///     Reinitialize the TAM. May be used after SetAxisOrientation added/removed some 180 degrees.
        /// </summary>
        public void ReInitialize()
        {
            // Sends an FReinitialize_Req without the 5000 argument that every other call in this
            // class passes to ReqRes, and wraps the reply in FReinitialize_Res.
            FReinitialize_Res res =
                    new FReinitialize_Res(Instrument.FIIM.ReqRes(new FReinitialize_Req()));
            // Unlike the other commands, a failure here does not throw. A bad status is only
            // logged as a warning and the method returns normally, so the return gives callers no
            // sign of whether reinitialization took place.
            if(res.Status != FI_STATE.FI_OK)
                log.Warn(string.Format("could not reinitialize TAM.Status[{0}]", res.Status));
            else
                log.Info("TAM initialized.");
        }

        /// <summary>
        ///     Switches the Hold-mode of the TAM. In the Hold-Mode, all axes are driven with torque
        ///     given by the sensors. This will also switch off the brakes at the axis.
        /// </summary>
        /// <param name="enabled">true to enable Hold-mode</param>
        public void SetHoldMode(bool enabled)
        {
            // Sends the enabled flag unchanged in an FSetHoldingMode_Req. There is no axis
            // argument, so this method does not choose the setting per axis.
            FSetHoldingMode_Res res =
                    new
                            FSetHoldingMode_Res(Instrument.FIIM.ReqRes(new FSetHoldingMode_Req(enabled), 5000));
            // A non-FI_OK reply throws. If the method returns, the instrument answered the
            // hold-mode request with FI_OK.
            if(res.Status != FI_STATE.FI_OK)
                throw new CommunicationException(Loca.lize("Could not set TAM hold mode"), res.Status,
                                                 FI_STATE.FI_BADARGUMENT_VAL);
        }

        /// <summary>
        ///     Enables or disables the Servo-Loop in the TAM. NEVER USE this in a misc cfg, as it is not possible
        ///     to unlock the TAM without a reset then !
        /// </summary>
        /// <param name="axis"></param>
        /// <param name="mode"></param>
        public void SetDriveAxisMode(F_TAM_SET_AXIS_MODE_AXIS axis, F_TAM_SET_AXIS_MODE_MODE mode)
        {
            // Traces the axis and mode enum values before the request is sent.
            log.Debug(string.Format("SetDriveAxisMode({0} => {1}", axis, mode));
            // Passes axis and mode straight through using the wrapper's own
            // F_TAM_SET_AXIS_MODE_AXIS and F_TAM_SET_AXIS_MODE_MODE types, not this class's Axis
            // enum. The Vertical-else-Horizontal mapping used elsewhere in this class therefore
            // does not apply here.
            FDrivesSetAxisMode_Res res =
                    new
                            FDrivesSetAxisMode_Res(Instrument.FIIM.ReqRes(new
                                                                                  FDrivesSetAxisMode_Req(axis, mode),
                                                                          5000));
            // On a bad status, the message is localized first and then filled in by string.Format.
            // Any localized template must therefore keep the {0} and {1} placeholders for the axis
            // and the mode.
            if(res.Status != FI_STATE.FI_OK)
                throw new CommunicationException(string.Format(Loca.lize("Could set axis {0} mode to {1}"), axis,
                                                                mode), res.Status,
                                                 FI_STATE.FI_BADARGUMENT_VAL);
        }

        /// <summary>
        /// Virtual, so a derived class can replace how the beep is issued. This version sends freq
        /// and duration unchanged in the request.
        /// </summary>
        public virtual void Beep(uint freq, uint duration)
        {
            // The request and response types are named through THFiWrapper.IM explicitly. The
            // reply is wrapped only so that its Status can be read.
            THFiWrapper.IM.FBeep_Res res =
                    new THFiWrapper.IM.FBeep_Res(Instrument.FIIM.ReqRes(new THFiWrapper.IM.FBeep_Req(freq, duration), 5000));
            // A failed beep is logged as a warning with the frequency, duration and status, and
            // nothing is thrown. Callers carry on whether or not the instrument produced the
            // sound.
            if(res.Status != FI_STATE.FI_OK)
                log.Warn(string.Format("TAM could not beep {0}Hz for {1}ms. Status[{2}]", freq, duration, res.Status));
        }
    }

    #endregion
}
