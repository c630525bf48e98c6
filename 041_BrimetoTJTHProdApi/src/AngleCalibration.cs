/*
 * Runs encoder reset, calibration and check sequences against an instrument's horizontal and
 * vertical angle interfaces and its drive and drive-tool interfaces, using blocking
 * request/response calls separated by fixed sleeps. Each sequence attaches new interface objects
 * to shared fields, acquires them with GetFI, and then works through guarded steps that are
 * skipped once result turns false or Abort is set. It gives the interfaces back in cleanup code
 * that runs whatever happened. Asynchronous messages from the angle interfaces arrive in
 * OnUnexpectedEvent, which keeps only those from the axis chosen by _checkAngleH and signals the
 * wait handles the sequences block on.
 */
using System;
using System.Reflection;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper;
using Angle = Brimeto.TJ.THFiWrapper.Angle;
using FI_STATE = Brimeto.TJ.Common.FiWrapper.Common.FI_STATE;
using FIAngle = Brimeto.TJ.THFiWrapper.Angle.FIAngle;
using FIAngleHz = Brimeto.TJ.THFiWrapper.Angle.FIAngleHz;
using FIAngleV = Brimeto.TJ.THFiWrapper.Angle.FIAngleV;
using Log4NetExt = Brimeto.TJ.THProdApi.Extensions.Log4NetExt;
using FITAM = Brimeto.TJ.THFiWrapper.TAM.FiTAM;
using FI_POSITION_AXIS = Brimeto.TJ.THFiWrapper.IM.F_POSITION_AXIS;



namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// Callers must assign the four public parameter-set fields before running a sequence.
    /// OnUnexpectedEvent reads both CheckAngle…SystemValues fields on every test-measure event. If
    /// either is null, the handler throws inside its try block, the exception is only logged, and
    /// that sample is dropped for both axes.
    /// </summary>
    public class AngleCalibration : InstrumentProcedure
    {

        #region Members
        /// <summary>
        /// Wraps one axis's InitiationData, built from the sin/cos table range and encoder value
        /// string given to the constructor. CalibAngleSystem and SetEncoderParameter fill its Orig,
        /// Pos1 to Pos4, Mean and Temp slots, and Calculate derives Mean from the recorded
        /// positions.
        /// </summary>
        public class CalibAngleSystemValues
        {
            public InitiationData InitiationData;
            
            private bool _checkValues;
            public bool CheckValues
            {
                get { return _checkValues; }
                // The data is re-initialised only when the flag changes to true. Assigning false
                // keeps whatever data is already there.
                set { _checkValues = value; if (_checkValues) { ResetValues(); } }
            }

            public CalibAngleSystemValues(int sinCosTabMin, int sinCosTabMax, string encoderValues)
            {
                InitiationData = new InitiationData(sinCosTabMin, sinCosTabMax, encoderValues);
                // Assigning false here does not reset anything, so the explicit ResetValues call
                // below is what initialises the data at construction.
                CheckValues = false;
                ResetValues();
            }

            private void ResetValues()
            {
                InitiationData.Initialise();
            }
        }

        public CalibAngleSystemValues CalibAngleHSystemValues;
        public CalibAngleSystemValues CalibAngleVSystemValues;


        public class CheckAngleSystemValues
        {

            public CheckingData CheckingData;    // result checking data of one axis

            /// <summary>
            /// Starts true after each reset. CheckAngleSystem sets it from the result of
            /// CheckingData.Calculate once a sweep ends.
            /// </summary>
            public bool TolerancesOK;
            
            private bool _checkValues;
            public bool CheckValues
            {
                get { return _checkValues; }
                // Switching the flag on clears CheckingData and sets TolerancesOK to true, so each
                // sweep starts from empty data. Switching it off freezes the samples collected so
                // far, ready for Calculate.
                set { _checkValues = value; if (_checkValues) { ResetValues(); } }
            }

            /// <summary>
            /// The ten limits are passed to CheckingData in the same order and are not validated
            /// here. ResetValues then brings the data to its initial state, because the false
            /// assignment above does not reset.
            /// </summary>
            public CheckAngleSystemValues(int numberoffatalerrorsmax, int numberoffailedmeasurementsmax, double tkexmax, double diffmin, double diffmax, double flashmin, double flashmax, double fitampmin, double avgfitampmin, double fitamphubmax)
            {
                CheckingData = new CheckingData(numberoffatalerrorsmax, numberoffailedmeasurementsmax, tkexmax, diffmin, diffmax, flashmin, flashmax, fitampmin, avgfitampmin, fitamphubmax);
                CheckValues = false;
                ResetValues();
            }

            private void ResetValues()
            {
                CheckingData.Initialise();
                TolerancesOK = true;
            }

            /// <summary>
            /// Called from OnUnexpectedEvent while SyncLock_Frame is held, and only when
            /// CheckValues is already true. Each sample is appended to CheckingData.Forward, which
            /// CheckingData.Calculate evaluates after the sweep.
            /// </summary>
            public void Add(Angle.TestMeasure_Evt evt)
            {
                CheckingData.Forward.Add(evt);
                if (CheckValues)
                { 
                    CompareValues(evt); 
                }
            }

            // ReSharper disable once UnusedParameter.Local
            private void CompareValues(Angle.TestMeasure_Evt evt)
            {
                
            }

        }

        public CheckAngleSystemValues CheckAngleHSystemValues;
        /// <summary>Test-measure samples accepted during a check sweep.</summary>
        public int UpdateAngleReceived { get; private set; }
        public CheckAngleSystemValues CheckAngleVSystemValues;

        /// <summary>
        /// Both fields receive new objects at the start of each encoder sequence, and the cleanup
        /// code reads them. Stop and Measure address both interfaces in turn, so both must be
        /// attached and acquired before those helpers run.
        /// </summary>
        private FIAngleHz _fiAngleHz;
        private FIAngleV _fiAngleV;

        /// <summary>
        /// These hold the latest payload of each measure event type. The matching property setters
        /// below store the payload and then signal the corresponding AutoResetEvent.
        /// </summary>
        private Angle.Measure_Evt _measureEvtData;
        private Angle.MeasureEx_Evt _measureExEvtData;
        private Angle.MeasureTsEx_Evt _measureTsExEvtData;

        /// <summary>
        /// _fiTam is created in CalibAngleSystems and CheckAngleSystems, and _fiTamTool only in
        /// CheckAngleSystems. GetStatus, GetVariableTam, PositionHV and the drive requests use
        /// whichever object was last assigned, so CalibAngleSystem and CheckAngleSystem depend on
        /// their callers having set these fields.
        /// </summary>
        private Brimeto.TJ.THFiWrapper.TAM.FiTAM _fiTam;
        private Brimeto.TJ.THFiWrapper.TAMTool.FiTornadoTAMTool _fiTamTool;


        #endregion

        /// <summary>
        /// Stays 0 unless CheckAngleSystems cannot reach its start position. In that case it is set
        /// to 24 before that method returns false.
        /// </summary>
        public int Issue { get; private set; }

        public Instrument Tornado { get; private set; }

        /// <summary>
        /// CheckAngleSystems reads these switches. _checkVAOnly skips the horizontal check and
        /// _checkHAOnly skips the vertical one. If both are set, neither axis is checked, and the
        /// result then depends only on the set-up steps.
        /// </summary>
        public bool _checkHAOnly = false;
        public bool _checkVAOnly = false;
        /// <summary>
        /// Chooses which angle interface's events OnUnexpectedEvent accepts. Each encoder sequence
        /// sets it before measuring. CheckAngleSystems reads it in its vertical-angle step before
        /// CheckAngleSystem assigns it, so at that point it holds the previous sequence's value, or
        /// the constructor's true.
        /// </summary>
        private bool _checkAngleH;

        /// <summary>
        /// Serialises OnUnexpectedEvent, so messages from both angle interfaces are handled one at
        /// a time and the check sets never receive concurrent Add calls.
        /// </summary>
        private readonly object SyncLock_Frame = new object();


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pTornado"></param>
        public AngleCalibration(Instrument pTornado) : base(pTornado)
        {
            Tornado = pTornado;
            Issue = 0;
            _checkAngleH = true;
            // All three handles start unsignalled. Each is set by its data property setter and
            // resets itself when it releases one waiter, so a signal is used up by a single
            // WaitOne.
            MeasureEvtReceived = new System.Threading.AutoResetEvent(false);
            MeasureExEvtReceived = new System.Threading.AutoResetEvent(false);
            MeasureTsExEvtReceived = new System.Threading.AutoResetEvent(false);
        }

        /// <summary>
        /// Calibrate angle systems in mounted state
        /// </summary>
        /// <returns></returns>
        public bool SetEncoderParameter(ref CalibAngleSystemValues calibAngleSystemValues, bool checkAngleH)
        {
            EErrCode lastErr;
            // Writes the four correction values from InitiationData.Get into the chosen encoder's
            // production data without moving the instrument. It then re-initialises both channel
            // sets and reads the data back to verify it. Returns false if the read, store, either
            // init or the read-back comparison fails, or if anything throws.
            bool result = true;
            _logger.Debug($"SetEncoderParameter {(checkAngleH ? "(horizontal)" : "(vertical)")}");
            try
            {
                _fiAngleHz = new FIAngleHz();
                _fiAngleHz.AttachToSnpMasterFI(Tornado.FIIM);
                _fiAngleHz.OnUnexpectedEvent += OnUnexpectedEvent;
                // Both angle interfaces are acquired whichever axis is chosen, because the finally
                // block gives back and unsubscribes both with the same identifiers.
                lastErr = _fiAngleHz.GetFI(21, false, 5000);
                if (lastErr != EErrCode.EURT_OK) { result = false; _logger.Error("GetFI Hz: " + lastErr.ToString()); }
                System.Threading.Thread.Sleep(500);

                _fiAngleV = new FIAngleV();
                _fiAngleV.AttachToSnpMasterFI(Tornado.FIIM);
                _fiAngleV.OnUnexpectedEvent += OnUnexpectedEvent;
                lastErr = _fiAngleV.GetFI(26, false, 5000);
                if (lastErr != EErrCode.EURT_OK) { result = false; _logger.Error("GetFI V: " + lastErr.ToString()); }
                System.Threading.Thread.Sleep(500);

                FGetVariable_Res varRes = null;
                result = checkAngleH ?
                    GetVariable(_fiAngleHz, (ushort)Brimeto.TJ.THFiWrapper.Angle.VarIDs.VI_SYS_PROD_DATA, ref varRes) :
                    GetVariable(_fiAngleV, (ushort)Brimeto.TJ.THFiWrapper.Angle.VarIDs.VI_SYS_PROD_DATA, ref varRes);
                if (result)
                {
                    // Reinterprets the returned bytes as the production-data struct. Orig keeps
                    // the encoder's current contents and is logged before and after the correction
                    // values are merged in.
                    Angle.FIAngle_ProdData tempParam = Get(varRes.Var);
                    calibAngleSystemValues.InitiationData.Orig.Set(tempParam);
                    _logger.Info($"### {calibAngleSystemValues.InitiationData.Orig} ###");

                    // short.MinValue marks each value as not yet filled. If InitiationData.Get
                    // returns false, nothing is written and result stays true from the read, so
                    // the method returns true without changing the encoder.
                    short parAmp2 = short.MinValue, parPhi2 = short.MinValue, parAmp4 = short.MinValue, parPhi4 = short.MinValue;

                    if (calibAngleSystemValues.InitiationData.Get(ref parAmp2, ref parPhi2, ref parAmp4, ref parPhi4) )
                    {
                        tempParam.siAmp2ndOrder = parAmp2;
                        tempParam.siPha2ndOrder = parPhi2;
                        tempParam.siAmp4thOrder = parAmp4;
                        tempParam.siPha4thOrder = parPhi4;

                        calibAngleSystemValues.InitiationData.Orig.Set(tempParam);
                        _logger.Info($"### {calibAngleSystemValues.InitiationData.Orig} ###");
                        
                        // Get(tempParam) serialises the struct into an array whose length comes
                        // from the struct's own length field. StoreVariable then waits for the
                        // store to be confirmed before the inits run.
                        result = checkAngleH ? StoreVariable(_fiAngleHz, (ushort)Brimeto.TJ.THFiWrapper.Angle.VarIDs.VI_SYS_PROD_DATA, Get(tempParam)) : StoreVariable(_fiAngleV, (ushort)Brimeto.TJ.THFiWrapper.Angle.VarIDs.VI_SYS_PROD_DATA, Get(tempParam));
                        if (result)
                        {
                            System.Threading.Thread.Sleep(100);
                            // Cis0Init and then Cis1Init run only after a successful store, each
                            // framed by a 100 ms and a 300 ms pause. A failure in either skips the
                            // read-back check.
                            result = checkAngleH ? Cis0Init(_fiAngleHz) : Cis0Init(_fiAngleV); 
                            System.Threading.Thread.Sleep(300);
                        }
                        if (result)
                        {
                            System.Threading.Thread.Sleep(100);
                            result = checkAngleH ? Cis1Init(_fiAngleHz) : Cis1Init(_fiAngleV);
                            System.Threading.Thread.Sleep(300);
                        }

                        // Control
                        if (result)
                        {
                            result = checkAngleH ?
                                GetVariable(_fiAngleHz, (ushort)Brimeto.TJ.THFiWrapper.Angle.VarIDs.VI_SYS_PROD_DATA, ref varRes) :
                                GetVariable(_fiAngleV, (ushort)Brimeto.TJ.THFiWrapper.Angle.VarIDs.VI_SYS_PROD_DATA, ref varRes);
                            if (result)
                            {
                                Angle.FIAngle_ProdData controlParam = Get(varRes.Var);
                                // The struct read back after the inits must equal the one written.
                                // On a mismatch, the read-back is loaded into InitiationData.Temp,
                                // its long result strings are logged at debug level and its short
                                // ones at error level.
                                result = tempParam.Equals(controlParam);
                                if (!result)
                                {
                                    _logger.Error($"Writing Encoder parameter failed!");
                                    calibAngleSystemValues.InitiationData.Temp.Set(controlParam);
                                    foreach (string oorString in calibAngleSystemValues.InitiationData.Temp.ResultsAsLongStringList) { _logger.Debug(oorString); }
                                    foreach (string oorString in calibAngleSystemValues.InitiationData.Temp.ResultsAsShortStringList) { _logger.Error(oorString); }
                                }                                
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                result = false;
                _logger.Error($"SetEncoderParameter {ex.Message} ");
            }
            finally
            {
                // This runs on every exit from the try, including exceptions. The horizontal
                // interface is given back first, then the vertical one, each with its handler
                // removed so later events no longer reach this object.
                lastErr = _fiAngleHz.GiveFI(21, 10000);
                if (lastErr != EErrCode.EURT_OK) _logger.Error("AngleHz.GiveFI: " + lastErr.ToString());
                _fiAngleHz.OnUnexpectedEvent -= OnUnexpectedEvent;
                System.Threading.Thread.Sleep(500);

                lastErr = _fiAngleV.GiveFI(26, 10000);
                if (lastErr != EErrCode.EURT_OK) _logger.Error("AngleV.GiveFI: " + lastErr.ToString());
                _fiAngleV.OnUnexpectedEvent -= OnUnexpectedEvent;
                System.Threading.Thread.Sleep(500);
            }
            return result;
        }


        /// <summary>
        /// Calibrate angle systems in mounted state
        /// </summary>
        /// <returns></returns>
        public bool ResetAngleSystem(bool checkAngleH)
        {
            EErrCode lastErr;
            // Resets the chosen axis. It stops measuring, measures at divider 40 until five
            // timestamped events arrive, runs FindAll at divider 1, restores divider 40 and mode
            // 0, writes the production data back unchanged, and cold-starts the encoder. Each step
            // runs only while result is true and Abort is not set.
            bool result = true;

            // Set before any measurement, so OnUnexpectedEvent signals the wait handles only for
            // the chosen axis's events during the waits below.
            _checkAngleH = checkAngleH;
            _logger.Debug($"ResetAngleSystem {(checkAngleH ? "(horizontal)" : "(vertical)")}");
            try
            {
                _fiAngleHz = new FIAngleHz();
                _fiAngleHz.AttachToSnpMasterFI(Tornado.FIIM);
                _fiAngleHz.OnUnexpectedEvent += OnUnexpectedEvent;
                lastErr = _fiAngleHz.GetFI(21, false, 5000);
                if (lastErr != EErrCode.EURT_OK) { result = false; _logger.Error("GetFI Hz: " + lastErr.ToString()); }
                System.Threading.Thread.Sleep(1000);

                _fiAngleV = new FIAngleV();
                _fiAngleV.AttachToSnpMasterFI(Tornado.FIIM);
                _fiAngleV.OnUnexpectedEvent += OnUnexpectedEvent;
                lastErr = _fiAngleV.GetFI(26, false, 5000);
                if (lastErr != EErrCode.EURT_OK) { result = false; _logger.Error("GetFI V: " + lastErr.ToString()); }
                System.Threading.Thread.Sleep(1000);

                // Stop
                if (result && !Abort)
                {
                    result = Stop((byte)Angle.F_STOP_MODE.F_STOP_AXLES);
                    // The drain loop clears MeasureExEvtReceived and repeats until 500 ms pass
                    // without a new signal. A signal left over from before the stop therefore
                    // cannot satisfy a later wait.
                    if (result)
                    {
                        // Do
                        do { MeasureExEvtReceived.Reset(); }
                        while (MeasureExEvtReceived.WaitOne(500)) ;
                    }
                }

                // Datarate
                if (result && !Abort)
                {
                    // The divider is 40 for the measuring phases and 1 for FindAll. The value is
                    // passed to the interface as it stands, and a non-OK status is logged inside
                    // ReduceDatarate.
                    result = checkAngleH ? ReduceDatarate(_fiAngleHz, 40) : ReduceDatarate(_fiAngleV, 40);
                    if (result) { System.Threading.Thread.Sleep(100); }
                }

                // Mode
                if (result && !Abort)
                {
                    result = checkAngleH ?  SetMode(_fiAngleHz, 0, 0, 0) : SetMode(_fiAngleV, 0, 0, 0);
                    if (result) { System.Threading.Thread.Sleep(100); }
                }

                // Measure
                if (result && !Abort)
                {
                    // Measure starts both interfaces. The loop then needs five MeasureTsEx
                    // signals, each within 1000 ms, and one timeout fails the reset. Each Reset
                    // before its WaitOne drops a signal raised before that wait begins.
                    result = Measure();
                    if (result)
                    {
                        // Wait minimum 5 events
                        for (int i = 0; result && i < 5; i++)
                        {
                            MeasureTsExEvtReceived.Reset();
                            if (!MeasureTsExEvtReceived.WaitOne(1000))
                            {
                                result = false;
                            }
                        }
                    }
                }

                // Stop
                if (result && !Abort)
                {
                    // Same drain as after the first stop, but on the timestamped handle, because
                    // the measuring phase just ended produced MeasureTsEx events.
                    result = Stop((byte)Angle.F_STOP_MODE.F_STOP_AXLES);
                    if (result)
                    {
                        // Do
                        do { MeasureTsExEvtReceived.Reset(); }
                        while (MeasureTsExEvtReceived.WaitOne(500)) ;
                    }
                }

                // Datarate Find All
                if (result && !Abort)
                {
                    result = checkAngleH ? ReduceDatarate(_fiAngleHz, 1) : ReduceDatarate(_fiAngleV, 1);
                    if (result) { System.Threading.Thread.Sleep(100); }
                }

                // FindAll
                if (result && !Abort)
                {
                    // After a successful FindAll, a MeasureEx event must arrive within 10 s. The
                    // Reset just before the wait drops any earlier signal.
                    result = checkAngleH ? FindAll(_fiAngleHz) : FindAll(_fiAngleV);
                    if (result)
                    {
                        MeasureExEvtReceived.Reset();
                        if (!MeasureExEvtReceived.WaitOne(10000)) { result = false; }
                    }
                }

                // Datarate
                if (result && !Abort)
                {
                    result = checkAngleH ? ReduceDatarate(_fiAngleHz, 40) : ReduceDatarate(_fiAngleV, 40);
                    if (result) { System.Threading.Thread.Sleep(100); }
                }

                // Mode
                if (result && !Abort)
                {
                    result = checkAngleH ? SetMode(_fiAngleHz, 0, 0, 0) : SetMode(_fiAngleV, 0, 0, 0);
                    if (result) { System.Threading.Thread.Sleep(100); }
                }

                // Store
                if (result && !Abort)
                {
                    FGetVariable_Res varRes = null;
                    result = checkAngleH ?
                        GetVariable(_fiAngleHz, (ushort)Brimeto.TJ.THFiWrapper.Angle.VarIDs.VI_SYS_PROD_DATA, ref varRes) :
                        GetVariable(_fiAngleV, (ushort)Brimeto.TJ.THFiWrapper.Angle.VarIDs.VI_SYS_PROD_DATA, ref varRes);
                    if (result)
                    {
                        // The data is read and stored unchanged before the cold start. The 5 s
                        // pause follows whether or not the store and cold start succeeded.
                        Angle.FIAngle_ProdData tempParam = Get(varRes.Var); 
                        result = checkAngleH ? StoreVariable(_fiAngleHz, (ushort)Brimeto.TJ.THFiWrapper.Angle.VarIDs.VI_SYS_PROD_DATA, Get(tempParam)) : StoreVariable(_fiAngleV, (ushort)Brimeto.TJ.THFiWrapper.Angle.VarIDs.VI_SYS_PROD_DATA, Get(tempParam));
                        if (result) result = checkAngleH ? ColdStart(_fiAngleHz) : ColdStart(_fiAngleV);
                        System.Threading.Thread.Sleep(5000);
                    }
                }
            }
            catch (Exception ex)
            {
                result = false;
                _logger.Error($"Reset - Ex: {ex}");
            }
            finally
            {
                // Gives both interfaces back and removes the handler on every exit. The final 2 s
                // pause runs before the method returns.
                lastErr = _fiAngleHz.GiveFI(21, 10000);
                if (lastErr != EErrCode.EURT_OK) _logger.Error("AngleHz.GiveFI: " + lastErr.ToString());
                _fiAngleHz.OnUnexpectedEvent -= OnUnexpectedEvent;
                System.Threading.Thread.Sleep(500);

                lastErr = _fiAngleV.GiveFI(26, 10000);
                if (lastErr != EErrCode.EURT_OK) _logger.Error("AngleV.GiveFI: " + lastErr.ToString());
                _fiAngleV.OnUnexpectedEvent -= OnUnexpectedEvent;
                System.Threading.Thread.Sleep(2000);
            }
            return result;
        }


        /// <summary>
        /// Calibrate angle systems in mounted state
        /// </summary>
        /// <returns></returns>
        public int CalibAngleSystems(bool checkAngleH)
        {
            EErrCode lastErr;
            // Returns 1 on success and 0 on failure. It returns 2 when the first vertical move is
            // refused with one of the two angle-limit states, and in that case no interface has
            // been acquired yet.
            bool result = true;
            var positionH = 0;
            var positionV = 0;
            int startAngle = 0;

            // Records whether this method, rather than CalibAngleSystem, still has to give the
            // angle interfaces back. It becomes true just after the horizontal object is created
            // and false just before CalibAngleSystem runs.
            bool encodersHeld = false;
            _checkAngleH = checkAngleH;
            _logger.Debug($"CalibAngleSystems {(checkAngleH ? "(horizontal)" : "(vertical)")}");
            try
            {
                System.Threading.Thread.Sleep(5000);

                // Corrections are saved and switched to a fixed mode only for the initial move.
                // The inner finally restores them whether the move succeeds, fails or returns 2.
                Tornado.PushCorrections();
                Tornado.SetCorrectionsMode(Brimeto.TJ.THFiWrapper.IM.F_FI_IM_CORRECTIONS_MODE.F_IM_CORRECTIONS_MAG_INC_EDM_OFFSET);

                Status = "Move to initial position";

                // Move to init position
                startAngle = Tornado.TAM.GetAxisOrientation(TAM.Axis.Vertical);
                // Only the vertical target is offset; the horizontal target stays 0. Example: an
                // orientation of 1200000 gives a target of 1195000.
                positionV = startAngle - 5000;
                try
                {
                    Tornado.MoveToExcept(positionH, positionV, FI_POSITION_AXIS.F_IM_V, null);
                }

                catch (Instrument.PositioningException e)
                {
                    // Only the two angle-limit states end the method early. Other positioning
                    // exceptions are swallowed and the sequence continues, and exceptions of other
                    // types reach the outer catch. Because this return is inside try, the finally
                    // still pops the corrections.
                    if (e.ReqResState == FI_STATE.EURT_F_IM_ANGLELIMIT || e.ReqResState == FI_STATE.EURT_F_IM_LOWER_ANGLE_LIMIT)
                    {
                        return 2;
                    }
                }
                finally
                {
                    System.Threading.Thread.Sleep(300);
                    Tornado.PopCorrections();
                }

                _fiAngleHz = new FIAngleHz();
                encodersHeld = true;
                _fiAngleHz.AttachToSnpMasterFI(Tornado.FIIM);
                _fiAngleHz.OnUnexpectedEvent += OnUnexpectedEvent;
                lastErr = _fiAngleHz.GetFI(21, false, 5000);
                if (lastErr != EErrCode.EURT_OK) { result = false; _logger.Error("GetFI Hz: " + lastErr.ToString()); }
                System.Threading.Thread.Sleep(500);

                _fiAngleV = new FIAngleV();
                _fiAngleV.AttachToSnpMasterFI(Tornado.FIIM);
                _fiAngleV.OnUnexpectedEvent += OnUnexpectedEvent;
                lastErr = _fiAngleV.GetFI(26, false, 5000);
                if (lastErr != EErrCode.EURT_OK) { result = false; _logger.Error("GetFI V: " + lastErr.ToString()); }
                System.Threading.Thread.Sleep(500);

                _fiTam = new FITAM();
                _fiTam.AttachToSnpMasterFI(Tornado.FIIM);
                // The drive interface is acquired after both encoders. It stays held through
                // CalibAngleSystem and is given back only near the end of this method.
                lastErr = _fiTam.GetFI(11, false, 5000);
                if (lastErr != EErrCode.EURT_OK) { result = false; _logger.Error("GetFI Tam: " + lastErr.ToString()); }
                System.Threading.Thread.Sleep(2000);


                // Stop Move
                if (result && !Abort)
                {
                    // A non-OK status from the stop request fails the sequence. The 1000 and 5000
                    // arguments go to ReqRes unchanged.
                    Brimeto.TJ.Common.FiWrapper.Common.FStop_Res res =
                        new Brimeto.TJ.Common.FiWrapper.Common.FStop_Res(_fiTam.ReqRes(new Brimeto.TJ.Common.FiWrapper.Common.FStop_Req(0), 1000, 5000));
                    if (res.Status != FI_STATE.EURT_OK)
                    {
                        result = false;
                        _logger.Error("StopMoveTam: " + res.Status);
                    }
                    System.Threading.Thread.Sleep(300);
                }

                // Enable Drives
                if (result && !Abort)
                {
                    Brimeto.TJ.THFiWrapper.TAM.FEnableDrives_Res res =
                        new Brimeto.TJ.THFiWrapper.TAM.FEnableDrives_Res(_fiTam.ReqRes(new Brimeto.TJ.THFiWrapper.TAM.FEnableDrives_Req(true), 1000, 5000));
                    // A non-OK status from this first enable is not treated as a failure, so
                    // result stays as it was and the sequence goes on.
                    if (res.Status != FI_STATE.EURT_OK)
                    {
                        //Too many instruments stop here!
                    }
                    System.Threading.Thread.Sleep(500);
                }


                // Get V Angle
                if (result && !Abort)
                {
                    if (!checkAngleH)
                    {
                        FGetVariable_Res varRes = null;
                        result = GetVariableTam(2013, ref varRes);
                        if (result)
                        {
                            // Only for the vertical axis: the start angle is read from drive
                            // variable 2013 as a float and truncated to int. Example: 1520000.7
                            // becomes 1520000, giving positionV 1270000.
                            positionV = (startAngle = (int)Brimeto.TJ.Common.FiWrapper.Common.BinConvert.BytesToFloat(varRes.Var, 0)) - 250000;
                            _logger.Info($"StartAngleV: {positionV}");
                        }
                    }
                }


                // Get status of instrument until home position reached
                Status = "Get status of instrument";
                // Polls up to ten times, one second apart, and stops early when ModeOfDevice
                // reports the home-position flag. Ten polls without the flag are not a failure;
                // only a failed GetStatus is. The single & evaluates both bool operands, which
                // gives the same result here as &&.
                for (int ii = 0; ii < 10 & result && !Abort; ii++)
                {
                    Brimeto.TJ.THFiWrapper.TAM.FGetStatus_Res res = null;
                    result = GetStatus(ref res);
                    if (res != null && res.ModeOfDevice == Brimeto.TJ.THFiWrapper.TAM.F_TAM_GET_STATUS_MODE.F_TAM_HOME_POS_FLAG_SET)
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(1000);
                }

                // Get status of instrument until home position reached
                if (result && !Abort)
                {
                    // One more status request. Its only effect is to fail the sequence if the
                    // status is not OK.
                    Brimeto.TJ.THFiWrapper.TAM.FGetStatus_Res res = null;
                    result = GetStatus(ref res);
                }

                // Calibration Horizontal
                if (result && !Abort)
                {
                    // CalibAngleSystem returns both encoder interfaces in its finally block.
                    encodersHeld = false;
                    // The chosen parameter set is passed by ref and CalibAngleSystem does not
                    // reassign it, so the caller's field receives the recorded positions and mean.
                    if (checkAngleH)
                    {
                        Status = "Calibrate HA System";
                        result = CalibAngleSystem(ref CalibAngleHSystemValues, true);
                    }
                    else
                    {
                        Status = "Calibrate VA System";
                        result = CalibAngleSystem(ref CalibAngleVSystemValues, false);
                    }
                }

            }
            catch (Exception ex)
            {
                result = false;
                _logger.Error($"Calib Angle Systems - Ex: {ex}");

            }

            // The encoder interfaces are returned here only if CalibAngleSystem did not run,
            // because CalibAngleSystem already returns both of them.
            if (encodersHeld)
            {
                // Each give-back has its own try, so an exception while returning the horizontal
                // interface does not prevent the vertical one from being returned.
                try
                {
                    lastErr = _fiAngleHz.GiveFI(21, 10000);
                    if (lastErr != EErrCode.EURT_OK) _logger.Error("AngleHz.GiveFI: " + lastErr.ToString());
                    _fiAngleHz.OnUnexpectedEvent -= OnUnexpectedEvent;
                    System.Threading.Thread.Sleep(500);
                }
                catch (Exception ex) { _logger.Warn("AngleHz.GiveFI: " + ex.ToString()); }

                try
                {
                    lastErr = _fiAngleV.GiveFI(26, 10000);
                    if (lastErr != EErrCode.EURT_OK) _logger.Error("AngleV.GiveFI: " + lastErr.ToString());
                    _fiAngleV.OnUnexpectedEvent -= OnUnexpectedEvent;
                    System.Threading.Thread.Sleep(500);
                }
                catch (Exception ex) { _logger.Warn("AngleV.GiveFI: " + ex.ToString()); }
            }

            // The drive interface is returned on every path that reaches this point, including
            // after exceptions, because this block sits outside the main try. Only the early
            // return of 2 skips it, and that path has not acquired the interface.
            try
            {
                lastErr = _fiTam.GiveFI(11, 10000);
                if (lastErr != EErrCode.EURT_OK) _logger.Error("Tam.GiveFI: " + lastErr.ToString());
                System.Threading.Thread.Sleep(3000);
            }
            catch (Exception ex) { _logger.Warn("Tam.GiveFI: " + ex.ToString()); }

            if (result) return 1; 
            else return 0;
        }

        private bool CalibAngleSystem(ref CalibAngleSystemValues calibAngleSystemValues, bool checkAngleH)
        {
            EErrCode lastErr;
            // Runs the four-position calibration on one axis. It relies on the caller to have
            // acquired both encoders and the drive interface, and it gives both encoders back in
            // its finally block. The result is the step result combined with the cleanup result.
            bool result = true;
            var positionH = 0;
            var positionV = 0;

            try
            {
                // The current angles seed both targets. Only the calibrated axis's target advances
                // in each round, and the other axis's target is sent unchanged.
                positionH = Tornado.HAngle;
                positionV = Tornado.VAngle;


                _checkAngleH = checkAngleH;
                
                // Stop
                if (result && !Abort)
                {
                    result = Stop((byte)Angle.F_STOP_MODE.F_STOP_AXLES);
                }

                // Store original encoder parameter
                if (result && !Abort)
                {
                    FGetVariable_Res varRes = null;
                    result = checkAngleH ?
                        GetVariable(_fiAngleHz, (ushort)Brimeto.TJ.THFiWrapper.Angle.VarIDs.VI_SYS_PROD_DATA, ref varRes) :
                        GetVariable(_fiAngleV, (ushort)Brimeto.TJ.THFiWrapper.Angle.VarIDs.VI_SYS_PROD_DATA, ref varRes);
                    if (result)
                    {
                        // Same merge of correction values, store, channel inits and read-back
                        // check as in SetEncoderParameter. It runs before the position rounds, so
                        // each FindAll starts from these corrections.
                        Angle.FIAngle_ProdData tempParam = Get(varRes.Var);
                        calibAngleSystemValues.InitiationData.Orig.Set(tempParam);
                        _logger.Info($"### {calibAngleSystemValues.InitiationData.Orig} ###");
                    
                        short parAmp2 = short.MinValue, parPhi2 = short.MinValue, parAmp4 = short.MinValue, parPhi4 = short.MinValue;

                        if(calibAngleSystemValues.InitiationData.Get(ref parAmp2, ref parPhi2, ref parAmp4, ref parPhi4) )
                        {
                            tempParam.siAmp2ndOrder = parAmp2;
                            tempParam.siPha2ndOrder = parPhi2;
                            tempParam.siAmp4thOrder = parAmp4;
                            tempParam.siPha4thOrder = parPhi4;

                            calibAngleSystemValues.InitiationData.Orig.Set(tempParam);
                            _logger.Info($"### {calibAngleSystemValues.InitiationData.Orig} ###");
                            
                            result = checkAngleH ? StoreVariable(_fiAngleHz, (ushort)Brimeto.TJ.THFiWrapper.Angle.VarIDs.VI_SYS_PROD_DATA, Get(tempParam)) : StoreVariable(_fiAngleV, (ushort)Brimeto.TJ.THFiWrapper.Angle.VarIDs.VI_SYS_PROD_DATA, Get(tempParam));
                            if (result)
                            {
                                System.Threading.Thread.Sleep(100);
                                result = checkAngleH ? Cis0Init(_fiAngleHz) : Cis0Init(_fiAngleV); 
                                System.Threading.Thread.Sleep(300);
                            }
                            if (result)
                            {
                                System.Threading.Thread.Sleep(100);
                                result = checkAngleH ? Cis1Init(_fiAngleHz) : Cis1Init(_fiAngleV);
                                System.Threading.Thread.Sleep(300);
                            }

                            // Control
                            if (result)
                            {
                                result = checkAngleH ?
                                    GetVariable(_fiAngleHz, (ushort)Brimeto.TJ.THFiWrapper.Angle.VarIDs.VI_SYS_PROD_DATA, ref varRes) :
                                    GetVariable(_fiAngleV, (ushort)Brimeto.TJ.THFiWrapper.Angle.VarIDs.VI_SYS_PROD_DATA, ref varRes);
                                if (result)
                                {
                                    Angle.FIAngle_ProdData controlParam = Get(varRes.Var);
                                    result = tempParam.Equals(controlParam);
                                    if (!result)
                                    {
                                        _logger.Error($"Writing Encoder parameter failed!");
                                        calibAngleSystemValues.InitiationData.Temp.Set(controlParam);
                                        foreach (string oorString in calibAngleSystemValues.InitiationData.Temp.ResultsAsLongStringList) { _logger.Debug(oorString); }
                                        foreach (string oorString in calibAngleSystemValues.InitiationData.Temp.ResultsAsShortStringList) { _logger.Error(oorString); }
                                    }                                
                                }
                            }
                        }
                    }
                }

                // Four rounds. Each runs FindAll at divider 1 and records the resulting production
                // data in Pos1 to Pos4 by round index. After each of the first three rounds, the
                // axis measures, rotates and stops, so the four snapshots come from four different
                // positions.
                for (int measPosition = 0; measPosition < 4 && result; measPosition++)
                {
                    // Datarate Find All
                    if (result && !Abort)
                    {
                        result = checkAngleH ? ReduceDatarate(_fiAngleHz, 1) : ReduceDatarate(_fiAngleV, 1);
                        if (result) { System.Threading.Thread.Sleep(100); }
                    }


                    // FindAll
                    if (result && !Abort)
                    {
                        result = checkAngleH ? FindAll(_fiAngleHz) : FindAll(_fiAngleV);
                        // The Reset follows the FindAll request, and the wait runs even if FindAll
                        // reported failure, in which case the step ends only after the 10 s
                        // timeout.
                        MeasureExEvtReceived.Reset();
                        if (!MeasureExEvtReceived.WaitOne(10000)) { result = false; }
                    }

                    // Control 
                    if (result && !Abort)
                    {
                        FGetVariable_Res varRes = null;
                        result = checkAngleH ?
                            GetVariable(_fiAngleHz, (ushort)Brimeto.TJ.THFiWrapper.Angle.VarIDs.VI_SYS_PROD_DATA, ref varRes) :
                            GetVariable(_fiAngleV, (ushort)Brimeto.TJ.THFiWrapper.Angle.VarIDs.VI_SYS_PROD_DATA, ref varRes);
                        if (result)
                        {
                            Angle.FIAngle_ProdData controlParam = Get(varRes.Var);
                            // Round 0 goes to Pos1, 1 to Pos2, 2 to Pos3, and every later index to
                            // Pos4. The loop bound of four makes index 3 the last one.
                            if (measPosition == 0)
                            {
                                calibAngleSystemValues.InitiationData.Pos1.Set(controlParam);
                                _logger.Info($"### {calibAngleSystemValues.InitiationData.Pos1} ###");
                            }
                            else if (measPosition == 1)
                            {
                                calibAngleSystemValues.InitiationData.Pos2.Set(controlParam);
                                _logger.Info($"### {calibAngleSystemValues.InitiationData.Pos2} ###");
                            }
                            else if (measPosition == 2)
                            {
                                calibAngleSystemValues.InitiationData.Pos3.Set(controlParam);
                                _logger.Info($"### {calibAngleSystemValues.InitiationData.Pos3} ###");
                            }
                            else
                            {
                                calibAngleSystemValues.InitiationData.Pos4.Set(controlParam);
                                _logger.Info($"### {calibAngleSystemValues.InitiationData.Pos4} ###");
                            }
                        }
                    }

                    // The last round skips the move, so the instrument stays at the fourth
                    // position for Calculate and cleanup.
                    if (measPosition != 3)
                    {
                        // Datarate Measurement mode
                        if (result && !Abort)
                        {
                            result = checkAngleH ? ReduceDatarate(_fiAngleHz, 2) : ReduceDatarate(_fiAngleV, 2);
                            if (result) { System.Threading.Thread.Sleep(100); }
                        }

                        // Mode
                        if (result && !Abort)
                        {
                            result = checkAngleH ? SetMode(_fiAngleHz, 0, 0, 0) : SetMode(_fiAngleV, 0, 0, 0);
                            if (result) { System.Threading.Thread.Sleep(100); }
                        }

                        // Measure
                        if (result && !Abort)
                        {
                            result = Measure();
                            System.Threading.Thread.Sleep(1000);
                        }

                        // Get status of instrument until home position reached
                        if (result && !Abort)
                        {
                            // Up to ten one-second polls for the home-position flag. A missing
                            // flag does not fail the round; a failed GetStatus does.
                            for (int ii = 0; ii < 10 & result && !Abort; ii++)
                            {
                                Brimeto.TJ.THFiWrapper.TAM.FGetStatus_Res res = null;
                                result = GetStatus(ref res);
                                if (res != null && res.ModeOfDevice == Brimeto.TJ.THFiWrapper.TAM.F_TAM_GET_STATUS_MODE.F_TAM_HOME_POS_FLAG_SET)
                                {
                                    break;
                                }
                                System.Threading.Thread.Sleep(1000);
                            }
                        }

                        // Enable Drives
                        if (result && !Abort)
                        {

                            // Unlike the first enable in CalibAngleSystems, a non-OK status here
                            // fails the round and is logged.
                            Brimeto.TJ.THFiWrapper.TAM.FEnableDrives_Res res =
                                new Brimeto.TJ.THFiWrapper.TAM.FEnableDrives_Res(_fiTam.ReqRes(new Brimeto.TJ.THFiWrapper.TAM.FEnableDrives_Req(true), 1000, 5000));
                            if (res.Status != FI_STATE.EURT_OK)
                            {
                                result = false;
                                _logger.Error("F_ENABLE_DRIVES: " + res.Status);
                            }
                            System.Threading.Thread.Sleep(2000);
                        }


                        // Move 300 gon each
                        if (result && !Abort)
                        {
                            Brimeto.TJ.THFiWrapper.TAM.F_TAM_POSITION_H_V_AXIS axis;

                            if (checkAngleH)
                            {
                                axis = Brimeto.TJ.THFiWrapper.TAM.F_TAM_POSITION_H_V_AXIS.F_TAM_POSITION_H_AXIS;
                                // The target moves forward by 3000000 and wraps at 4000000.
                                // Example: starting from 0, the three moves go to 3000000, then
                                // 6000000 % 4000000 = 2000000, then 5000000 % 4000000 = 1000000.
                                positionH = (positionH + 3000000) % 4000000;
                            }
                            else
                            {
                                axis = Brimeto.TJ.THFiWrapper.TAM.F_TAM_POSITION_H_V_AXIS.F_TAM_POSITION_V_AXIS;
                                positionV = (positionV + 3000000) % 4000000; 
                            }

                            // Both targets are sent, with accuracy 0, speed 100000 and
                            // acceleration 0 passed as they stand. PositionHV waits up to 60 s for
                            // the positioning event before returning.
                            if (!PositionHV(axis, positionH, positionV, 0, 100000, 0))
                            {
                                result = false;
                                _logger.Error("PositionHV failed");
                            }
                            System.Threading.Thread.Sleep(500);
                        }


                        // Get status of instrument until home position reached
                        if (result && !Abort)
                        {
                            Brimeto.TJ.THFiWrapper.TAM.FGetStatus_Res res = null;
                            result = GetStatus(ref res);
                        }

                        // Stop
                        if (result && !Abort)
                        {
                            result = Stop((byte)Angle.F_STOP_MODE.F_STOP_AXLES);
                        }

                    }

                    // A step failure ends the loop. If Abort is set while result is still true,
                    // the loop runs to four rounds with every guarded step skipped, and no further
                    // Pos slots are filled.
                    if (!result && !Abort) { break; }
                }


                // Mean

                if (result && !Abort)
                {
                    // Calculate derives Mean from the recorded positions. If it returns false,
                    // each out-of-tolerance line is logged at error level and result stays false.
                    result = calibAngleSystemValues.InitiationData.Calculate();
                    if (result)
                    {
                        _logger.Info($"### {calibAngleSystemValues.InitiationData.Mean} ###");
                        foreach (string oorString in calibAngleSystemValues.InitiationData.Mean.ResultsAsLongStringList) { _logger.Info(oorString); }
                        foreach (string oorString in calibAngleSystemValues.InitiationData.Mean.ResultsAsShortStringList) { _logger.Info(oorString); }

                        // SetMean
                        FGetVariable_Res varRes = null;
                        result = checkAngleH ?
                            GetVariable(_fiAngleHz, (ushort)Brimeto.TJ.THFiWrapper.Angle.VarIDs.VI_SYS_PROD_DATA, ref varRes) :
                            GetVariable(_fiAngleV, (ushort)Brimeto.TJ.THFiWrapper.Angle.VarIDs.VI_SYS_PROD_DATA, ref varRes);
                        if (result)
                        {
                            Angle.FIAngle_ProdData tempParam = Get(varRes.Var); 
                            // Only the seven row-start, table-number, phase-difference and
                            // cis-difference fields take the mean values. All other fields of the
                            // freshly read struct are written back unchanged.
                            tempParam.uiRowstrt0 = calibAngleSystemValues.InitiationData.Mean.Rowstrt0;
                            tempParam.uiRowstrt1 = calibAngleSystemValues.InitiationData.Mean.Rowstrt1;
                            tempParam.ucSinCosTabNumber0 = calibAngleSystemValues.InitiationData.Mean.SinCosTabNumber0;
                            tempParam.ucSinCosTabNumber1 = calibAngleSystemValues.InitiationData.Mean.SinCosTabNumber1;
                            tempParam.siPhaseDiff0 = calibAngleSystemValues.InitiationData.Mean.PhaseDiff0;
                            tempParam.siPhaseDiff1 = calibAngleSystemValues.InitiationData.Mean.PhaseDiff1;
                            tempParam.siDiffCis = calibAngleSystemValues.InitiationData.Mean.DiffCis;
                            result = checkAngleH ? StoreVariable(_fiAngleHz, (ushort)Brimeto.TJ.THFiWrapper.Angle.VarIDs.VI_SYS_PROD_DATA, Get(tempParam)) : StoreVariable(_fiAngleV, (ushort)Brimeto.TJ.THFiWrapper.Angle.VarIDs.VI_SYS_PROD_DATA, Get(tempParam));
                            result = checkAngleH ? ColdStart(_fiAngleHz) : ColdStart(_fiAngleV);
                            // The encoder is cold-started after the store and given 5 s before the
                            // read-back that confirms the stored data.
                            System.Threading.Thread.Sleep(5000);

                            if (result)
                            {
                                result = checkAngleH ?
                                    GetVariable(_fiAngleHz, (ushort)Brimeto.TJ.THFiWrapper.Angle.VarIDs.VI_SYS_PROD_DATA, ref varRes) :
                                    GetVariable(_fiAngleV, (ushort)Brimeto.TJ.THFiWrapper.Angle.VarIDs.VI_SYS_PROD_DATA, ref varRes);
                                if (result)
                                {
                                    Angle.FIAngle_ProdData controlParam = Get(varRes.Var);
                                    // The data read after the cold start must equal the struct
                                    // that was written. A mismatch logs the read-back through
                                    // InitiationData.Temp and fails the calibration.
                                    result = tempParam.Equals(controlParam);
                                    if (!result)
                                    {
                                        _logger.Error($"Errorneous calibration data!");
                                        calibAngleSystemValues.InitiationData.Temp.Set(controlParam);
                                        foreach (string oorString in calibAngleSystemValues.InitiationData.Temp.ResultsAsLongStringList) { _logger.Debug(oorString); }
                                        foreach (string oorString in calibAngleSystemValues.InitiationData.Temp.ResultsAsShortStringList) { _logger.Error(oorString); }
                                    }                                
                                }
                            }
                        }
                    }
                    else
                    {
                        _logger.Error($"### {calibAngleSystemValues.InitiationData.Mean} ###");
                        foreach (string oorString in calibAngleSystemValues.InitiationData.OutOfToleranceAsLongStringList)
                        {
                            _logger.Error(oorString);
                            result = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                result = false;
                _logger.Error($"Calib {ex} ");
            }
            finally
            {
                // Stop runs unconditionally here, and a failure earlier in the method is kept.
                // The later cleanup steps run only if Stop succeeded.
                bool cleanupResult = Stop((byte)Angle.F_STOP_MODE.F_STOP_AXLES);

                if (cleanupResult && !Abort)
                {
                    cleanupResult = checkAngleH ? ReduceDatarate(_fiAngleHz, 40) : ReduceDatarate(_fiAngleV, 40);
                    if (cleanupResult) { System.Threading.Thread.Sleep(100); }
                }

                if (cleanupResult && !Abort)
                {
                    cleanupResult = checkAngleH ? SetMode(_fiAngleHz, 0, 0, 0) : SetMode(_fiAngleV, 0, 0, 0);
                    if (cleanupResult) { System.Threading.Thread.Sleep(100); }
                }

                if (cleanupResult && !Abort)
                {
                    cleanupResult = Measure();
                    System.Threading.Thread.Sleep(1000);
                }

                // A cleanup failure turns a successful calibration into false, but a successful
                // cleanup never clears an earlier failure.
                result = result && cleanupResult;

                // Gives both encoders back after cleanup. This is why CalibAngleSystems clears
                // encodersHeld before calling in.
                lastErr = _fiAngleHz.GiveFI(21, 10000);
                if (lastErr != EErrCode.EURT_OK) _logger.Error("AngleHz.GiveFI: " + lastErr.ToString());
                _fiAngleHz.OnUnexpectedEvent -= OnUnexpectedEvent;
                System.Threading.Thread.Sleep(500);

                lastErr = _fiAngleV.GiveFI(26, 10000);
                if (lastErr != EErrCode.EURT_OK) _logger.Error("AngleV.GiveFI: " + lastErr.ToString());
                _fiAngleV.OnUnexpectedEvent -= OnUnexpectedEvent;
                System.Threading.Thread.Sleep(500);

            }

            return result;
        }


        /// <summary>
        /// Calibrate angle systems in mounted state
        /// </summary>
        /// <returns></returns>
        public bool CheckAngleSystems()
        {
            EErrCode lastErr;
            // Moves to a start pose and acquires the drive and drive-tool interfaces. It then
            // switches the drives off and the test current on, and runs CheckAngleSystem for each
            // selected axis. Its finally block turns the current off, re-enables the drives and
            // gives both interfaces back.
            bool result = true;
            bool drivesDisabled = false;


            var positionH = 0;
            var positionV = 0;
            int startAngle = 0;

            try
            {
                Tornado.PushCorrections();
                Tornado.SetCorrectionsMode(Brimeto.TJ.THFiWrapper.IM.F_FI_IM_CORRECTIONS_MODE.F_IM_CORRECTIONS_MAG_INC_EDM_OFFSET);
                try
                {
                    // Move to init position
                    Status = "Move to initial position";

                    startAngle = Tornado.TAM.GetAxisOrientation(TAM.Axis.Vertical);
                    // Two moves: first vertical to 3000000 with horizontal 0, then to the sensed
                    // orientation plus 5000. Example: 1200000 gives 1205000. A false from either
                    // move, or any exception, marks the set-up as failed.
                    if (!Tornado.MoveTo(positionH, 3000000, FI_POSITION_AXIS.F_IM_HZ_VT))
                    {
                        result = false;
                    }

                    positionV = startAngle + 5000;
                    if (!Tornado.MoveTo(positionH, positionV, FI_POSITION_AXIS.F_IM_HZ_VT))
                    {
                        result = false;
                    }
                }

                catch
                {
                    result = false;
                }
                finally
                {
                    System.Threading.Thread.Sleep(300);
                    Tornado.PopCorrections();
                }


                // On a failed move, Issue is set and the method returns false. The outer finally
                // still runs, but with drivesDisabled false it skips the current and drive steps.
                if (!result)
                {
                    Issue = 24;
                    return false;
                }

                _fiTam = new FITAM();
                _fiTam.AttachToSnpMasterFI(Tornado.FIIM);
                lastErr = _fiTam.GetFI(11, false, 5000);
                if (lastErr != EErrCode.EURT_OK) { result = false; _logger.Error("GetFI Tam: " + lastErr.ToString()); }
                System.Threading.Thread.Sleep(2000);


                _fiTamTool = new Brimeto.TJ.THFiWrapper.TAMTool.FiTornadoTAMTool();
                _fiTamTool.AttachToSnpMasterFI(Tornado.FIIM);
                lastErr = _fiTamTool.GetFI(15, false, 5000);
                if (lastErr != EErrCode.EURT_OK) { result = false; _logger.Error("GetFI TamTool: " + lastErr.ToString()); }
                System.Threading.Thread.Sleep(300);

                // Stop Move
                if (result && !Abort)
                {
                    Brimeto.TJ.Common.FiWrapper.Common.FStop_Res res =
                        new Brimeto.TJ.Common.FiWrapper.Common.FStop_Res(_fiTam.ReqRes(new Brimeto.TJ.Common.FiWrapper.Common.FStop_Req(0), 1000, 5000));
                    if (res.Status != FI_STATE.EURT_OK)
                    {
                        result = false;
                        _logger.Error("StopMoveTam: " + res.Status);
                    }
                    System.Threading.Thread.Sleep(300);
                }

                // Enable Drives
                if (result && !Abort)
                {
                    Brimeto.TJ.THFiWrapper.TAM.FEnableDrives_Res res =
                        new Brimeto.TJ.THFiWrapper.TAM.FEnableDrives_Res(_fiTam.ReqRes(new Brimeto.TJ.THFiWrapper.TAM.FEnableDrives_Req(true), 1000, 5000));
                    if (res.Status != FI_STATE.EURT_OK)
                    {
                        result = false;
                        _logger.Error("EnableDrivesTam: " + res.Status);
                    }
                    System.Threading.Thread.Sleep(2000);
                }

                // Get V Angle
                if (result && !Abort && !_checkAngleH)
                {
                    FGetVariable_Res varRes = null;
                    result = GetVariableTam(2013, ref varRes);
                    if (result)
                    {
                        positionV = (startAngle = (int)Brimeto.TJ.Common.FiWrapper.Common.BinConvert.BytesToFloat(varRes.Var, 0)) - 250000;
                        _logger.Info($"StartAngleV: {positionV}");
                    }
                }

                // Get status of instrument until home position reached
                if (result && !Abort)
                {
                    Status = "Get status of instrument";
                    // Up to ten one-second polls for the home-position flag. Only a failed
                    // GetStatus ends the set-up.
                    for (int ii = 0; ii < 10 & result && !Abort; ii++)
                    {
                        Brimeto.TJ.THFiWrapper.TAM.FGetStatus_Res res = null;
                        result = GetStatus(ref res);
                        if (res != null && res.ModeOfDevice == Brimeto.TJ.THFiWrapper.TAM.F_TAM_GET_STATUS_MODE.F_TAM_HOME_POS_FLAG_SET)
                        {
                            break;
                        }
                        System.Threading.Thread.Sleep(1000);
                    }
                }

                // Get status of instrument until home position reached
                if (result && !Abort)
                {
                    Brimeto.TJ.THFiWrapper.TAM.FGetStatus_Res res = null;
                    result = GetStatus(ref res);
                }

                // Enable Drives
                if (result && !Abort)
                {
                    // The flag is set before the request is sent, so the finally block turns the
                    // test current off and re-enables the drives even if this request fails or
                    // throws. A non-OK status throws and lands in the outer catch.
                    drivesDisabled = true;
                    Brimeto.TJ.THFiWrapper.TAM.FEnableDrives_Res res =
                        new Brimeto.TJ.THFiWrapper.TAM.FEnableDrives_Res(_fiTam.ReqRes(new Brimeto.TJ.THFiWrapper.TAM.FEnableDrives_Req(false), 1000, 5000));
                    if (res.Status != FI_STATE.EURT_OK)
                    {
                        result = false;
                        throw new Exception("F_ENABLE_DRIVES: " + res.Status);
                    }
                    System.Threading.Thread.Sleep(500);
                }

                
                // Set Current
                if (result && !Abort)
                {
                    // Sets the test current for both axes at the calibration level, before the
                    // current is switched on.
                    result = SetCurrentTamTool(Brimeto.TJ.THFiWrapper.TAMTool.F_TAM_TOOL_TEST_SET_CURRENT_AXIS.F_TAM_TOOL_TEST_SET_CURRENT_H_V_AXIS, Brimeto.TJ.THFiWrapper.TAMTool.F_TAM_TOOL_TEST_SET_CURRENT_LEVEL.F_TAM_TOOL_TEST_SET_CURRENT_LEVEL_CALIBRATION);
                }

                // Enable Current
                if (result && !Abort)
                {
                    result = EnableCurrentTamTool(Brimeto.TJ.THFiWrapper.TAMTool.F_TAM_TOOL_TEST_ENABLE_CURRENT_AXIS.F_TAM_TOOL_TEST_ENABLE_CURRENT_H_V_AXIS, true);
                    if (result) System.Threading.Thread.Sleep(500);
                }

                // Both start true, so an axis skipped by _checkHAOnly or _checkVAOnly counts as
                // passed.
                bool checkResultHa = true;
                bool checkResultVa = true;

                // Check Horizontal
                if (result && !Abort)
                {
                    if (!_checkVAOnly)
                    {
                        Status = "Check HA System";
                        checkResultHa = CheckAngleSystem(ref CheckAngleHSystemValues, true);
                    }
                }

                // Check Vertical
                if (result && !Abort)
                {
                    if (!_checkHAOnly)
                    {
                        Status = "Check VA System";
                        checkResultVa = CheckAngleSystem(ref CheckAngleVSystemValues, false);
                    }
                }

                if (result && !Abort)
                {
                    // The combined check outcome replaces result only here, so a failed horizontal
                    // check does not stop the vertical check from running.
                    result = checkResultHa && checkResultVa;
                }

            }
            catch (Exception ex)
            {
                result = false;
                _logger.Error($"Check Angle Systems - Ex: {ex}");
            }
            finally
            {
                // Disable Current
                if (drivesDisabled && !Abort)
                {
                    // EnableCurrentTamTool is evaluated before && result, so the current is
                    // switched off even when the check has already failed.
                    result = EnableCurrentTamTool(Brimeto.TJ.THFiWrapper.TAMTool.F_TAM_TOOL_TEST_ENABLE_CURRENT_AXIS.F_TAM_TOOL_TEST_ENABLE_CURRENT_H_V_AXIS, false) && result;
                    System.Threading.Thread.Sleep(500);
                }

                // Enable Drives
                if (drivesDisabled && !Abort)
                {
                    // Re-enables the drives that the set-up switched off. A non-OK status fails
                    // the method, even when the check itself passed.
                    Brimeto.TJ.THFiWrapper.TAM.FEnableDrives_Res res =
                        new Brimeto.TJ.THFiWrapper.TAM.FEnableDrives_Res(_fiTam.ReqRes(new Brimeto.TJ.THFiWrapper.TAM.FEnableDrives_Req(true), 1000, 5000));
                    if (res.Status != FI_STATE.EURT_OK)
                    {
                        result = false;
                        _logger.Error("F_ENABLE_DRIVES: " + res.Status);
                    }
                    System.Threading.Thread.Sleep(500);
                }

                try
                {
                    // Each give-back has its own try, so a failure returning the drive tool does
                    // not prevent the drive interface from being returned. The drive interface is
                    // released last.
                    lastErr = _fiTamTool.GiveFI(15, 10000);
                    if (lastErr != EErrCode.EURT_OK) _logger.Error("TamTool.GiveFI: " + lastErr.ToString());
                    System.Threading.Thread.Sleep(500);
                }
                catch (Exception ex) { _logger.Warn("TamTool.GiveFI: " + ex.ToString()); }
                
                try
                {
                    lastErr = _fiTam.GiveFI(11, 10000);
                    if (lastErr != EErrCode.EURT_OK) _logger.Error("Tam.GiveFI: " + lastErr.ToString());
                    System.Threading.Thread.Sleep(3000);
                }
                catch (Exception ex) { _logger.Warn("Tam.GiveFI: " + ex.ToString()); }
            }
            return result;
        }

        public bool CheckAngleSystem(ref CheckAngleSystemValues checkAngleSystemValues, bool checkAngleH)
        {
            EErrCode lastErr;
            // Acquires both angle interfaces itself, then sweeps one axis with the drive tool
            // while test-measure events are collected, and evaluates them with
            // CheckingData.Calculate. Cleanup restores divider 40, mode 0 and measuring, then
            // gives both interfaces back. It needs _fiTam and _fiTamTool already acquired, as
            // CheckAngleSystems does.
            var result = true;
            // Collection stays off through set-up, so samples from the stop, mode and datarate
            // steps are not recorded.
            checkAngleSystemValues.CheckValues = false;
            try
            {
                _checkAngleH = checkAngleH;
                _fiAngleHz = new FIAngleHz();
                _fiAngleHz.AttachToSnpMasterFI(Tornado.FIIM);
                _fiAngleHz.OnUnexpectedEvent += OnUnexpectedEvent;
                lastErr = _fiAngleHz.GetFI(21, false, 5000);
                if (lastErr != EErrCode.EURT_OK) { result = false; _logger.Error("GetFI Hz: " + lastErr.ToString()); }
                System.Threading.Thread.Sleep(1000);

                _fiAngleV = new FIAngleV();
                _fiAngleV.AttachToSnpMasterFI(Tornado.FIIM);
                _fiAngleV.OnUnexpectedEvent += OnUnexpectedEvent;
                lastErr = _fiAngleV.GetFI(26, false, 5000);
                if (lastErr != EErrCode.EURT_OK) { result = false; _logger.Error("GetFI V: " + lastErr.ToString()); }
                System.Threading.Thread.Sleep(1000);

                // Stop
                if (result && !Abort)
                {
                    result = Stop((byte)Angle.F_STOP_MODE.F_STOP_AXLES);
                    if (result)
                    {
                        // Do
                        do { MeasureExEvtReceived.Reset(); }
                        while (MeasureExEvtReceived.WaitOne(500)) ;
                    }
                    System.Threading.Thread.Sleep(2000);
                }

                // Mode
                if (result && !Abort)
                {
                    // Mode 128 is set only for the sweep, and cleanup sets mode 0 again.
                    result = checkAngleH ? SetMode(_fiAngleHz, 128, 0, 0) : SetMode(_fiAngleV, 128, 0, 0);
                    if (result) { System.Threading.Thread.Sleep(100); }
                }


                // Datarate Find All
                if (result && !Abort)
                {
                    result = checkAngleH ? ReduceDatarate(_fiAngleHz, 1) : ReduceDatarate(_fiAngleV, 1);
                    if (result) { System.Threading.Thread.Sleep(100); }
                }

                float stepsPerDegree = 1;

                if (result && !Abort)
                {
                    // Reads drive variable 1000 for the horizontal axis or 2000 for the vertical
                    // one, and converts its first four bytes to the float used in the step count
                    // below.
                    FGetVariable_Res res = new FGetVariable_Res(_fiTam.ReqRes(new FGetVariable_Req(checkAngleH ? (ushort)1000 : (ushort)2000), 1000, 5000));
                    if (res.Status != FI_STATE.EURT_OK)
                    {
                        _logger.Error($"FGetVariable_Res: {res.Status}");
                        result = false;
                    }

                    stepsPerDegree = Brimeto.TJ.Common.FiWrapper.Common.BinConvert.BytesToFloat(res.Var, 0);
                }


                
                //Measure
                if (result && !Abort)
                {
                    result = Measure();
                    if (result)
                    {
                        System.Threading.Thread.Sleep(300);
                    }
                }

                var speed = 1;
                // The 25 in this message matches the 25 one-second sleeps below when speed is 1.
                Status = $"Start 400gon measurement. This will take {speed * 25}s.";

                if (result && !Abort)
                {
                    // Turning collection on resets CheckingData and sets TolerancesOK to true
                    // before the sweep starts.
                    checkAngleSystemValues.CheckValues = true;

                    var axis = checkAngleH
                        ? Brimeto.TJ.THFiWrapper.TAMTool.F_TAM_TOOL_TEST_MOVE_STEPS_EX_AXIS
                            .F_TAM_TOOL_TEST_MOVE_STEPS_EX_H_AXIS
                        : Brimeto.TJ.THFiWrapper.TAMTool.F_TAM_TOOL_TEST_MOVE_STEPS_EX_AXIS.F_TAM_TOOL_TEST_MOVE_STEPS_EX_V_AXIS;
                    var frequency = 17000;

                    // The result is truncated by the uint cast. Example: with a factor of 50, the
                    // horizontal count is 4050000 / 8 = 506250, / 50 = 10125 steps, and the
                    // vertical count is 3900000 / 8 = 487500, / 50 = 9750 steps.
                    var steps = (uint)((checkAngleH ? 4050000 : 3900000) / 8d / stepsPerDegree);
                    var resolution = Brimeto.TJ.THFiWrapper.TAMTool.F_TAM_TOOL_TEST_MOVE_STEPS_EX_RESOLUTION
                        .F_TAM_TOOL_TEST_MOVE_STEPS_EX_RESOLUTION_MED;

                    result = MoveStepsExTamTool(axis, frequency, steps, resolution);
                    if (result)
                    {
                        var i = 0;
                        // Waits up to 25 s in one-second slices, so Abort can end the wait within
                        // about a second.
                        while (!Abort && i++ < 25)
                        {
                            System.Threading.Thread.Sleep(1000);
                        }
                    }

                    // Collection stops before the short follow-up move, so samples from those 10
                    // steps are not added.
                    checkAngleSystemValues.CheckValues = false;

                    if (result)
                    {
                        frequency = 10000;
                        steps = 10;
                        resolution = Brimeto.TJ.THFiWrapper.TAMTool.F_TAM_TOOL_TEST_MOVE_STEPS_EX_RESOLUTION
                            .F_TAM_TOOL_TEST_MOVE_STEPS_EX_RESOLUTION_LOW;

                        result = MoveStepsExTamTool(axis, frequency, steps, resolution);
                    }
                }


                // Stop
                if (result && !Abort)
                {
                    result = Stop((byte)Angle.F_STOP_MODE.F_STOP_AXLES);
                    if (result)
                    {
                        // Do
                        do { MeasureTsExEvtReceived.Reset(); }
                        while (MeasureTsExEvtReceived.WaitOne(500)) ;
                    }
                }

                // Test Forward
                if (result && !Abort)
                {
                    // The outcome of Calculate decides TolerancesOK. Each result line is logged
                    // and also written to Status, so Status ends up holding the last line.
                    result = checkAngleSystemValues.CheckingData.Calculate();
                    if (result)
                    {
                        checkAngleSystemValues.TolerancesOK = true;
                        foreach (string s in checkAngleSystemValues.CheckingData.ResultsAsStringList)
                        {
                            _logger.Info($"CheckingData.{s}"); Status = $"CheckingData.{s}";
                        }

                    }
                    else
                    {
                        checkAngleSystemValues.TolerancesOK = false;
                        foreach (string s in checkAngleSystemValues.CheckingData.OutOfToleranceAsStringList)
                        {
                            _logger.Error($"CheckingData NOK.{s}"); Status = $"CheckingData(NOK).{s}";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                result = false;
                _logger.Error($"Check {ex} ");
            }
            finally
            {
                // Cleanup starts from true, so a stop is attempted whatever happened in the try.
                // Each later restore step needs the previous one to succeed and Abort to be clear.
                bool cleanupResult = true;
                // Stop
                if (cleanupResult && !Abort)
                {
                    cleanupResult = Stop((byte)Angle.F_STOP_MODE.F_STOP_AXLES);
                    if (cleanupResult)
                    {
                        // Do
                        do { MeasureTsExEvtReceived.Reset(); }
                        while (MeasureTsExEvtReceived.WaitOne(500)) ;
                    }
                }

                if (cleanupResult && !Abort)
                {
                    cleanupResult = checkAngleH ? ReduceDatarate(_fiAngleHz, 40) : ReduceDatarate(_fiAngleV, 40);
                    if (cleanupResult) { System.Threading.Thread.Sleep(100); }
                }

                if (cleanupResult && !Abort)
                {
                    cleanupResult = checkAngleH ? SetMode(_fiAngleHz, 0, 0, 0) : SetMode(_fiAngleV, 0, 0, 0);
                    if (cleanupResult) { System.Threading.Thread.Sleep(100); }
                }

                if (cleanupResult && !Abort)
                {
                    cleanupResult = Measure();
                    if (cleanupResult)
                    {
                        System.Threading.Thread.Sleep(300);
                    }
                }

                // A cleanup failure fails the check, but a successful cleanup never clears an
                // earlier failure.
                result = result && cleanupResult;

                // Gives both encoders back and removes the handler, because this method acquired
                // them itself.
                lastErr = _fiAngleHz.GiveFI(21, 10000);
                if (lastErr != EErrCode.EURT_OK) _logger.Error("AngleHz.GiveFI: " + lastErr.ToString());
                _fiAngleHz.OnUnexpectedEvent -= OnUnexpectedEvent;
                System.Threading.Thread.Sleep(500);

                lastErr = _fiAngleV.GiveFI(26, 10000);
                if (lastErr != EErrCode.EURT_OK) _logger.Error("AngleV.GiveFI: " + lastErr.ToString());
                _fiAngleV.OnUnexpectedEvent -= OnUnexpectedEvent;
                System.Threading.Thread.Sleep(500);
            }
            return result;
        }

        #region Events
        public System.Threading.AutoResetEvent MeasureEvtReceived { get; set; }
        public Angle.Measure_Evt MeasureEvtData
        {
            get
            {
                return _measureEvtData;
            }
            // The payload is stored before the handle is signalled, so a waiter woken by the
            // signal reads the new value through the property.
            set
            {
                _measureEvtData = value;
                MeasureEvtReceived.Set();
            }
        }

        public System.Threading.AutoResetEvent MeasureExEvtReceived { get; set; }
        public Angle.MeasureEx_Evt MeasureExEvtData
        {
            get
            {
                return _measureExEvtData;
            }
            set
            {
                _measureExEvtData = value;
                MeasureExEvtReceived.Set();
            }
        }

        public System.Threading.AutoResetEvent MeasureTsExEvtReceived { get; set; }
        public Angle.MeasureTsEx_Evt MeasureTsExEvtData
        {
            get
            {
                return _measureTsExEvtData;
            }
            set
            {
                _measureTsExEvtData = value;
                MeasureTsExEvtReceived.Set();
            }
        }
        #endregion Events

        /// <summary>
        /// Handles asynchronous messages from both angle interfaces while holding SyncLock_Frame.
        /// Messages from the interface not chosen by _checkAngleH are dropped, including error
        /// events. Each function ID is tested separately. Error events are only logged, measure
        /// events update the data properties and signal their handles, and test-measure events go
        /// to whichever check set has collection on. Exceptions while decoding are logged and
        /// swallowed.
        /// </summary>
        private void OnUnexpectedEvent(object sender, SNPFIMsg msg)
        {
            using (Log4NetExt.ThreadContextPush("IP", Instrument.IPAddress.ToString()))
            using (Log4NetExt.ThreadContextPush("Serial", Instrument.ProductionNumberSerial()))
            {
                lock (SyncLock_Frame)
                {
                    if ((sender == _fiAngleHz && _checkAngleH) || (sender == _fiAngleV && !_checkAngleH))
                    {
                        try
                        {
                            if (msg.FunctID == (ushort)Common.FiWrapper.Common.FI_ID.FI_ID_FEVT_ERROR)
                            {
                                var errMsg = new Error_Evt(msg);
                                // The error code is logged in hex padded to four digits and then
                                // in its normal form. Example: 300 appears as 0x012C (300).
                                _logger.Debug($"Error: 0x{errMsg.Error:X4} ({errMsg.Error})");
                            }
                            if (msg.FunctID == (ushort)Common.FiWrapper.Common.FI_ID.FI_ID_FEVT_LONG_ERROR)
                            {
                                var errMsg = new LongError_Evt(msg);
                                _logger.Error($"Error: 0x{errMsg.Error:X4} ({errMsg.Error}), ReportingFI: {errMsg.ReportingFI}, Info: {errMsg.Info}");
                            }

                            if (msg.FunctID == (ushort)Angle.FunctIDs.FI_ID_ANGLE_FEVT_MEASURE)
                            {
                                MeasureEvtData = new Angle.Measure_Evt(msg);
                            }
                            // Plain timestamped measure events are neither stored nor signalled;
                            // the sequences wait on the extended timestamped events instead.
                            if (msg.FunctID == (ushort)Angle.FunctIDs.FI_ID_ANGLE_FEVT_MEASURE_TS)
                            {
                                // Wait a millisecond to release resources
                                System.Threading.Thread.Sleep(1);
                            }
                            if (msg.FunctID == (ushort)Angle.FunctIDs.FI_ID_ANGLE_FEVT_TEST_MEASURE)
                            {
                                var measTestMea = new Angle.TestMeasure_Evt(msg);
                                // If both sets have collection on, the same sample goes to both,
                                // and the counter rises by two.
                                if (CheckAngleHSystemValues.CheckValues)
                                {
                                    CheckAngleHSystemValues.Add(measTestMea);
                                    ++UpdateAngleReceived;
                                }
                                if (CheckAngleVSystemValues.CheckValues)
                                {
                                    CheckAngleVSystemValues.Add(measTestMea);
                                    ++UpdateAngleReceived;
                                }
                            }
                            if (msg.FunctID == (ushort)Angle.FunctIDs.FI_ID_ANGLE_FEVT_MEASURE_EX)
                            {
                                MeasureExEvtData = new Angle.MeasureEx_Evt(msg);
                            }
                            if (msg.FunctID == (ushort)Angle.FunctIDs.FI_ID_ANGLE_FEVT_MEASURE_TS_EX)
                            {
                                MeasureTsExEvtData = new Angle.MeasureTsEx_Evt(msg);
                            }
                        }
                        catch (Exception ex)
                        {
                            _logger.Error($"Error: " + ex.ToString());
                        }
                    }
                }
            }
        }

        #region Function direct call
        /// <summary>
        /// Copies the struct out of the byte array by reading it through a pointer. The array must
        /// hold at least as many bytes as the struct, because the copy reads that many from its
        /// start.
        /// </summary>
        public static Angle.FIAngle_ProdData Get(byte[] var)
        {
            unsafe {
                fixed (byte* pvar = var)
                {
                    return *(Angle.FIAngle_ProdData*)pvar;
                }
            }
        }
        /// <summary>
        /// The array length comes from the struct's ucLengthOfProdData field rather than from the
        /// struct size, and the whole struct is written from offset 0. Example: a length field of
        /// 64 yields a 64-byte array, which must be at least the struct size.
        /// </summary>
        public static byte[] Get(Angle.FIAngle_ProdData prodData)
        {
            var ret = new byte[prodData.ucLengthOfProdData];
            unsafe
            {
                fixed (byte* pret = ret)
                {
                    *(Angle.FIAngle_ProdData*)pret = prodData;
                }
            }
            return ret;
        }

        /// <summary>
        /// res is assigned only after ReqRes returns. On an exception, the caller's previous value
        /// stays in place and false is returned.
        /// </summary>
        public bool GetVariable(Angle.FIAngle _fiAngle, ushort varID, ref FGetVariable_Res res)
        {
            try
            {
                res = new FGetVariable_Res(_fiAngle.ReqRes(new FGetVariable_Req(varID)));
                return res.Status == FI_STATE.EURT_OK;
            }
            catch (Exception ex)
            {
                _logger.Error($"GetVariable({varID}) - Ex: {ex}");
                return false;
            }
        }

        /// <summary>
        /// Sends the variable write and returns true only for an OK status. Exceptions are logged
        /// and turned into false.
        /// </summary>
        public bool SetVariable(Angle.FIAngle _fiAngle, ushort varID, byte[] data)
        {
            try
            {
                var res = new FSetVariable_Res(_fiAngle.ReqRes(new FSetVariable_Req(varID, data)));
                return res.Status == FI_STATE.EURT_OK;
            }
            catch (Exception ex)
            {
                _logger.Error($"SetVariable({varID}) - Ex: {ex}");
                return false;
            }
        }

        /// <summary>
        /// Sends the store request and also waits for a store-variable event, with 1000, 3000 and
        /// 20000 passed as timeouts. A response status of VAR_IS_LOCKED means the event status
        /// decides the result; any other response status decides it directly.
        /// </summary>
        public bool StoreVariable(Angle.FIAngle _fiAngle, ushort varID, byte[] data)
        {
            try
            {
                SNPFIMsg store_Res = null;
                SNPFIMsg store_Evt = null;

                _logger.Warn("Using old Tam.ReqResEvt function due to known firmware bug. Please remove with ReqResEvtEx if fixed in FW!");
                _fiAngle.ReqResEvt(new FStoreVariable_Req(varID, data), 1000, 3000, ref store_Res, (UInt16)FI_ID.FI_ID_FEVT_STORE_VARIABLE, 20000, ref store_Evt);
                FStoreVariable_Res storeRes = new FStoreVariable_Res(store_Res);
                if (storeRes.Status == FI_STATE.EURT_F_IM_VAR_IS_LOCKED)
                {
                    StoreVariable_Evt storeEvt = new StoreVariable_Evt(store_Evt);
                    return storeEvt.Status == FI_STATE.EURT_OK;
                }
                else
                {
                    return storeRes.Status == FI_STATE.EURT_OK;
                }
            }
            catch (Exception ex)
            {
                _logger.Error($"StoreVariable({varID}) - Ex: {ex}");
                return false;
            }
        }


        /// <summary>
        /// Re-initialises the first channel set of the given interface. Callers run it after a
        /// store and before Cis1Init.
        /// </summary>
        public bool Cis0Init(Angle.FIAngle _fiAngle)
        {
            try
            {
                var res = new Angle.FCis0Init_Res(_fiAngle.ReqRes(new Angle.FCis0Init_Req()));
                return res.Status == FI_STATE.EURT_OK;
            }
            catch (Exception ex)
            {
                _logger.Error($"Cis0Init() - Ex: {ex}");
                return false;
            }
        }

        public bool Cis1Init(Angle.FIAngle _fiAngle)
        {
            try
            {
                var res = new Angle.FCis1Init_Res(_fiAngle.ReqRes(new Angle.FCis1Init_Req()));
                return res.Status == FI_STATE.EURT_OK;
            }
            catch (Exception ex)
            {
                _logger.Error($"Cis1Init() - Ex: {ex}");
                return false;
            }
        }


        /// <summary>
        /// The horizontal interface is stopped first, and the vertical one only if that succeeded.
        /// The returned status is the last one received, so true means both stops returned OK.
        /// </summary>
        public bool Stop(byte mode)
        {
            try
            {
                var res =
                        new Brimeto.TJ.Common.FiWrapper.Common.FStop_Res(_fiAngleHz.ReqRes(new Brimeto.TJ.Common.FiWrapper.Common.FStop_Req(mode)));
                if (res.Status == FI_STATE.EURT_OK)
                    res = new Brimeto.TJ.Common.FiWrapper.Common.FStop_Res(_fiAngleV.ReqRes(new Brimeto.TJ.Common.FiWrapper.Common.FStop_Req(mode)));

                return res.Status == FI_STATE.EURT_OK;
            }
            catch (Exception ex)
            {
                _logger.Error($"Stop({mode}) - Ex: {ex}");
                return false;
            }
        }
        /// <summary>
        /// The three mode bytes are passed as they stand. The sequences use 0,0,0 for normal
        /// measuring and 128,0,0 for the check sweep.
        /// </summary>
        public bool SetMode(Angle.FIAngle _fiAngle, byte param0, byte param1, byte param2)
        {
            try
            {
                var res = new Angle.FSetMode_Res(_fiAngle.ReqRes(new Angle.FSetMode_Req(param0, param1, param2)));
                return res.Status == FI_STATE.EURT_OK;
            }
            catch (Exception ex)
            {
                _logger.Error($"SetMode({param0},{param1},{param2}) - Ex: {ex}");
                return false;
            }
        }

        /// <summary>
        /// A non-OK status is logged with the interface name and the divider, so the callers do not
        /// log it again.
        /// </summary>
        public bool ReduceDatarate(Angle.FIAngle _fiAngle, ushort divider)
        {
            try
            {
                var res = new Angle.FReduceDatarate_Res(_fiAngle.ReqRes(new Angle.FReduceDatarate_Req(divider)));
                if (res.Status != FI_STATE.EURT_OK) _logger.Error($"{_fiAngle.FriendlyName}.ReduceDatarate({divider}) - Status: {res.Status}");
                return res.Status == FI_STATE.EURT_OK;
            }
            catch (Exception ex)
            {
                _logger.Error($"{_fiAngle.FriendlyName}.ReduceDatarate({divider}) - Ex: {ex}");
                return false;
            }
        }

        /// <summary>
        /// The status is always logged at debug level. Callers that need the outcome wait
        /// separately for a MeasureEx event.
        /// </summary>
        public bool FindAll(Angle.FIAngle _fiAngle)
        {
            try
            {
                var res = new Angle.FFindAll_Res(_fiAngle.ReqRes(new Angle.FFindAll_Req()));
                _logger.Debug($"{_fiAngle.FriendlyName}.FindAll() - Status: {res.Status}");
                return res.Status == FI_STATE.EURT_OK;
            }
            catch (Exception ex)
            {
                _logger.Error($"{_fiAngle.FriendlyName}.FindAll() - Ex: {ex}");
                return false;
            }
        }

        /// <summary>
        /// Starts the horizontal interface and then the vertical one, but only if the first start
        /// succeeded. The debug line carries the horizontal interface's name even when the status
        /// shown came from the vertical one.
        /// </summary>
        public bool Measure()
        {
            try
            {
                var res =
                    new Angle.FMeasure_Res(_fiAngleHz.ReqRes(new Angle.FMeasure_Req()));
                if (res.Status == FI_STATE.EURT_OK)
                    res = new Angle.FMeasure_Res(_fiAngleV.ReqRes(new Angle.FMeasure_Req()));


                _logger.Debug($"{_fiAngleHz.FriendlyName}.Measure() - Status: {res.Status}");

                return res.Status == FI_STATE.EURT_OK;
            }
            catch (Exception ex)
            {
                _logger.Error($"{_fiAngleHz.FriendlyName}.Measure() - Ex: {ex}");
                return false;
            }
        }

        /// <summary>
        /// Restarts the given encoder. Callers pause for 5 s after this before reading data back.
        /// </summary>
        public bool ColdStart(Angle.FIAngle _fiAngle)
        {
            try
            {
                var res = new Angle.FColdstart_Res(_fiAngle.ReqRes(new Angle.FColdstart_Req()));
                _logger.Debug($"{_fiAngle.FriendlyName}.ColdStart() - Status: {res.Status}");
                return res.Status == FI_STATE.EURT_OK;
            }
            catch (Exception ex)
            {
                _logger.Error($"{_fiAngle.FriendlyName}.ColdStart() - Ex: {ex}");
                return false;
            }
        }

        /// <summary>
        /// res is assigned before the status check, so callers can inspect ModeOfDevice even on a
        /// failed status. On an exception, res keeps the null the callers pass in.
        /// </summary>
        public bool GetStatus(ref Brimeto.TJ.THFiWrapper.TAM.FGetStatus_Res res)
        {
            try
            {
                res = new Brimeto.TJ.THFiWrapper.TAM.FGetStatus_Res(_fiTam.ReqRes(new Brimeto.TJ.THFiWrapper.TAM.FGetStatus_Req()));
                if (res.Status != FI_STATE.EURT_OK) _logger.Error($"{_fiTam.FriendlyName}.GetStatus() - Status: {res.Status}, " +
                                                                  $"EventFlags: {res.EventFlags}, ModeOfDevice: {res.ModeOfDevice}, " +
                                                                  $"ModeOfHzAxis: {res.ModeOfHzAxis}, ModeOfVAxis: {res.ModeOfVAxis}");
                return res.Status == FI_STATE.EURT_OK;
            }
            catch (Exception ex)
            {
                _logger.Error($"{_fiTam.FriendlyName}.GetStatus() - Ex: {ex}");
                return false;
            }
        }

        /// <summary>
        /// Uses the same request-plus-event pattern as StoreVariable, with a 60 s event timeout.
        /// VAR_IS_LOCKED in the response means the positioning event's status decides the result.
        /// In the catch block, a response that did arrive is decoded for the log line.
        /// </summary>
        public bool PositionHV(Brimeto.TJ.THFiWrapper.TAM.F_TAM_POSITION_H_V_AXIS axis, int angleH, int angleV, int accuracy, int speed, int acceleration)
        {
            SNPFIMsg msg = null;
            SNPFIMsg evt = null;
            try
            {
                _logger.Warn($"Using old Tam.ReqResEvt function due to known firmware bug. Please remove with ReqResEvtEx if fixed in FW!");
                _fiTam.ReqResEvt(new Brimeto.TJ.THFiWrapper.TAM.FPositionHV_Req(axis, angleH, angleV, accuracy, speed, acceleration), 
                    1000, 3000, ref msg, (UInt16)Brimeto.TJ.THFiWrapper.TAM.FunctIDs.FI_ID_TAM_FEVT_POSITION_HV, 60000, ref evt);
                Brimeto.TJ.THFiWrapper.TAM.FPositionHV_Res res = new Brimeto.TJ.THFiWrapper.TAM.FPositionHV_Res(msg);
                if (res.Status == FI_STATE.EURT_F_IM_VAR_IS_LOCKED)
                {
                    Brimeto.TJ.THFiWrapper.TAM.PositionHV_Evt r = new Brimeto.TJ.THFiWrapper.TAM.PositionHV_Evt(evt);
                    _logger.Debug($"{_fiTam.FriendlyName}.PositionHV({axis},{angleH},{angleV},{accuracy},{speed},{acceleration}) - " +
                        $"Status: {res.Status},{r.Status}, Result: {r.Result}/{r.ResultHz}/{r.ResultV}, EventFlags: {r.EventFlags}");
                    return r.Status == FI_STATE.EURT_OK;
                }
                else
                {
                    _logger.Debug($"{_fiTam.FriendlyName}.PositionHV({axis},{angleH},{angleV},{accuracy},{speed},{acceleration}) - Status: {res.Status}");
                    return res.Status == FI_STATE.EURT_OK;
                }
            }
            catch (Exception ex)
            {
                if (msg != null)
                {
                    Brimeto.TJ.THFiWrapper.TAM.FPositionHV_Res res = new Brimeto.TJ.THFiWrapper.TAM.FPositionHV_Res(msg);
                    _logger.Error($"{_fiTam.FriendlyName}.PositionHV({axis},{angleH},{angleV},{accuracy},{speed},{acceleration}) - Status: {res.Status}, Ex: {ex}");
                }
                else
                {
                    _logger.Error($"{_fiTam.FriendlyName}.PositionHV({axis},{angleH},{angleV},{accuracy},{speed},{acceleration}) -              Ex: {ex}");
                }
                return false;
            }
        }

        /// <summary>
        /// Reads a drive-interface variable. The sequences convert the returned bytes to a float
        /// starting at offset 0.
        /// </summary>
        public bool GetVariableTam(ushort varID, ref Brimeto.TJ.Common.FiWrapper.Common.FGetVariable_Res res)
        {
            try
            {
                res = new Brimeto.TJ.Common.FiWrapper.Common.FGetVariable_Res(_fiTam.ReqRes(new Brimeto.TJ.Common.FiWrapper.Common.FGetVariable_Req(varID)));
                if (res.Status != FI_STATE.EURT_OK) _logger.Error($"{_fiTam.FriendlyName}.GetVariable({varID}) - Status: {res.Status}");
                return res.Status == FI_STATE.EURT_OK;
            }
            catch (Exception ex)
            {
                _logger.Error($"{_fiTam.FriendlyName}.GetVariable({varID}) - Ex: {ex}");
                return false;
            }
        }

        /// <summary>
        /// Uses explicit 1000 and 5000 timeouts, as the drive-interface requests do.
        /// </summary>
        public bool SetCurrentTamTool(Brimeto.TJ.THFiWrapper.TAMTool.F_TAM_TOOL_TEST_SET_CURRENT_AXIS axis, Brimeto.TJ.THFiWrapper.TAMTool.F_TAM_TOOL_TEST_SET_CURRENT_LEVEL level)
        {
            try
            {
                var req = new Brimeto.TJ.THFiWrapper.TAMTool.FSetCurrent_Req(axis, level);
                Brimeto.TJ.THFiWrapper.TAMTool.FSetCurrent_Res res = new Brimeto.TJ.THFiWrapper.TAMTool.FSetCurrent_Res(
                    _fiTamTool.ReqRes(req, 1000, 5000));
                if (res.Status != FI_STATE.EURT_OK) _logger.Error($"{_fiTamTool.FriendlyName}.SetCurrent({axis}) - Status: {res.Status}");
                return res.Status == FI_STATE.EURT_OK;
            }
            catch (Exception ex)
            {
                _logger.Error($"{_fiTamTool.FriendlyName}.SetCurrent({axis}) - Ex: {ex}");
                return false;
            }
        }

        /// <summary>
        /// Uses the ReqRes overload without timeouts. CheckAngleSystems calls it with true during
        /// set-up and with false in its finally block.
        /// </summary>
        public bool EnableCurrentTamTool(Brimeto.TJ.THFiWrapper.TAMTool.F_TAM_TOOL_TEST_ENABLE_CURRENT_AXIS axis, bool enable)
        {
            try
            {
                var req = new Brimeto.TJ.THFiWrapper.TAMTool.FEnableCurrent_Req(axis, enable);
                Brimeto.TJ.THFiWrapper.TAMTool.FEnableCurrent_Res res = new Brimeto.TJ.THFiWrapper.TAMTool.FEnableCurrent_Res(
                    _fiTamTool.ReqRes(req));
                if (res.Status != FI_STATE.EURT_OK) _logger.Error($"{_fiTamTool.FriendlyName}.EnableCurrent({axis}) - Status: {res.Status}");
                return res.Status == FI_STATE.EURT_OK;
            }
            catch (Exception ex)
            {
                _logger.Error($"{_fiTamTool.FriendlyName}.EnableCurrent({axis}) - Ex: {ex}");
                return false;
            }
        }


        /// <summary>
        /// Returns once the drive tool answers the request. CheckAngleSystem times the motion
        /// itself with its 25-second wait.
        /// </summary>
        public bool MoveStepsExTamTool(Brimeto.TJ.THFiWrapper.TAMTool.F_TAM_TOOL_TEST_MOVE_STEPS_EX_AXIS axis, int frequency, uint steps, Brimeto.TJ.THFiWrapper.TAMTool.F_TAM_TOOL_TEST_MOVE_STEPS_EX_RESOLUTION resolution)
        {
            try
            {
                var req = new Brimeto.TJ.THFiWrapper.TAMTool.FMoveStepsEx_Req(axis, frequency, steps, Brimeto.TJ.THFiWrapper.TAMTool.F_TAM_TOOL_TEST_MOVE_STEPS_EX_RESOLUTION.F_TAM_TOOL_TEST_MOVE_STEPS_EX_RESOLUTION_MED);
                Brimeto.TJ.THFiWrapper.TAMTool.FMoveStepsEx_Res res = new Brimeto.TJ.THFiWrapper.TAMTool.FMoveStepsEx_Res(
                    _fiTamTool.ReqRes(req));
                if (res.Status != FI_STATE.EURT_OK) _logger.Error($"FMoveSteps_Res: {res.Status}");
                return res.Status == FI_STATE.EURT_OK;
            }
            catch (Exception ex)
            {
                _logger.Error($"{_fiTamTool.FriendlyName}.EnableCurrent({axis}) - Ex: {ex}");
                return false;
            }
        }

        #endregion Function direct call

        #region Logging
        /// <summary>
        /// One logger shared by all instances, named after the declaring type, which is found
        /// through reflection.
        /// </summary>
        private static readonly log4net.ILog _logger = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion Logging
    
    }

}
