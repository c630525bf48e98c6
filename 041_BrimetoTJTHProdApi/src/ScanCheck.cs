/*
 * Runs a production check of a Tornado instrument's rotating deflection unit and scanner, using
 * the instrument's tilt sensor, field calibration, distance calibration and dome scan.
 * ScanTwoFacesDownloadCheck first brings the unit up to speed and checks tilt. For each of the two
 * faces it then runs field calibration, distance calibration and a DomeScan, half a turn apart,
 * and downloads the instrument's system log after each scan. It stores the scan frequency in
 * ScanDomeFrequency, which LoadAndTopoCheckTask later reads to pick the same file names and
 * folder. That method downloads the two scan files and passes them to an external checker through
 * TopoCheck. Completion messages are caught by attaching a handler to the instrument's
 * OnUnexpectedEvent, waiting on an AutoResetEvent, and detaching the handler in a finally block.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.THProdApi.Extensions;

namespace Brimeto.TJ.THProdApi
{
	/*******************************************************************/
	/// <summary>
	/// .NET application class providing functions to 
	/// test the Dome/Scanner for Tornado total stations.
	/// </summary>
	/*******************************************************************/
	public class ScanCheck : InstrumentProcedure
	{
		/*******************************************************************/
		public ScanCheck(Instrument pTornado) : base(pTornado)
		{
			// The constructor accepts any Instrument, but this cast means only a TornadoInstrument
			// works; any other type throws an InvalidCastException here.
			Tornado = (TornadoInstrument) pTornado;
			// A new check starts with no failure category; ScanTwoFacesDownloadCheck resets it
			// again on every run.
			Result = DOMESCAN_FAIL_REASON.NONE;
		}

        /// <summary>
        /// Root folder for results; every run creates a subfolder per frequency below it, so it
        /// must be set before a scan or Path.Combine throws on null.
        /// </summary>
        public string TopoResultPath { get; set; }
        /// <summary>
        /// An empty string makes LoadAndTopoCheckTask log an error and return false; null makes
        /// Path.Combine throw, which is caught there and also yields false.
        /// </summary>
        public string TopoCheckerPath { get; set; }
        public string TopoCheckerIniFile { get; set; }
        /// <summary>
        /// Written by ScanTwoFacesDownloadCheck and read by LoadAndTopoCheckTask, so the scan must
        /// run first for the download to use the matching folder and file names.
        /// </summary>
        public double ScanDomeFrequency { get; set; }
        /// <summary>
        /// Failure category of the last step that failed; after a dome scan failure it holds the
        /// instrument's fail reason cast by numeric value.
        /// </summary>
        public DOMESCAN_FAIL_REASON Result { get; set; }

        private TornadoInstrument Tornado { get; set; }

        /// <summary>
        /// One logger shared by all instances, named after this class.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		#region ScanCheck functionality Topocheck/ Download only
		/*******************************************************************/
		public void LogDownload(string dir, string path)
		{
			//wait 1 Sec
			Thread.Sleep(1000);
			// Sleeps one second, then passes the local folder and the remote log path on in that
			// order. Download errors are logged and swallowed, so a log download never decides
			// whether the test passes.
			try
			{
				if (Tornado.IsConnected)
					Tornado.FileSystem.SftpDownload(dir, path);
				else
					log.Error("SftpDownload not possible, instrument not connected");
			}
			catch (Exception)
			{
				log.Error("SftpDownload system log failed");
			}
			// The SFTP connection is closed whether the download succeeded, failed or was skipped
			// because the instrument was offline.
			Tornado.FileSystem.CloseConnection(null, null);
		}

        /// <summary>
        /// Sets the deflection unit speed, waits 30 s, then starts a field calibration and waits
        /// for its diagnostic message. It throws on a 2-minute timeout or if the completion event
        /// reports any fail reason or any warning. Errors are logged and rethrown so the caller can
        /// record the FIELDCALIBRATION category.
        /// </summary>
        private void RunFieldCalib(Int32 cdmcSpeed)
        {
            // wait 30s to release structural tensions from setting decnt and cdmc speed 
            Int32 tFieldCalibrated = 30;
            // Signalled from the event callback, which may run on another thread. Because it is an
            // AutoResetEvent, a signal set before WaitOne starts is kept and not lost.
            AutoResetEvent tFieldCalibDiagReceived = new AutoResetEvent(false);
            FIWrapper.OnUnexpectedEvent tFieldCalibrationFICallback = null;
            log.Info(string.Format("Field calibration fast (CDMC = {0}Hz)", cdmcSpeed));
            Tornado.CDMC.SetSpeed(cdmcSpeed, false);
            log.Debug(String.Format("Wait for {0}s to settle structural tensions.", tFieldCalibrated));
            // Blocks the calling thread for 30 000 ms; there is no abort check during this wait.
            Thread.Sleep(1000 * tFieldCalibrated);
            FieldCalibrationDiag_Evt tFieldCalibDiagnostic = null;

            tFieldCalibrationFICallback = new FIWrapper.OnUnexpectedEvent(
                delegate (object sender, SNPMasterMCPP.SNPFIMsg evmsg)
                {
                    // Only messages from this instrument's FI interface are handled; events from
                    // other senders are ignored.
                    if (sender == Tornado.FIIM)
                    {
                        switch (evmsg.FunctID)
                        {
                            case 147:       // diagnostic message
                                tFieldCalibDiagnostic = new FieldCalibrationDiag_Evt(evmsg);
                                // Diagnostics for other operations are stored but do not release
                                // the wait; only a Calculate diagnostic does.
                                if (tFieldCalibDiagnostic.Operation == F_FIELD_CALIBRATION_OPERATION.Calculate)
                                {
                                    tFieldCalibDiagReceived.Set();
                                }
                                break;
                            default:			// not yet known messages
                                break;
                        }
                    }
                }
            );
            try
            {
                ((FIWrapper.FIWrapper)Tornado.FIIM).OnUnexpectedEvent += tFieldCalibrationFICallback;
                // The handler was attached before this call, so a diagnostic that arrives while
                // FieldCalibration is still returning is not missed.
                var m_FieldCalibration_Evt = Tornado.FieldCalibration(F_FIELD_CALIBRATION_OPERATION.Calculate, 100000, cdmcSpeed, 0, 0, FFieldCalibration_Req.F_FIELD_CALIBRATION_DIAGMODE.FieldCalibrationAuto);
                // 2 × 60 × 1000 = 120 000 ms, so two minutes.
                if (!tFieldCalibDiagReceived.WaitOne(2 * 60 * 1000))
                    throw new TimeoutException("Field calibration diagnostic message timed out.");

                // Both fields must be clean; a calibration that completes with only a warning is
                // treated as a failure too.
                if (m_FieldCalibration_Evt.FailReason != EV_FIELD_CALIBRATION_COMPLETED_FAILTREASON.NoError || m_FieldCalibration_Evt.WarningLevel != EV_FIELD_CALIBRATION_COMPLETED_WARNINGMASK.NO_WARNING)
                    throw new Exception(string.Format("Field calibration failed with reason [{0}] and warning level [{1}]", m_FieldCalibration_Evt.FailReason, m_FieldCalibration_Evt.WarningLevel));
            }
            catch (Exception ex)
            {
                // Rethrown unchanged after logging; the finally block still removes the handler,
                // so later events do not reach this closure.
                log.Error("RunFieldCalib() on instrument: " + Tornado.ProductionNumber.ToString() + " " + ex.Message);
                throw;
            }
            finally
            {
                ((FIWrapper.FIWrapper)Tornado.FIIM).OnUnexpectedEvent -= tFieldCalibrationFICallback;
            }
        }

        /*******************************************************************/
        public bool ScanTwoFacesDownloadCheck(double tScanFreq, float tDuSpeed, float tDomeScanSpeed, double InitialHzAngle, byte Interlace = 0)
        {
            // Both log context values are popped when the using blocks end. The method returns
            // true only if every step for both faces completes. Any exception ends in the outer
            // catch, which returns false and leaves Result with the category set by the failing
            // step.
            using (Log4NetExt.ThreadContextPush("IP", this.Tornado.IPAddress.ToString()))
            using (Log4NetExt.ThreadContextPush("Serial", this.Tornado.ProductionNumberSerial()))
            {
                Status = "DomeScan Test X7(p)/X9";
                Result = DOMESCAN_FAIL_REASON.NONE;
                double mInc = 0;
                double mPhase = 0;
                double mOffsetX = 0;
                double mOffsetY = 0;
                // Minimum time the deflection unit must already be spinning before the tilt check
                // and scans start.
                double mSpinningTimeInS = 20;
                // Remote folder with the instrument's system log, downloaded after each face.
                string remotePath = "/var/volatile/log/";

                string nameOfScanFileF1;
                string nameOfScanFileF2;


                #region setup paths

                // The folder name is the frequency in kHz with no decimals: 500000 gives "500kHz",
                // and 166666 gives 166.666, rounded to "167kHz". LoadAndTopoCheckTask builds the
                // same name.
                string frequencyPath = Path.Combine(TopoResultPath, string.Format("{0:F0}kHz", tScanFreq / 1000));
                Directory.CreateDirectory(frequencyPath);

                // Each face gets its own log folder, so the second download does not mix with the
                // first.
                string sysLogPathF1 = Path.Combine(frequencyPath, "SysLogF1\\");
                Directory.CreateDirectory(sysLogPathF1);

                string sysLogPathF2 = Path.Combine(frequencyPath, "SysLogF2\\");
                Directory.CreateDirectory(sysLogPathF2);

                #endregion

                // Kept for LoadAndTopoCheckTask, which has no frequency parameter of its own.
                ScanDomeFrequency = tScanFreq;

                //different configurations and naming due to different deflection unit frequencies
                if (tScanFreq == 500000)
                {
                    // Only this branch resets Progress to 0; the other frequencies continue
                    // counting from its current value.
                    Progress = 0;
                    nameOfScanFileF1 = "STD_L2_F1.tzf";
                    nameOfScanFileF2 = "STD_L2_F2.tzf";
                }
                else if (tScanFreq == 166666)   //Additional HS_N3 Programming
                {
                    // The comparison is exact, so 166666 selects HS names while 166666.7 or 166667
                    // fall through to the HP names.
                    nameOfScanFileF1 = "HS_L2_F1.tzf";
                    nameOfScanFileF2 = "HS_L2_F2.tzf";
                }
                else     //166.666kHz scans at 1.666kHz deflection unit
                {
                    nameOfScanFileF1 = "HP_L2_F1.tzf";
                    nameOfScanFileF2 = "HP_L2_F2.tzf";
                }

                #region Run Scanns Face F1
                // One try covers both faces. Each inner step sets Result and rethrows, so the
                // first failing step stops the whole run.
                try
                {
                    #region setup domescan
                    // The horizontal start is normalized in gon and converted to radians. A
                    // horizontal range of 400 gon is a full turn, and the vertical range of 3.1416
                    // rad is about half a turn.
                    var domeScan = new DomeScan(Tornado)
                    {
                        ScanDomeFrequency = tScanFreq,
                        ScanDomeVSpeed = tDomeScanSpeed,
                        ScanDomeHStart = Conversion.Gon2Rad(Conversion.NormalizeAngleGon(InitialHzAngle)),
                        ScanDomeHDelta = Conversion.Gon2Rad(400),
                        DownloadedFilePath = TopoResultPath,
                        ScanDomeOutputFile = nameOfScanFileF1,
                        ScanDomeVStart = 0, 
                        ScanDomeVDelta = 3.1416,
                        Interlace = Interlace
                        
                    };
                    #endregion setup domescan

                    //Set CDMC to DomeScanSpeed
                    try
                    {
                        // tDuSpeed is the deflection unit speed in Hz, used while the unit waits
                        // and during calibration; scanning may switch to an interlace speed later.
                        Tornado.CDMC.SetSpeed(tDuSpeed, false);

                        Progress++;
                        //Check SpiningTime > 20s 
                        double tRemainingTime = mSpinningTimeInS - Tornado.CDMC.SpiningTime.TotalSeconds;
                        // Tops up the spin time to 20 s. If the unit has been spinning for 12 s,
                        // the thread sleeps 8 s; at 20 s or more it does not wait.
                        if (tRemainingTime > 0)
                        {
                            CheckAbort("");
                            Status = string.Format("Wait {0:F0}s for the deflection unit to arrive.", tRemainingTime);
                            log.Info(string.Format("Wait another {0:F0} s for the deflection unit to arrive.", tRemainingTime));
                            // The cast truncates fractional milliseconds.
                            Thread.Sleep((int)(tRemainingTime * 1000));
                        }
                        log.Info(string.Format("The deflection unit has been rotating at {1:F0} Hz for {0:F0} s.", Tornado.CDMC.SpiningTime.TotalSeconds, tDuSpeed));
                    }
                    catch (Exception Ex)
                    {
                        // Any failure while setting speed or waiting is recorded as a CDMC failure
                        // before it is rethrown.
                        Result = DOMESCAN_FAIL_REASON.CDMC;
                        log.Error(string.Format("'CDMC.SetSpeed '" + " {0:F3}kHz, {1:F0}Hz, {2}", tScanFreq / 1000, tDuSpeed, Ex.ToString()));
                        throw;
                    }

                    // Allows up to three tilt measurements. Result is reset at the start of each
                    // attempt, so it reflects only the latest one, and the loop stops at the first
                    // reading of 5 gon or less.
                    for (int count = 0; count < 3; count++)
                    {
                        Result = DOMESCAN_FAIL_REASON.NONE;
                        try
                        {
                            Tornado.Tilt.TiltFunction(F_TILT_FUNCT_FUNCT.StandardFunction);
                            Progress++;
                            // The sensor reports in cc; all four values are converted to gon for
                            // the limit check and the log.
                            mInc    = Conversion.cc2Gon(Tornado.Tilt.TiltInclination);
                            mPhase  = Conversion.cc2Gon(Tornado.Tilt.Phase);
                            mOffsetX= Conversion.cc2Gon(Tornado.Tilt.OffsetX);
                            mOffsetY= Conversion.cc2Gon(Tornado.Tilt.OffsetY);
                            log.Info(string.Format("MEMS Inc: {0}gon Phase: {1}gon \nOffsetX: {2}gon OffsetY: {3}gon", mInc, mPhase, mOffsetX, mOffsetY));
                            //Test 5 Gon
                            if (mInc > 5)
                            {
                                log.Error("Tilt Inclination: > 5 gon");
                                // An inclination above 5 gon does not throw at once; the loop
                                // measures again.
                                Result = DOMESCAN_FAIL_REASON.TILT;
                            }
                            else
                            {
                                break;
                            }
                        }
                        catch (Exception Ex)
                        {
                            // An exception also counts as a failed attempt and is not rethrown, so
                            // the loop retries.
                            Result = DOMESCAN_FAIL_REASON.TILT;
                            log.Error(string.Format("'TiltFunction'" + " {0:F3}kHz, {1:F0}Hz, {2}", tScanFreq / 1000, tDuSpeed, Ex.ToString()));
                        }
                        // Throws only after the third attempt has also failed. Readings of 6, 6
                        // and then 4 gon pass on the third try; 6, 6, 6 throw here with Result
                        // still TILT.
                        if (count + 1 >= 3 && Result != DOMESCAN_FAIL_REASON.NONE)
                        {
                            log.Error(string.Format("TiltFunction failed {0}x", count + 1));
                            throw new Exception(string.Format("TiltFunction failed {0}x", count + 1));
                        }
                    }

                    try
                    {
                        //Field calibration fast (still new)
                        RunFieldCalib((int)tDuSpeed);
                        Progress++;
                    }
                    catch (Exception Ex)
                    {
                        Result = DOMESCAN_FAIL_REASON.FIELDCALIBRATION;
                        log.Error(string.Format("FieldCalibration' {0:F3}kHz, {1:F0}Hz, {2}", tScanFreq / 1000, tDuSpeed, Ex.Message.ToString()));
                        throw;
                    }

                    try
                    {
                        // Any exception from the distance calibration is recorded as EDM before it
                        // is rethrown.
                        Tornado.Profiler.DistanceAutoCalib();
                        Progress++;
                    }
                    catch (Exception Ex)
                    {
                        Result = DOMESCAN_FAIL_REASON.EDM;
                        log.Error(string.Format("'DistanceAutoCalib' {0:F3}kHz, {1:F0}Hz, {2}", tScanFreq / 1000, tDuSpeed, Ex.ToString()));
                        throw;
                    }

                    // FunctionTestDomeScan assigns its out parameter before anything else, so if
                    // it throws, this variable already refers to its object and the catch can read
                    // ImFailReason. If an earlier call throws, it keeps this fresh instance with
                    // None.
                    DomeScanValues tScanValues = new DomeScanValues();
                    //TestDomeScanDownload Face 1
                    try
                    {
                        // With interlacing, the unit runs at the dome scan speed times the
                        // interlace factor during the scan, for example 41 × 2 = 82; otherwise it
                        // stays at tDuSpeed.
                        if (Interlace != 0)
                        {
                            Tornado.CDMC.SetSpeed(tDomeScanSpeed * Interlace, false);
                        }

                        // wait 2 s to release structural tensions from setting decnt and cdmc speed 
                        Thread.Sleep(2000);

                        // Blocks until the scan has finished, timed out or failed to start; see
                        // FunctionTestDomeScan.
                        domeScan.FunctionTestDomeScan(out tScanValues);  //Face I
                        this.Progress += 10;
                        
                        // wait 2 s to release structural tensions after scanning
                        Thread.Sleep(2000);

                        if (Interlace != 0)
                        {
                            // Returns the unit to tDuSpeed so the field calibration for face II
                            // runs at the same speed as for face I.
                            Tornado.CDMC.SetSpeed(tDuSpeed);

                            //Wait 3 sec to relax due to interlaced speed 
                            Thread.Sleep(3000);
                        }

                    }
                    catch (Exception Ex)
                    {

                        // The instrument's fail reason is cast to this enum by numeric value.
                        Result = (DOMESCAN_FAIL_REASON)tScanValues.ImFailReason;
                        log.Error(string.Format("'DomeScan() Firmware function'" + " {0:F3}kHz, {1:F0}Hz, FailReason: {2}" + " Ex: {3}", tScanFreq / 1000, tDuSpeed, tScanValues.ImFailReason, Ex.ToString()));
                        throw;
                    }
                    finally
                    {
                        LogDownload(sysLogPathF1, remotePath);
                        Progress++;
                    }
                    #endregion

                    #region Run Scanns Face F2
                    domeScan.ScanDomeOutputFile = nameOfScanFileF2;
                    domeScan.ScanDomeHStart = Conversion.Gon2Rad(Conversion.NormalizeAngleGon(InitialHzAngle + 200));

                    try
                    {
                        //Field calibration fast (still new)
                        RunFieldCalib((int)tDuSpeed);
                        Progress++;
                    }
                    catch (Exception Ex)
                    {
                        Result = DOMESCAN_FAIL_REASON.FIELDCALIBRATION;
                        log.Error(string.Format("'FieldCalibration '" + " {0:F3}kHz, {1:F0}Hz, {2}", tScanFreq / 1000, tDuSpeed, Ex.ToString()));
                        throw;
                    }

                    try
                    {
                        // Same distance calibration as for face I, with the same EDM category on
                        // failure.
                        Tornado.Profiler.DistanceAutoCalib();
                        Progress++;
                    }
                    catch (Exception Ex)
                    {
                        Result = DOMESCAN_FAIL_REASON.EDM;
                        log.Error(string.Format("'DistanceAutoCalib' {0:F3}kHz, {1:F0}Hz, {2}", tScanFreq / 1000, tDuSpeed, Ex.ToString()));
                        throw;
                    }

                    //TestDomeScanDownload Face 2
                    try
                    {
                        if (Interlace != 0)
                        {
                            // Same interlace speed change as for face I, undone after the scan.
                            Tornado.CDMC.SetSpeed(tDomeScanSpeed * Interlace, false);
                        }
                        // wait 2 s to release structural tensions from setting decnt and cdmc speed 
                        Thread.Sleep(2000);

                        // Passes simulation as false, the same as the default used for face I.
                        domeScan.FunctionTestDomeScan(out tScanValues, false);  //Face II
                        this.Progress += 10;

                        // wait 2 s to release structural tensions after scanning
                        Thread.Sleep(2000);

                        if (Interlace != 0)
                        {
                            Tornado.CDMC.SetSpeed(tDuSpeed);

                            //Wait 3 sec to relax due to interlaced speed 
                            Thread.Sleep(3000);
                        }

                    }
                    catch (Exception Ex)
                    {
                        // As for face I, the category comes from the fail reason the scan recorded
                        // before throwing.
                        Result = (DOMESCAN_FAIL_REASON)tScanValues.ImFailReason;
                        log.Error(string.Format("'DomeScan() Firmware function'" + " {0:F3}kHz, {1:F0}Hz, FailReason: {2}" + " Ex: {3}", tScanFreq / 1000, tDuSpeed, tScanValues.ImFailReason, Ex.ToString()));
                        throw;
                    }
                    finally
                    {
                        // Fetches the face II system log into its own folder whatever the scan
                        // outcome.
                        LogDownload(sysLogPathF2, remotePath);
                        Progress++;
                    }
                    #endregion
                }

                catch (Exception ex)
                {
                    // Every exception ends here and becomes a false return; the details are only
                    // in the log and in Result.
                    log.Error(String.Format("ScanTwoFacesDownloadCheck: " + ex.Message));
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Uses ScanDomeFrequency from the last scan run to rebuild the result folder and both scan
        /// file names. It downloads the two files there and runs the external checker on them. It
        /// returns true only if the checker exits with 0; a missing checker path or any exception
        /// returns false.
        /// </summary>
        public bool LoadAndTopoCheckTask()
        {
            using (Log4NetExt.ThreadContextPush("IP", this.Tornado.IPAddress.ToString()))
            using (Log4NetExt.ThreadContextPush("Serial", this.Tornado.ProductionNumberSerial()))
            {
                log.Info("Start task 'Download and TopoCheck'");
                try
                {
                    string fileHS;
                    string fileHS2;
                    // Must produce the same folder name as ScanTwoFacesDownloadCheck, so the same
                    // format string is used.
                    string frequencyPath = Path.Combine(TopoResultPath, string.Format("{0:F0}kHz", ScanDomeFrequency / 1000));
                    string nameOfScanFileF1;
                    string nameOfScanFileF2;

                    // The file name selection repeats the frequency cases of the scan method, so
                    // both methods must stay in step.
                    if (ScanDomeFrequency == 500000)
                    {
                        // As in the scan method, only the 500000 branch resets Progress.
                        Progress = 0;
                        nameOfScanFileF1 = "STD_L2_F1.tzf";
                        nameOfScanFileF2 = "STD_L2_F2.tzf";
                    }
                    else if (ScanDomeFrequency == 166666)   //Additional HS_N3 Programming
                    {
                        nameOfScanFileF1 = "HS_L2_F1.tzf";
                        nameOfScanFileF2 = "HS_L2_F2.tzf";
                    }
                    else    //166.666kHz scans at 1.666kHz deflection unit
                    {
                        nameOfScanFileF1 = "HP_L2_F1.tzf";
                        nameOfScanFileF2 = "HP_L2_F2.tzf";
                    }

                    fileHS = Path.Combine(frequencyPath, nameOfScanFileF1);
                    fileHS2 = Path.Combine(frequencyPath, nameOfScanFileF2);

                    // The first argument is the bare file name on the instrument and the second is
                    // the full local target path.
                    Tornado.FileSystem.Download(nameOfScanFileF1, fileHS);
                    // A 2-second pause follows each download before the next step.
                    System.Threading.Thread.Sleep(2000);
                    Tornado.FileSystem.Download(nameOfScanFileF2, fileHS2);
                    System.Threading.Thread.Sleep(2000);

                    if (this.TopoCheckerPath != "")
                    {
                        // Both output streams are discarded here; only the exit code decides the
                        // result.
                        int tExitCode = this.TopoCheck(Path.Combine(this.TopoCheckerPath, "TopoCheckerCommandLine.exe"),
                            frequencyPath, this.TopoCheckerIniFile, out _, out _, fileHS, fileHS2);  // Topocheck
                        return tExitCode == 0;
                    }
                    log.Error("Download and TopoCheck: No TopoChecker path defined");
                    return false;
                }
                catch (Exception ex)
                {
                    // The frequency is logged in kHz with three decimals, for example 166.666.
                    log.Error(String.Format("Finish task 'Download and TopoCheck' {0:F3}kHz. {1}", this.ScanDomeFrequency / 1000, ex.Message));
                    return false;
                }
            }
        }
        #endregion

        /*******************************************************************/
        /// <param name="xzfFileNames">array with all the xzf files</param>
        /// <param name="pTopoCheckerExe">path to exe</param>
        /// <param name="pOutPutDir">output dir</param>
        /// <param name="tIniFileName">ini file name</param>
        public int TopoCheck(string pTopoCheckerExe, string pOutPutDir, string tIniFileName, out string stdout, out string stderr, params string[] xzfFileNames)
        {
            // Starts the external checker and blocks until it exits, then returns its exit code.
            // All scan files go after --scans, each in double quotes: two files a.tzf and b.tzf
            // become --scans "a.tzf" "b.tzf".
            using (Log4NetExt.ThreadContextPush("IP", this.Tornado.IPAddress.ToString()))
            using (Log4NetExt.ThreadContextPush("Serial", this.Tornado.ProductionNumberSerial()))
            {
                Process lProcess = new Process();
                //cmd-line: TopoCheckerCommandLine.exe --output "D:\MSATSAPI\DomeScanResults\166kHz" --scans "D:\MSATSAPI\DomeScanResults\166kHz/HS_N4_F1.xzf" "D:\MSATSAPI\DomeScanResults\166kHz/HS_N4_F2.xzf" --topo "D:\MSATSAPI\DomeScanResults\166kHz/TopocheckerX9.ini"
                lProcess.StartInfo = new ProcessStartInfo(pTopoCheckerExe, "--output \"" + pOutPutDir + "\" --scans \"" + String.Join("\" \"", xzfFileNames) + "\" --topo \"" + tIniFileName + "\"")
                {
                    CreateNoWindow = true,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    UseShellExecute = false,
                    WorkingDirectory = pOutPutDir
                };
                log.Debug(lProcess.StartInfo.FileName + " " + lProcess.StartInfo.Arguments);

                lProcess.Start();
                log.Debug("Wait for " + Path.GetFileNameWithoutExtension(lProcess.StartInfo.FileName) + " to exit.");
                // stderr is read asynchronously while stdout is read to its end, so a full stderr
                // pipe cannot block the child while this thread waits on stdout.
                var tStdErrTask = lProcess.StandardError.ReadToEndAsync();
                stdout = lProcess.StandardOutput.ReadToEnd();
                // Reached only after stdout has closed; WaitForExit then makes ExitCode readable.
                lProcess.WaitForExit();
                // .Result blocks until all of stderr has been read.
                stderr = tStdErrTask.Result;
                log.Debug(String.Format("{0} finished after {1:F0}s with exit code {2}", Path.GetFileNameWithoutExtension(lProcess.StartInfo.FileName), lProcess.TotalProcessorTime.TotalSeconds, lProcess.ExitCode));
                return lProcess.ExitCode;	// Returns 0 if ok. 1 for critical error, 2 for deviation exceeded.
            }
        }

        /*******************************************************************/
        /// <summary>
        /// Start a bat file to analyse the external laser data of the scann.
        /// </summary>
        /// <param name="path">Full path to the bat file.</param>
        /// <param name="Ip">IP Address of the instrument.</param>
        /// <param name="SerialNo">Serial number of the instrument.</param>
        /// <param name="pInPutDir">The directory to use as the working directory.</param>
        /// <returns>The exit code of the bat file.</returns>
        public int ExtLaserCheck(string path, string Ip, string SerialNo, string pInPutDir)
        {
            // Uses the passed IP and serial number as log context instead of the instrument's; the
            // serial number is used for nothing else.
            using (Log4NetExt.ThreadContextPush("IP", Ip))
            using (Log4NetExt.ThreadContextPush("Serial", SerialNo))
            {
                Process lProcess = new Process();
                // Passes the IP as -i and the input folder as -p, each in double quotes; the same
                // folder is also the working directory.
                lProcess.StartInfo = new ProcessStartInfo(path, "-i \"" + Ip + "\" -p \"" + (pInPutDir) + "\"")
                {
                    CreateNoWindow = true,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    UseShellExecute = false,
                    WorkingDirectory = pInPutDir
                };

                log.Info(lProcess.StartInfo.FileName + " " + lProcess.StartInfo.Arguments);
                lProcess.Start();
                log.Info("Wait for " + Path.GetFileNameWithoutExtension(lProcess.StartInfo.FileName) + " to exit.");
                // The same read pattern as TopoCheck: stderr is read asynchronously and stdout
                // synchronously.
                var tStdErrTask = lProcess.StandardError.ReadToEndAsync();
                log.Info(lProcess.StandardOutput.ReadToEnd());
                lProcess.WaitForExit();
                // stderr is logged at Error level on every run, even when it is empty.
                log.Error(tStdErrTask.Result);
                log.Info(String.Format("{0} finished with exit code {1}", Path.GetFileNameWithoutExtension(lProcess.StartInfo.FileName), lProcess.ExitCode));
                // The exit code is returned unchanged; the caller decides what values mean
                // success.
                return lProcess.ExitCode;
            }
        }
	}

	/*******************************************************************/
	public class DomeScanValues
	{
		/*******************************************************************/
		public DomeScanValues()
		{
			// A new instance reports success with no fail reason. FunctionTestDomeScan changes
			// ValuesOK and ImFailReason only when a scan fails.
			ValuesOK	= true;
			FailReason	= DOMESCAN_FAIL_REASON.NONE;
            FailCounter = 0;
            ImFailReason = FI_IM_FAIL_REASON.None;
			DownloadedFilePath = "";
		}

		//  public members
		/*******************************************************************/
		public bool		ValuesOK { get; set; } = true;
		/*******************************************************************/
		public DOMESCAN_FAIL_REASON FailReason { get; set; } = DOMESCAN_FAIL_REASON.NONE;
        /*******************************************************************/
        public int FailCounter { get; set; } = 0;
        /*******************************************************************/
        public FI_IM_FAIL_REASON ImFailReason { get; set; } = FI_IM_FAIL_REASON.None;
        /*******************************************************************/
        public string DownloadedFilePath { get; set; } = "";
	}
    /// <summary>
    /// Holds the parameters of one dome scan, sends them to the instrument as a scan request and
    /// blocks until the instrument reports that the scan has finished. ResetValues sets the
    /// defaults, and callers override single properties before each call.
    /// </summary>
    public class DomeScan : InstrumentProcedure
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The status values are cast from numbers. 0 is treated as success, 91 as a response to a
        /// started and still running scan, and 85 is the second state reported when a scan did not
        /// start.
        /// </summary>
        private const FI_STATE FiStateOk = (FI_STATE)0;
        private const FI_STATE FiStateScanRunning = (FI_STATE)91;
        private const FI_STATE FiStateNotStarted = (FI_STATE)85;
        /// <summary>
        /// FunctID of the event that reports the end of a scan.
        /// </summary>
        private const int ScanFinishedFunctId = 1100;

        /*******************************************************************/
        public double ScanDomeFrequency { get; set; }

        /*******************************************************************/
        public double ScanDomeVSpeed { get; set; }

        /*******************************************************************/
        public double ScanDomeHStart { get; set; }

        /*******************************************************************/
        public double ScanDomeHDelta { get; set; }

        /*******************************************************************/
        public double ScanDomeVStart { get; set; }

        /*******************************************************************/
        public double ScanDomeVDelta { get; set; }

        /*******************************************************************/
        public string ScanDomeOperator { get; set; }

        /*******************************************************************/
        public string ScanDomeOutputFile { get; set; }

        /// <summary>Downloaded Zipped-File depents on Filename ScanDomeOutputFile</summary>
        /*******************************************************************/
        public string DownloadedFilePath { get; set; }

        /// <summary>AppArgs as Application defined parameters</summary>
        /*******************************************************************/
        public string AppArgs { get; set; }

        /// <summary>Application (path) and (*.exe) to open a script file</summary>
        /*******************************************************************/
        public string AppFilePath { get; set; }

        /// <summary>
        /// Passed unchanged in the scan request; in ScanCheck a value of 0 also means the unit
        /// speed is not changed for the scan.
        /// </summary>
        public byte Interlace { get; set; }

        private TornadoInstrument Tornado { get; set; }

        /*******************************************************************/
        public DomeScan(TornadoInstrument pTornado) : base(pTornado)
        {
            this.Tornado = pTornado;
            // Every new instance starts from the defaults below.
            ResetValues();
        }

        /*******************************************************************/
        public void ResetValues()
        {
            // Defaults: 500000 frequency, a horizontal range of 0.5 rad, a vertical range of
            // 3.1416 rad and output file test.tzf; ScanCheck overrides most of them.
            ScanDomeFrequency = 500000;
            ScanDomeVSpeed = 41;
            ScanDomeHStart = 0;
            ScanDomeHDelta = 0.5;
            ScanDomeVStart = 0;
            ScanDomeVDelta = 3.1416;
            ScanDomeOperator = "";
            ScanDomeOutputFile = "test.tzf";
            DownloadedFilePath = "\\";
            AppArgs = "";
            AppFilePath = "";
            Interlace = 0;
        }

        /// <summary>
        /// Runs a dome scan on the instrument and waits until the scan has finished.
        /// </summary>
        /// <param name="values"></param>
        /// <param name="simulation"></param>
        public void FunctionTestDomeScan(out DomeScanValues values, bool simulation = false)
        {
            // Assigned first, so the caller's variable refers to this object even when the method
            // throws further down.
            values = new DomeScanValues
            {
                ValuesOK = true,
                ImFailReason = FI_IM_FAIL_REASON.None
            };
            this.Status = "FunctionTest DomeScan";

            // With simulation set, nothing is sent to the instrument and values stays at success.
            if (simulation)
            {
            }
            else
            {
                try
                {
                    // Horizontal angles are logged in gon, while the vertical start and range stay
                    // in radians.
                    log.Info(string.Format("Scan Dome ({0:F3}kHz, {1:F0}TR/s, {2:F4}gon, +{3:F4}gon, '{4}', '{5}' Interlace:{6} VeStart: {7}rad VeEnd:{8}rad)",
                        ScanDomeFrequency / 1000,
                        ScanDomeVSpeed,
                        Conversion.Rad2Gon(ScanDomeHStart),
                        Conversion.Rad2Gon(ScanDomeHDelta),
                        ScanDomeOperator,
                        ScanDomeOutputFile,
                        Interlace,
                        ScanDomeVStart,
                        ScanDomeVDelta));

                    // The handler stores the finish event and then signals, so the event is
                    // already set when WaitOne returns true.
                    AutoResetEvent tFinishedEvent = new AutoResetEvent(false);
                    ScanFinished_Evt tScanFinished = null;
                    FIWrapper.OnUnexpectedEvent tScanFinishedCallback = new FIWrapper.OnUnexpectedEvent(
                        delegate (object sender, SNPMasterMCPP.SNPFIMsg evt)
                        {
                            // Only the scan finished message from this instrument releases the
                            // wait; all other events are ignored.
                            if (sender == Tornado.FIIM && evt.FunctID == ScanFinishedFunctId)
                            {
                                tScanFinished = new ScanFinished_Evt(evt);
                                tFinishedEvent.Set();
                            }
                        }
                    );
                    ((FIWrapper.FIWrapper)Tornado.FIIM).OnUnexpectedEvent += tScanFinishedCallback;
                    try
                    {
                        // The output file name is joined with RemotePath; "/mnt/sdcard/" already
                        // ends in a slash, so HS_L2_F1.tzf becomes /mnt/sdcard/HS_L2_F1.tzf.
                        FScanDome_Res tScanRes = new FScanDome_Res(((FIWrapper.FIWrapper)Tornado.FIIM).ReqRes(
                            new FScanDome_Req(ScanDomeFrequency,
                                ScanDomeVSpeed,
                                ScanDomeHStart,
                                ScanDomeHDelta,
                                ScanDomeOperator,
                                Path.Combine(RemotePath, ScanDomeOutputFile),
                                Interlace,
                                "",
                                ScanDomeVStart,
                                ScanDomeVDelta,
                                0),
                            1000u, 25000u));

                        // A running status means the request was accepted and the result arrives
                        // later as an event; a plain success status returns at once without
                        // waiting.
                        if (tScanRes.Status == FiStateScanRunning)
                        {
                            // 1200 s, so up to 20 minutes for one face.
                            int tScanTimeoutS = 1200;
                            if (!tFinishedEvent.WaitOne(tScanTimeoutS * 1000))
                            {
                                // On timeout no finish event exists, so the fail reason from the
                                // request response is recorded.
                                values.ImFailReason = tScanRes.FailReason;
                                throw new TimeoutException(string.Format("Domescan timed out after {0}s.", tScanTimeoutS));
                            }
                            // The scan counts as successful only if the finish event reports
                            // status 0.
                            values.ValuesOK = tScanFinished.Status == FiStateOk;
                            if (!values.ValuesOK)
                            {
                                values.ImFailReason = tScanFinished.FailReason;
                                throw new CommunicationException(Loca.lize("Domescan failed: " + tScanFinished.FailReason.ToString()), tScanRes.Status, tScanFinished.Status);
                            }
                        }
                        else if (tScanRes.Status != FiStateOk)
                        {
                            // Any status other than running or success means the scan never
                            // started; the response's fail reason is recorded and 85 is reported
                            // as the second state.
                            values.ImFailReason = tScanRes.FailReason;
                            throw new CommunicationException(Loca.lize("Domescan did not start:") + tScanRes.FailReason.ToString(), tScanRes.Status, FiStateNotStarted);
                        }
                    }
                    finally
                    {
                        ((FIWrapper.FIWrapper)Tornado.FIIM).OnUnexpectedEvent -= tScanFinishedCallback;
                    }
                }
                catch (Exception ex)
                {
                    // Every failure, whether a timeout, a bad finish state or an error from the
                    // request, marks values as failed before it is rethrown to the caller.
                    values.ValuesOK = false;
                    log.Error(string.Format("FunctionTestDomeScan() on instrument: {0} Exception: {1} ", Tornado.ProductionNumber.ToString(), ex.Message));
                    throw;
                }
            }
        }

        /*******************************************************************/
        public static readonly string RemotePath = "/mnt/sdcard/";
    }

}
