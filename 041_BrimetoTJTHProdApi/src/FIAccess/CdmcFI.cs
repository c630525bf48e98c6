/*
 * Drives the CDMC motor FI of an instrument: reset, init, mode, speed, stopping, moving and
 * positioning, and reading the speed or the AMS-measured angle. An object can be built from an
 * Instrument or from an FIWrapper master, whose DevID is then passed to the wrapped FITornadoCdmc.
 * Commands that complete in the device go through ReqResEvtEx, which waits for a response and a
 * matching end event, and these accept FI_ERR_OK or FI_ERR_OK_EVT_PENDING. Reset, SetMode and
 * GetSpeed use plain ReqRes and accept only FI_ERR_OK. A rejected status throws
 * CommunicationException with FI_ERR_FUNCT_CALL, except that Init only warns when the function is
 * not supported.
 */
using  log4net ;
using System.Reflection;
using Brimeto.TJ.THFiWrapper ;
using Brimeto.TJ.THFiWrapper.Cdmc;
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP ;
using FIWrapper ;

namespace Brimeto.TJ.THProdApi.FIAccess
{
   /// <summary>
   /// Basic CdmcFI wrapper class.
   /// </summary>
   public class CdmcFI : FIAccessBase
   {
      private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

      /// <summary>
      /// Create a CdmcFI object from an instrument.
      /// </summary>
      /// <param name="pInstrument">Instrument object</param>
      public CdmcFI(Instrument pInstrument)
         : base(pInstrument, new FITornadoCdmc())
      {
      }

      /// <summary>
      /// Create a CdmcFI object from an FIMaster.
      /// </summary>
      /// <param name="pFIMaster">FIMaster object</param>
      public CdmcFI(FIWrapper.FIWrapper pFIMaster)
         : base(pFIMaster, new FITornadoCdmc(pFIMaster.DevID, null))
      {
      }

      /// <summary>
      /// Reset has no end event, and any status other than FI_ERR_OK throws.
      /// </summary>
      public virtual void Reset()
      {
         FReset_Res resp = new FReset_Res(FI.ReqRes(new FReset_Req()));

         if (resp.Status != FI_STATE.FI_ERR_OK)
            throw new CommunicationException(
               "Cdmc Reset failed.",
               resp.Status,
               FI_STATE.FI_ERR_FUNCT_CALL);
      }

      public virtual void Init(bool pInitAngles)
      {
         SNPFIMsg Res = null;
         SNPFIMsg Evt = null;

         // pInitAngles goes into the init request, and the call waits for F_CDMC_EVT_INIT_END with
         // the same three wait values that the other event commands use.
         FI.ReqResEvtEx(new FInit_Req(pInitAngles),
                        1000,
                        5000,
                        ref Res,
                        (ushort)F_TORNADO_CDMC_EVT.F_CDMC_EVT_INIT_END,
                        30000,
                        ref Evt);

         // Only the response is parsed; the end event received into Evt is not examined.
         FInit_Res initRes = new FInit_Res(Res);

         // FI_ERR_FUNCT_NOT_SUPPORTED is only logged as a warning and the method returns normally,
         // so callers carry on with a device that offers no init; any status other than OK or
         // EVT_PENDING throws.
         if (initRes.Status == FI_STATE.FI_ERR_FUNCT_NOT_SUPPORTED)
            log.Warn("CDMC Init is not supported.");
         else if (initRes.Status != FI_STATE.FI_ERR_OK &&
                  initRes.Status != FI_STATE.FI_ERR_OK_EVT_PENDING)
            throw new CommunicationException(
               "Cdmc Init failed.",
               initRes.Status,
               FI_STATE.FI_ERR_FUNCT_CALL);
      }

      /// <summary>
      /// Sets the CdmcFI mode
      /// </summary>
      /// <param name="mode">The mode which is to be set.</param>
      public virtual void SetMode(F_TORNADO_CDMC_SET_MODE_MODE mode)
      {
         // The mode enum is sent as given; the debug line is written only after the device has
         // accepted it.
         FSetMode_Res response = new FSetMode_Res(FI.ReqRes(new FSetMode_Req(mode)));

         if (response.Status != FI_STATE.FI_ERR_OK)
            throw new CommunicationException(
               $"Setting mode {mode} of CDMC failed.",
               response.Status,
               FI_STATE.FI_ERR_FUNCT_CALL);

         log.Debug(string.Format("SetMode: {0}", mode));
      }

