using System;
using System.Threading;
using FIWrapper;
using log4net;
using System.Reflection;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THProdApi.Extensions;
using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// Commands for the inclination sensor.
    /// </summary>
    public class Imu : InstrumentComponent
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Auto-reset, so each Set releases one WaitOne; it is reset before each wait so a reading
        /// from an earlier call is not taken as the new one.
        /// </summary>
        private AutoResetEvent MeasureCompletedEvent = new AutoResetEvent(false);
        /// <summary>
        /// Last IMU reading event, written by the event handler thread and returned by
        /// IMUTDKGetMeasurement after the wait is signalled.
        /// </summary>
        private TAZIMUOrientation_Evt Event { get; set; }

        /// <summary>
        /// Constructor of the IMU abstraction.
        /// </summary>
        /// <param name="instr">Instrument instance.</param>
        public Imu(Instrument instr)
            : base(instr)
        {
        }

        /// <summary>
        /// This function executes IMU command.
        /// </summary>
        public string ExecuteCommand(string TXData)
        {
            // The length sent is TXData.Length in characters, cast to ushort, so a command longer
            // than 65535 characters wraps; a null TXData throws before any request is sent.
            FImuWriteRead_Res Resp = new FImuWriteRead_Res(Instrument.FIIM.ReqRes(new FImuWriteRead_Req((ushort)TXData.Length, 100, TXData, true)));
            // check response status
            if (Resp.Status != Common.FiWrapper.Common.FI_STATE.OK)
            {
                // Any status other than OK throws; the status is put into the message so the log
                // shows why the command failed.
                throw new Exception(string.Format("Execute IMU command '{0}' failed. ({1})", TXData, Resp.Status));
            }
            return Resp.RXData.ToString();
        }

        /// <summary>
        /// This functions gets inclination and TDK IMU values.
        /// </summary>
        public ImuValues GetInclinationValues()
        {
            // A new ImuValues is filled only on OK; on failure only Status is set and the other
            // fields keep their defaults, so callers must check Status rather than expect an
            // exception.
            ImuValues Values = new ImuValues();

            FImuGetCoarseTilt_Res Resp = new FImuGetCoarseTilt_Res(Instrument.FIIM.ReqRes(new FImuGetCoarseTilt_Req())); 
            
            // check response status
            if (Resp.Status == Common.FiWrapper.Common.FI_STATE.OK)
            {
                // Angles arrive in radians and are stored in gon, e.g. pi/2 rad becomes 100 gon.
                Values.Inclination  = Conversion.Rad2Gon(Resp.Inclination);
                Values.CurrHA = Conversion.Rad2Gon(Resp.CurrHA);
                Values.Phase = Conversion.Rad2Gon(Resp.Phase);
                Values.UpsideDown = Resp.UpsideDown;
                Values.RawX = Resp.RawX;
                Values.RawY = Resp.RawY;
                Values.RawZ = Resp.RawZ;
                log.Debug("IMU Values: " + Resp.ToString());
                return Values;
            }
            else
            {
                Values.Status = Resp.Status;
                return Values;
            }

        }


        #region TDK specific commands

        /// <summary>
        /// This function starts TAZ IMU readings.
        /// </summary>
        /// <param name="SkipCt">One reading result from IMU driver will be sent per CCALC cycle times skip_ct + 1. 
        /// If IMU driver is running in 50Hz range from theodolite (CCALC 20ms), 
        /// skip_ec = 0 : one reply per CCALC cycle == 50Hz
        /// skip_ec = 1 : one reply per 2 CCALC cycles == 25Hz
        /// skip_ec = n : one reply per (n+1) CCALC cycles == 50/(n+1)Hz, i.e. if n = 49 one reply per second, SR = 1Hz.</param>
        public void IMUTDKStart(ushort SkipCt)
        {
            FTAZIMUStart_Res Resp = new FTAZIMUStart_Res(Instrument.FIIM.ReqRes(new FTAZIMUStart_Req(SkipCt)));
            log.Debug("F_TAZ_IMU_START " + Resp.MsgToString());
        }

        /// <summary>
        /// This function stops TAZ IMU readings.
        /// </summary>
        public void IMUTDKStop()
        {
            FTAZIMUStop_Res Resp = new FTAZIMUStop_Res(Instrument.FIIM.ReqRes(new FTAZIMUStop_Req()));
            log.Debug("F_TAZ_IMU_STOP " + Resp.MsgToString());
        }

        /// <summary>
        /// Runs orientation calibration over the given number of samples and blocks until the
        /// calibration event arrives or the timeouts run out.
        /// </summary>
        public TAZIMUCalibrate IMUTDKCalibrateOrientation(int Samples)
        {

            SNPFIMsg pResp = null;
            SNPFIMsg MsgEvent = null;
            // The request must answer with RESULT_PENDING, and the result then comes as event
            // 0x048F; the 10000 ms is the wait for that event. A negative Samples wraps to a large
            // uint in the cast.
            Instrument.FIIM.ReqResEvtEx(new FTAZIMUCalibrateOrientation_Req((uint)Samples), 1000, 5000, ref pResp, 0x048F, 10000, ref MsgEvent);
            FTAZIMUCalibrateOrientation_Res Resp = new FTAZIMUCalibrateOrientation_Res(pResp);
            log.Debug($"F_TAZ_IMU_CALIBRATE_ORIENTATION samples: {Samples} response: {Resp.MsgToString()}");
            TAZIMUCalibrateOrientation_Evt Evt = new TAZIMUCalibrateOrientation_Evt(MsgEvent);

            // check response status
            if (Resp.Status == Common.FiWrapper.Common.FI_STATE.RESULT_PENDING)
            {
                if (Evt.Status == Common.FiWrapper.Common.FI_STATE.OK)
                {
                    log.Debug("F_TAZ_IMU_CALIBRATE_ORIENTATION event: " + MsgEvent.MsgToString());
                    TAZIMUCalibrate aTAZIMUCalibrate = new TAZIMUCalibrate
                    {
                        OffsetGX = Evt.OffsetGX,
                        OffsetGY = Evt.OffsetGY,
                        OffsetGZ = Evt.OffsetGZ
                    };
                    return aTAZIMUCalibrate;
                }
                // The event came but did not report OK; the event status is passed on in the
                // exception.
                throw new CommunicationException("IMUTDKCalibrateOrientation Event status: ", Evt.Status, Common.FiWrapper.Common.FI_STATE.NOT_EXECUTED);
            }
            throw new CommunicationException(Loca.lize("FTAZIMUCalibrateOrientation Response status: "), Resp.Status, Common.FiWrapper.Common.FI_STATE.NOT_EXECUTED);
        }

        /// <summary>
        /// This function starts orientation processing.
        /// This functions also initializes orientation.
        /// </summary>
        /// <param name="Interval">Processing interval in milliseconds. Units: milliseconds. This is max interval, i.e. 1000 means that there 
        /// will be reading at least in one second interval. If CCALC cycle is longer the effective interval is that cycle time.</param>
        public void IMUTDKEnableOrientation(uint Interval)
        {
            FTAZIMUEnableOrientation_Res Resp = new FTAZIMUEnableOrientation_Res(Instrument.FIIM.ReqRes(new FTAZIMUEnableOrientation_Req(true, Interval)));
            log.Debug($"F_TAZ_IMU_ENABLE_ORIENTATION(TRUE) Interval: {Interval} response: {Resp.MsgToString()}");
        }

        /// <summary>
        /// This function stop orientation processing.
        /// </summary>
        public void IMUTDKStopOrientation()
        {
            FTAZIMUEnableOrientation_Res Resp = new FTAZIMUEnableOrientation_Res(Instrument.FIIM.ReqRes(new FTAZIMUEnableOrientation_Req(false, 0)));
            log.Debug("F_TAZ_IMU_ENABLE_ORIENTATION(FALSE) " + Resp.MsgToString());
        }

        /// <summary>
        /// This function resets orientation to start from STARTUP state.
        /// </summary>
        public void IMUTDKResetorientation()
        {
            FTAZIMUResetOrientation_Res Resp = new FTAZIMUResetOrientation_Res(Instrument.FIIM.ReqRes(new FTAZIMUResetOrientation_Req()));
            log.Debug("F_TAZ_IMU_RESET_ORIENTATION() " + Resp.MsgToString());
        }

        /// <summary>
        /// This function sets initial orientation. Orientation is presented as quaternion
        /// where Q0 is a scalar and other three are vector. 
        /// Orientation can be calculated using rotation matrix.
        /// </summary>
        /// <param name="Q0">Scalar</param>
        /// <param name="Q1">Orientation vector Q1 (H=0, V=0, Z=0 is pointing towards sky)</param>
        /// <param name="Q2">Orientation vector Q2 (H=0, V=0, Z=0 is pointing towards Right horizontal) </param>
        /// <param name="Q3">Orientation vector Q3 (H>0, V=0, Z=0 is pointing to opposite direction of H zero)</param>
        public void IMUTDKSetOrientation(float Q0, float Q1,float Q2, float Q3)
        {
            FTAZIMUSetOrientation_Res Resp = new FTAZIMUSetOrientation_Res(Instrument.FIIM.ReqRes(new FTAZIMUSetOrientation_Req(Q0, Q1, Q2, Q3)));
            log.Debug("F_TAZ_IMU_SET_ORIENTATION() " + Resp.MsgToString());
        }

        /// <summary>
        /// This function sets orientation parameters
        /// </summary>
        /// <param name="GyroXGain"> Gain for scaling input data from gyro (X axis). </param>
        /// <param name="GyroYGain">Gain for scaling input data from gyro (Y axis). </param>
        /// <param name="GyroZGain">Gain for scaling input data from gyro (Z axis). </param>
        /// <param name="Gain">Feedback gain used in orientation estimator. Higher gain means better rejection for translational motion, but worse THV accuracy during motion. From 0.5 upwards to 1.5. 0.7 seems to be good for FRB to get down to 0.1deg and GYRO_GAIN being around 0.005. Value around 1.0 good for faster recovery after translational motion (in motion environment). </param>
        /// <param name="Zeta">Feedback gain for drift compensation producing QD quaternions. Tell how fast drift is compensated. Default value 0.01. Higher 0.02 seems to be good to tested FRB.</param>
        public void IMUTDKSetOrientationParams(float GyroXGain, float GyroYGain, float GyroZGain, float Gain, float Zeta)
        {
            FTAZIMUSetOrientationParameters_Res Resp = new FTAZIMUSetOrientationParameters_Res(Instrument.FIIM.ReqRes(new FTAZIMUSetOrientationParameters_Req(GyroXGain, GyroYGain, GyroZGain, Gain, Zeta)));
            log.Debug("F_TAZ_IMU_SET_ORIENTATION_PARAMETERS() " + Resp.MsgToString());
        }


        /// <summary>
        /// Get theodolite orientation params.
        /// </summary>
        public void IMUTDKGetOrientationParams(out FTAZIMUGetOrientationParameters_Res values)
        {
            values = new FTAZIMUGetOrientationParameters_Res(Instrument.FIIM.ReqRes(new FTAZIMUGetOrientationParameters_Req()));
            log.Debug("F_TAZ_IMU_GET_ORIENTATION_PARAMETERS() " + values.MsgToString());
        }

        /// <summary>
        /// Get theodolite IMU reading.
        /// This command registers to background events and waits for an IMU reading to be received as event.
        /// </summary>
        /// <returns>IMU reading</returns>
        public TAZIMUOrientation_Evt IMUTDKGetMeasurement()
        {
            try
            {
                //Register to event
                Instrument.FIIM.OnUnexpectedEvent += new OnUnexpectedEvent(OnUnexpectedEvent);

                // Clears a signal left from an earlier reading so the wait below needs a fresh
                // event.
                MeasureCompletedEvent.Reset();

                //Mes help param has static 10 second timeout
                if (!this.MeasureCompletedEvent.WaitOne(10000))
                    throw new Exception("Timeout IMUTDKGetMeasurement! ");
            }
            finally
            {
                // The handler is always removed, also on timeout, so it does not stay subscribed
                // and does not collect later readings.
                Instrument.FIIM.OnUnexpectedEvent -= new OnUnexpectedEvent(OnUnexpectedEvent);
            }     

            // Returns the reading stored by the handler; the field is shared, so two calls running
            // at the same time can both see the same reading.
            return Event;    
        }

        /// <summary>
        /// Runs on the event thread. It only handles events from this instrument's FIIM and ignores
        /// all other function IDs.
        /// </summary>
        protected virtual void OnUnexpectedEvent(object sender, SNPFIMsg EvMsg)
        {
            using (Log4NetExt.ThreadContextPush("IP", Instrument.IPAddress.ToString()))
            using (Log4NetExt.ThreadContextPush("Serial", Instrument.ProductionNumberSerial()))
            {
                if (sender == Instrument.FIIM)
                {
                    // IMU events from background
                    switch (EvMsg.FunctID)
                    {
                        // Function ID 1168 is the IMU reading event (logged as
                        // EV_TAZ_IMU_READING); it stores the reading before the set, so the
                        // waiting caller sees the new value.
                        case 1168:
                            Event = new TAZIMUOrientation_Evt(EvMsg);
                            log.Debug("EV_TAZ_IMU_READING: " + Event.MsgToString());
                            MeasureCompletedEvent.Set();
                            break;
                    }
                }
            }
        }

        #endregion

    }
}
