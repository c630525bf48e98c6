/*
 * Drives the CDMC trace FI: it reads and writes the Vd value, reads the nominal and current motor
 * angle, and writes the motor supply voltage and acceleration as variables. Like CdmcFI, it is
 * built either from an Instrument or from an FIWrapper master, whose DevID goes to
 * FITornadoCdmcTrace. GetVd, SetVd and GetAngle send ReqResEvtEx requests that each wait for their
 * own end event and accept FI_ERR_OK or FI_ERR_OK_EVT_PENDING. The two setters write a variable
 * through plain ReqRes and accept only FI_ERR_OK. Any other status throws CommunicationException
 * with FI_ERR_FUNCT_CALL.
 */
using log4net;
using SNPMasterMCPP;
using FIWrapper;
using System.Reflection;
using Brimeto.TJ.THFiWrapper.CdmcTrace;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THProdApi.FIAccess
{
   /// <summary>
   /// Basic CdmcTraceFI wrapper class.
   /// </summary>
   public class CdmcTraceFI : FIAccessBase
   {
      private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

      /// <summary>
      /// Create a CdmcTraceFI object from an instrument.
      /// </summary>
      /// <param name="pInstrument">Instrument object</param>
      public CdmcTraceFI(Instrument pInstrument)
         : base(pInstrument, new FITornadoCdmcTrace())
      {
      }

      /// <summary>
      /// Create a CdmcTraceFI object from an FIMaster.
      /// </summary>
      /// <param name="pFIMaster">FIMaster object</param>
      public CdmcTraceFI(FIWrapper.FIWrapper pFIMaster)
         : base(pFIMaster, new FITornadoCdmcTrace(pFIMaster.DevID, null))
      {
      }

      /// <summary>
      /// Returns the current trace
      /// </summary>
      public virtual float GetVd()
      {
         SNPFIMsg FiRes = null;
         SNPFIMsg FiEvt = null;

         FI.ReqResEvtEx(new FGetVd_Req(),
                           1000,
                           5000,
                           ref FiRes,
                           (ushort)F_CDMCTRACE_EVT.F_CDMC_TRACE_GET_VD_END,
                           30000,
                           ref FiEvt);

         // Vd is read from the response message. The end event in FiEvt is not parsed, so a
         // pending response still returns the response's own Vd field.
         FGetVd_Res getVd = new FGetVd_Res(FiRes);

         if (getVd.Status != FI_STATE.FI_ERR_OK &&
             getVd.Status != FI_STATE.FI_ERR_OK_EVT_PENDING)
            throw new CommunicationException(
                  "CdmcTrace GetVd() failed.",
                  getVd.Status,
                  FI_STATE.FI_ERR_FUNCT_CALL);

         log.Debug(string.Format("Getvd: {0}", (object)getVd.Vd));
         return getVd.Vd;

      }

      /// <summary>
      /// Sets the motor trace
      /// </summary>
      public virtual void SetVd(float vd)
      {
         SNPFIMsg FiRes = null;
         SNPFIMsg FiEvt = null;

         FI.ReqResEvtEx(new FSetVd_Req(vd),
                           1000,
                           5000,
                           ref FiRes,
                           (ushort)F_CDMCTRACE_EVT.F_CDMC_TRACE_SET_VD_END,
                           30000,
                           ref FiEvt);

         // As with GetVd, only the response status is checked; the debug line logs the requested
         // vd after that check passes.
         FSetVd_Res setVd = new FSetVd_Res(FiRes);

         if (setVd.Status != FI_STATE.FI_ERR_OK &&
             setVd.Status != FI_STATE.FI_ERR_OK_EVT_PENDING)
            throw new CommunicationException(
                  "CdmcTrace SetVd() failed.",
                  setVd.Status,
                  FI_STATE.FI_ERR_FUNCT_CALL);

         log.Debug(string.Format("Setvd: {0}", vd));
      }

      public virtual void SetMotorSupplyVoltage(float MotorVoltage)
      {
         // The voltage is turned into bytes by BinConvert.FloatToBytes and written to variable
         // 0x87. ReqRes gets 1000 and 5000 as extra arguments, and no end event is awaited.
         FSetVariable_Res setVar = new FSetVariable_Res(
               FI.ReqRes(new FSetVariable_Req((ushort)0x87, BinConvert.FloatToBytes(MotorVoltage)),
                         1000,
                         5000));

         if (setVar.Status != FI_STATE.FI_ERR_OK)
            throw new CommunicationException(
                  $"Setting CDMC motor supply voltage to {MotorVoltage}V failed.",
                  setVar.Status,
                  FI_STATE.FI_ERR_FUNCT_CALL);

         log.Debug($"{nameof(SetMotorSupplyVoltage)} to {MotorVoltage}V");
      }

      public virtual void SetCDMCAcceleration(float Acceleration)
      {
         // This is the same variable write as SetMotorSupplyVoltage, with variable 0x82 used for
         // the acceleration.
         FSetVariable_Res setVar = new FSetVariable_Res(
               FI.ReqRes(new FSetVariable_Req((ushort)0x82, BinConvert.FloatToBytes(Acceleration)),
                         1000,
                         5000));

         if (setVar.Status != FI_STATE.FI_ERR_OK)
            throw new CommunicationException(
                  $"Setting CDMC motor acceleration to {Acceleration}Hz/s^2 failed.",
                  setVar.Status,
                  FI_STATE.FI_ERR_FUNCT_CALL);

         log.Debug($"{nameof(SetCDMCAcceleration)} to {Acceleration}Hz/s^2");
      }
      /// <summary>
      /// Returns the Motor angle.
      /// </summary>
      /// <returns>FI_STATE</returns>
      public virtual FI_STATE GetAngle(ref float nominalAngle, ref float currentAngle)
      {
         SNPFIMsg Res = null;
         SNPFIMsg Evt = null;

         FI.ReqResEvtEx(new FGetAngle_Req(),
                        1000,
                        5000,
                        ref Res,
                        (ushort)F_CDMCTRACE_EVT.F_CDMC_TRACE_GET_ANGLE_END,
                        30000,
                        ref Evt);

         // Both angles come from the response and are written to the ref parameters only after the
         // status check passes. The status is returned so a caller can see whether the reply was
         // pending.
         FGetAngle_Res getAngle = new FGetAngle_Res(Res);

         if (getAngle.Status != FI_STATE.FI_ERR_OK &&
             getAngle.Status != FI_STATE.FI_ERR_OK_EVT_PENDING)
            throw new CommunicationException(
                  "CdmcTrace GetAngle() failed.",
                  getAngle.Status,
                  FI_STATE.FI_ERR_FUNCT_CALL);

         nominalAngle = getAngle.AngleNominal;
         currentAngle = getAngle.AngleCurrent;

         return getAngle.Status;
      }
   }
}