      /// <summary>
      /// Sets the motor speed
      /// </summary>
      /// <param name="speed">The motor speed to be set [Hz].</param>
      /// <param name="acceleration">The motor acceleration to be set [Hz/s].</param>
      public virtual void SetSpeed(float speed, float acceleration)
      {
         SNPFIMsg FiRes = null;
         SNPFIMsg FiEvt = null;

         // The request carries speed in Hz and acceleration in Hz/s, and the call waits for
         // F_CDMC_EVT_SET_SPEED_END.
         FI.ReqResEvtEx(new FSetSpeed_Req(speed, acceleration),
                        1000,
                        5000,
                        ref FiRes,
                        (ushort)F_TORNADO_CDMC_EVT.F_CDMC_EVT_SET_SPEED_END,
                        30000,
                        ref FiEvt);

         FSetSpeed_Res setSpeed = new FSetSpeed_Res(FiRes);

         // Success means the command was accepted or is pending. The end event's content is not
         // checked, so the logged speed is the requested value, not a measured one.
         if (setSpeed.Status != FI_STATE.FI_ERR_OK &&
             setSpeed.Status != FI_STATE.FI_ERR_OK_EVT_PENDING)
            throw new CommunicationException(
               $"Cdmc SetSpeed({speed}Hz, {acceleration}Hz/s) failed.",
               setSpeed.Status,
               FI_STATE.FI_ERR_FUNCT_CALL);

         log.Debug(string.Format("SetSpeed: {0}[Hz]", speed));
      }

      public virtual void Stop()
      {
         SNPFIMsg FiRes = null;
         SNPFIMsg FiEvt = null;

         // Stop and StopImmediately differ only in the request and end event they use; both throw
         // on any status other than OK or EVT_PENDING.
         FI.ReqResEvtEx(new FStopMovement_Req(),
                        1000,
                        5000,
                        ref FiRes,
                        (ushort)F_TORNADO_CDMC_EVT.F_CDMC_EVT_STOP_MOVEMENT_END,
                        30000,
                        ref FiEvt);

         FStopMovement_Res stop = new FStopMovement_Res(FiRes);

         if (stop.Status != FI_STATE.FI_ERR_OK &&
             stop.Status != FI_STATE.FI_ERR_OK_EVT_PENDING)
            throw new CommunicationException(
               "Cdmc Stop failed.",
               stop.Status,
               FI_STATE.FI_ERR_FUNCT_CALL);

         log.Debug(string.Format("CDMC Stop"));
      }

      public virtual void StopImmediately()
      {
         SNPFIMsg FiRes = null;
         SNPFIMsg FiEvt = null;

         FI.ReqResEvtEx(new FStopMovementImmediately_Req(),
                        1000,
                        5000,
                        ref FiRes,
                        (ushort)F_TORNADO_CDMC_EVT.F_CDMC_EVT_STOP_MOVEMENT_IMMEDIATELY_END,
                        30000,
                        ref FiEvt);

         FStopMovementImmediately_Res stop = new FStopMovementImmediately_Res(FiRes);

         if (stop.Status != FI_STATE.FI_ERR_OK &&
             stop.Status != FI_STATE.FI_ERR_OK_EVT_PENDING)
            throw new CommunicationException(
               "Cdmc StopImmediately failed.",
               stop.Status,
               FI_STATE.FI_ERR_FUNCT_CALL);

         log.Debug(string.Format("CDMC StopImmediately"));
      }

      /// <summary>
      /// Moves the motor to the indicated anlge.
      /// </summary>
      public virtual void MoveToAngle(float angle)
      {
         SNPFIMsg FiRes = null;
         SNPFIMsg FiEvt = null;

         // The target angle goes into the request. The exception text and the debug log both
         // report this requested angle, not a read-back value.
         FI.ReqResEvtEx(new FMoveToAngle_Req(angle),
                        1000,
                        5000,
                        ref FiRes,
                        (ushort)F_TORNADO_CDMC_EVT.F_CDMC_EVT_MOVE_TO_ANGLE_END,
                        30000,
                        ref FiEvt);

         FMoveToAngle_Res moveToAngle = new FMoveToAngle_Res(FiRes);

         if (moveToAngle.Status != FI_STATE.FI_ERR_OK &&
             moveToAngle.Status != FI_STATE.FI_ERR_OK_EVT_PENDING)
            throw new CommunicationException(
               $"Cdmc MoveToAngle({angle}) failed.",
               moveToAngle.Status,
               FI_STATE.FI_ERR_FUNCT_CALL);

         log.Debug(string.Format("Cdmc MoveToAngle: {0}deg", angle));
      }

