/*
 * Wraps one angle FI of an instrument: it starts measurements, reads, writes and stores variables,
 * and sends init, mode, stop, data rate, find-all and cold start commands. It also has an event
 * handler that logs error events and captures measure results. StartMeasure resets MeasureEvent
 * and sends the request. The result arrives later through OnUnexpectedEvent, which stores it in
 * MeasureEventData under a lock on MeasureEvent and then sets that event, so a caller waits on
 * MeasureEvent and reads the data afterwards. StartMeasure throws CommunicationException on a bad
 * status, while the other commands log and return false instead. The two static Get overloads
 * convert FIAngle_ProdData to and from raw bytes by pointer copy.
 */
using log4net;
using System;
using System.Reflection;
using System.Threading;
using Brimeto.TJ.THFiWrapper.Angle;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THProdApi.Extensions;
using SNPMasterMCPP;
using FIWrapper;
using Brimeto.TJ.THFiWrapper;

namespace Brimeto.TJ.THProdApi.FIAccess
{
   /// <summary>
   /// Basic AngleFI wrapper class.
   /// </summary>
   public class AngleFI : FIAccessBase
   {
      private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

      /// <summary>
      /// Set by OnUnexpectedEvent after a measure event is parsed and cleared by StartMeasure; as
      /// an AutoResetEvent it releases one waiter and then resets itself. The handler also uses it
      /// as its lock object.
      /// </summary>
      public AutoResetEvent MeasureEvent = new AutoResetEvent(false);
      /// <summary>
      /// Holds the latest parsed measure event; each new one replaces it, and it is written before
      /// MeasureEvent is set so a released waiter sees the new value.
      /// </summary>
      public MeasureTsEx_Evt MeasureEventData { get; set; }

      /// <summary>
      /// Create a AngleFI object from an instrument and the angle number. counting/numbering starts from 0.
      /// </summary>
      /// <param name="pInstrument">Instrument object</param>
      /// <param name="tFIAngleID">FIAngle number, start counting from 0</param>
      protected AngleFI(Instrument pInstrument, byte tFIAngleID)
         : base(pInstrument, new FIAngle(tFIAngleID, (byte)(tFIAngleID + 1)))
      {
         // The handler stays attached until Dispose. The base gets FIAngle(tFIAngleID, tFIAngleID
         // + 1), so ID 0 gives (0, 1); the byte cast wraps 255 to 0.
         FI.OnUnexpectedEvent += OnUnexpectedEvent;
      }

      protected override void Dispose(bool disposing)
      {
         // The handler is detached only on explicit disposal; while attached, FI's event list
         // keeps a reference to this object and keeps calling the handler.
         if (disposing)
         {
            FI.OnUnexpectedEvent -= OnUnexpectedEvent;
         }

         base.Dispose(disposing);
      }

      /// <summary>
      /// Event handler for the measure event from the instrument.
      /// </summary>
      /// <param name="msg">The message which was send from the dll</param>
      protected virtual void OnUnexpectedEvent(object sender, SNPFIMsg msg)
      {
         // The pushed IP and Serial values tag every log line written inside this handler and are
         // popped when the using blocks end; the null-conditional chain pushes null if Instrument
         // or its address is missing. Messages from a sender other than this object's FI are
         // ignored, and the body runs under a lock on MeasureEvent.
         using (Log4NetExt.ThreadContextPush("IP", Instrument?.IPAddress?.ToString()))
         using (Log4NetExt.ThreadContextPush("Serial", Instrument?.ProductionNumberSerial()))
            if (sender == FI)
               lock(MeasureEvent)
               {
                  // Any exception while parsing a message is logged and swallowed, so it does not
                  // propagate into the code that raised the event.
                  try
                  {
                     // Short errors are logged at Debug level only, with the code in hex and
                     // decimal: 42 becomes "Error: 0x002A (42)".
                     if (msg.FunctID == (ushort)F_EVT_BASE.F_EVT_ERROR)
                     {
                        Error_Evt error = new Error_Evt(msg);
                        log.Debug(string.Format("Error: 0x{0:X4} ({1})", error.Error, error.Error));
                     }

                     // Long errors also carry the reporting FI and extra info, and they are logged
                     // at Error level.
                     if (msg.FunctID == (ushort)F_EVT_BASE.F_EVT_LONG_ERROR)
                     {
                        LongError_Evt longError = new LongError_Evt(msg);
                        log.Error(string.Format("Error: 0x{0:X4} ({1}), ReportingFI: {2}, Info: {3}",
                                                longError.Error, longError.Error, longError.ReportingFI, longError.Info));
                     }

                     // The angle measure event and the single CIS1 measure event are both parsed
                     // into MeasureTsEx_Evt and set the same MeasureEvent, so a waiter cannot tell
                     // which of the two arrived.
                     if (msg.FunctID == (ushort)F_ANGLE_EVT.F_EVT_ANGLE_MEASURE)
                     {
                        MeasureEventData = new MeasureTsEx_Evt(msg);
                        MeasureEvent.Set();
                     }

                     if (msg.FunctID == (ushort)F_CIS1_EVT.F_EVT_CIS1_MEASURE_SINGLE)
                     {
                        MeasureEventData = new MeasureTsEx_Evt(msg);
                        MeasureEvent.Set();
                     }
                  }
                  catch (Exception ex)
                  {
                     log.Error(string.Format("Error: " + ex.ToString()));
                  }
               }
      }

      /// <summary>
      /// Starts an angle measure
      /// </summary>
      public void StartMeasure()
      {
         // Resetting before the request is sent means a signal left from an earlier measurement
         // cannot release a waiter early, and an event that arrives while ReqRes is still running
         // is not lost.
         MeasureEvent.Reset();
         FMeasure_Res response = new FMeasure_Res(FI.ReqRes(new FMeasure_Req()));

         // FI_ERR_OK_EVT_PENDING counts as success because the measurement itself comes later as
         // an event through OnUnexpectedEvent.
         if (response.Status != FI_STATE.FI_ERR_OK &&
             response.Status != FI_STATE.FI_ERR_OK_EVT_PENDING)
            throw new CommunicationException("Could not start angle measure.",
                                       response.Status,
                                       FI_STATE.FI_ERR_FUNCT_CALL);
      }

      /// <summary>
      /// Copies the first sizeof(FIAngle_ProdData) bytes of var into a struct by pointer cast; var
      /// must hold at least that many bytes, because the length is not checked.
      /// </summary>
      public static unsafe FIAngle_ProdData Get(byte[] var)
      {
         FIAngle_ProdData data;
         fixed (byte* pData = var)
         {
            data = *(FIAngle_ProdData*)pData;
         }

         return data;
      }

      /// <summary>
      /// The array length comes from ucLengthOfProdData, but the whole struct is written into it,
      /// so that field must be at least the struct size; a length of 0 gives an empty array and a
      /// null pointer.
      /// </summary>
      public static unsafe byte[] Get(FIAngle_ProdData prodData)
      {
         byte[] bytes = new byte[prodData.ucLengthOfProdData];

         fixed (byte* pData = bytes)
         {
            *(FIAngle_ProdData*)pData = prodData;
         }

         return bytes;
      }

      /// <summary>
      /// res is replaced by the parsed response whatever its status, so a caller can inspect Status
      /// after a false return. If ReqRes throws, res keeps its previous value and false is returned
      /// after logging.
      /// </summary>
      public bool GetVariable(ushort varID, ref FGetVariable_Res res)
      {
         try
         {
            res = new FGetVariable_Res(FI.ReqRes(new FGetVariable_Req(varID)));
            return res.Status == FI_STATE.FI_ERR_OK ? true : false;
         }
         catch (Exception ex)
         {
            log.Error(string.Format("GetVariable({0}) - Ex: {1}", varID, ex));
            return false;
         }
      }
      public bool SetVariable(ushort varID, byte[] data)
      {
         try
         {
            FSetVariable_Res res = new FSetVariable_Res(FI.ReqRes(new FSetVariable_Req(varID, data)));
            return res.Status == FI_STATE.FI_ERR_OK ? true : false;

         }
         catch (Exception ex)
         {
            log.Error(string.Format("SetVariable({0}) - Ex: {1}", varID, ex));
            return false;
         }
      }