     /// <summary>
      /// Gets the actual motor speed
      /// </summary>
      /// <returns>The actual speed in [Hz].</returns>
      public virtual float GetSpeed()
      {
         // GetSpeed has no end event; ActualSpeed is taken from the response and returned only
         // after an FI_ERR_OK status.
         FGetSpeed_Res getSpeed = new FGetSpeed_Res(
                        FI.ReqRes(
                           new FGetSpeed_Req()));

         if (getSpeed.Status != FI_STATE.FI_ERR_OK)
            throw new CommunicationException(
                  "Cdmc GetSpeed() failed.",
                  getSpeed.Status,
                  FI_STATE.FI_ERR_FUNCT_CALL);

         log.Debug(string.Format("Speed: {0}Hz", getSpeed.ActualSpeed));
         return getSpeed.ActualSpeed;
      }

      /// <summary>
      /// Stops the Motor at the indicated anlge 
      /// </summary>
      public virtual void StopMovementAt(float angle)
      {
         SNPFIMsg FiRes = null;
         SNPFIMsg FiEvt = null;

         // StopMovementAt and Position follow the MoveToAngle pattern, each with its own request
         // and end event, and both log the requested angle as the position.
         FI.ReqResEvtEx(new FStopMovementAt_Req(angle),
                        1000,
                        5000,
                        ref FiRes,
                        (ushort)F_TORNADO_CDMC_EVT.F_CDMC_EVT_STOP_MOVEMENT_AT_END,
                        30000,
                        ref FiEvt);

         FStopMovementAt_Res stopAt = new FStopMovementAt_Res(FiRes);

         if (stopAt.Status != FI_STATE.FI_ERR_OK &&
             stopAt.Status != FI_STATE.FI_ERR_OK_EVT_PENDING)
            throw new CommunicationException(
               $"Cdmc StopMovementAt({angle}) failed.",
               stopAt.Status,
               FI_STATE.FI_ERR_FUNCT_CALL);

         log.Debug(string.Format("Position: {0}deg", angle));
      }

      /// <summary>
      /// Positions the Motor at a given angle
      /// </summary>
      public virtual void Position(float angle)
      {
         SNPFIMsg FiRes = null;
         SNPFIMsg FiEvt = null;

         FI.ReqResEvtEx(new FPosition_Req(angle),
                        1000,
                        5000,
                        ref FiRes,
                        (ushort)F_TORNADO_CDMC_EVT.F_CDMC_EVT_POSITION_END,
                        30000,
                        ref FiEvt);

         FPosition_Res posRes = new FPosition_Res(FiRes);

         if (posRes.Status != FI_STATE.FI_ERR_OK &&
             posRes.Status != FI_STATE.FI_ERR_OK_EVT_PENDING)
            throw new CommunicationException(
               $"Cdmc Position({angle}) failed.",
               posRes.Status,
               FI_STATE.FI_ERR_FUNCT_CALL);

         log.Debug(string.Format("Position: {0}deg", angle));
      }

      public virtual FI_STATE GetAMSAngle(ref float angle)
      {
         SNPFIMsg FiRes = null;
         SNPFIMsg FiEvt = null;

         // Get the Angle and Wait for the evt Event or the Timeout     
         FI.ReqResEvtEx(new FAmsGetMeasuredAngle_Req(),
                        1000,
                        5000,
                        ref FiRes,
                        (ushort)F_TORNADO_CDMC_EVT.F_CDMC_EVT_AMS_GET_MEASURED_ANGLE_END,
                        30000,
                        ref FiEvt);

         // The response status is checked first; only after it passes is the source of the angle
         // chosen.
         FAmsGetMeasuredAngle_Res getMeasureAngle = new FAmsGetMeasuredAngle_Res(FiRes);

         if (getMeasureAngle.Status != FI_STATE.FI_ERR_OK &&
             getMeasureAngle.Status != FI_STATE.FI_ERR_OK_EVT_PENDING)
            throw new CommunicationException(
               "Cdmc GetAMSAngle() failed.",
               getMeasureAngle.Status,
               FI_STATE.FI_ERR_FUNCT_CALL);

         // A pending status means the measured angle comes in the end event.
         FAmsGetMeasuredAngle_Res measured = getMeasureAngle.Status == FI_STATE.FI_ERR_OK_EVT_PENDING ? new FAmsGetMeasuredAngle_Res(FiEvt) : getMeasureAngle;

         log.Debug(string.Format("Angle: {0}deg", measured.Angle));

         // angle is written only on success; when an exception is thrown, the caller's value stays
         // unchanged.
         angle = measured.Angle;

         // The response status is returned, not the event's, so a caller can tell whether the
         // angle came from the event (FI_ERR_OK_EVT_PENDING) or directly from the response
         // (FI_ERR_OK).
         return getMeasureAngle.Status;
      }

   }
}