      public bool StoreVariable(ushort varID, byte[] data)
      {
         try
         {
            SNPFIMsg Res = null;
            SNPFIMsg Evt = null;

            // Waits for both the response and the F_EVT_STORE_VARIABLE event and fills Res and Evt
            // through ref.
            FI.ReqResEvtEx(new FStoreVariable_Req(varID, data),
                     1000,
                     3000,
                     ref Res,
                     (ushort)F_EVT_BASE.F_EVT_STORE_VARIABLE,
                     20000,
                     ref Evt);

            FStoreVariable_Res storeRes = new FStoreVariable_Res(Res);

            // When the response is pending, the store event's status decides the result; otherwise
            // the response status alone decides.
            if (storeRes.Status == FI_STATE.FI_ERR_OK_EVT_PENDING)
            {
               StoreVariable_Evt ev = new StoreVariable_Evt(Evt);
               return ev.Status == FI_STATE.FI_ERR_OK ? true : false;
            }
            else
            {
               return storeRes.Status == FI_STATE.FI_ERR_OK ? true : false;
            }
         }
         catch (Exception ex)
         {
            log.Error(string.Format("StoreVariable({0}) - Ex: {1}", varID, ex));
            return false;
         }
      }
      
      /// <summary>
      /// Cis0Init, Cis1Init, Stop and SetMode each send one request and return true only for
      /// FI_ERR_OK, logging any exception and returning false.
      /// </summary>
      public bool Cis0Init()
      {
         try
         {
            FCis0Init_Res res = new FCis0Init_Res(FI.ReqRes(new FCis0Init_Req()));
            return res.Status == FI_STATE.FI_ERR_OK ? true : false;
         }
         catch (Exception ex)
         {
            log.Error(string.Format("Cis0Init() - Ex: {0}", ex));
            return false;
         }
      }

      public bool Cis1Init()
      {
         try
         {
            FCis1Init_Res res = new FCis1Init_Res(FI.ReqRes(new FCis1Init_Req()));
            return res.Status == FI_STATE.FI_ERR_OK ? true : false;
         }
         catch (Exception ex)
         {
            log.Error(string.Format("Cis1Init() - Ex: {0}", ex));
            return false;
         }
      }

      public bool Stop(byte mode)
      {
         try
         {
            FStop_Res res = new FStop_Res(FI.ReqRes(new FStop_Req(mode)));
            return res.Status == FI_STATE.FI_ERR_OK ? true : false;
         }
         catch (Exception ex)
         {
            log.Error(string.Format("Stop({0}) - Ex: {1}", mode, ex));
            return false;
         }
      }

      public bool SetMode(byte param0, byte param1, byte param2)
      {
         try
         {
            FSetMode_Res res = new FSetMode_Res(FI.ReqRes(new FSetMode_Req(param0, param1, param2)));
            return res.Status == FI_STATE.FI_ERR_OK ? true : false;
         }
         catch (Exception ex)
         {
            log.Error(string.Format("SetMode({0},{1},{2}) - Ex: {3}", param0, param1, param2, ex));
            return false;
         }
      }

      public bool ReduceDatarate(ushort divider)
      {
         try
         {
            FReduceDatarate_Res res = new FReduceDatarate_Res(FI.ReqRes(new FReduceDatarate_Req(divider)));

            // A non-OK status is logged at Error level before false is returned.
            if (res.Status != FI_STATE.FI_ERR_OK)
               log.Error(string.Format("{0}.ReduceDatarate({1}) - Status: {2}", "", divider, res.Status));

            return res.Status == FI_STATE.FI_ERR_OK ? true : false;
         }
         catch (Exception ex)
         {
            log.Error(string.Format("{0}.ReduceDatarate({1}) - Ex: {2}", "", divider, ex));
            return false;
         }
      }

      /// <summary>
      /// FindAll and ColdStart log the response status at Debug level on every call, not just on
      /// failure.
      /// </summary>
      public bool FindAll()
      {
         try
         {
            FFindAll_Res res = new FFindAll_Res(FI.ReqRes(new FFindAll_Req()));
            log.Debug(string.Format("{0}.FindAll() - Status: {1}", "", res.Status));
            return res.Status == FI_STATE.FI_ERR_OK ? true : false;
         }
         catch (Exception ex)
         {
            log.Error(string.Format("{0}.FindAll() - Ex: {1}", "", ex));
            return false;
         }
      }

      public bool ColdStart()
      {
         try
         {
            FColdstart_Res res = new FColdstart_Res(FI.ReqRes(new FColdstart_Req()));
            log.Debug(string.Format("{0}.ColdStart() - Status: {1}", "", res.Status));
            return res.Status == FI_STATE.FI_ERR_OK ? true : false;
         }
         catch (Exception ex)
         {
            log.Error(string.Format("{0}.ColdStart() - Ex: {1}", "", ex));
            return false;
         }
      }
   }
}
