/*
 * Drives one instrument model through the FI wrapper connection it inherits from Instrument. The
 * constructor builds the telescope light, EDM, zoom/focus, two cameras, tracker, plummet and
 * status light, and hands each one this instance. Most methods send one request through FIIM cast
 * to FIWrapper.FIWrapper, then compare the response Status with FI_STATE_RUN. Getters and
 * configuration setters throw on any other status, while the enable-style calls log a warning and
 * return false. Some features go through text console commands via SendConsoleAppCommand instead.
 * CheckForBattery reads ConsoleCmdLineLog after sending such a command.
 */
using log4net;
using System;
using System.Reflection;
using System.Threading;
using Brimeto.TJ.Common.FiWrapper;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper;
using Brimeto.TJ.THFiWrapper.IM;
using FIWrapper;

namespace Brimeto.TJ.THProdApi
{
    public class HurricaneInstrument : Instrument
    {
        /// <summary>
        /// One logger shared by all instances, named after the declaring type.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public HurricaneStatusLight StatusLight { get; private set; }
        public TelescopeLight TelescopeLight { get; private set; }
        public BrontesEDM EDM { get; private set; }
        public ZoomFocus ZoomFocus { get; private set; }
        public VisualCamera VisualCamera { get; private set; }
        public CameraBase TrackerCamera { get; private set; }
        public Tracker Tracker { get; private set; }
        public Plummet Plummet { get; private set; }

        // at this distance the parallax correction is neglectable
        public readonly double InfinityDistance = 10000000;

        public override int VStartOffset { get; } = 208700;
        public override int VMirroStartOffset { get; } = 1772000;
        public override int MemsStartOffset { get; } = 1910000;

        /// <summary>
        /// Instrument-specific configuration whose ToString adds one formatted line each for the
        /// telescope light, zoom/focus and EDM after the base text.
        /// </summary>
        public class HurricaneConfiguration : InstrumentConfiguration
        {
            public override string ToString()
            {
                string info = base.ToString();
                info += string.Format(VersionFormatString, "TelLight",
                    Configuration.TelLight_Status, Configuration.TelLight_FWVersion.ToString(), Configuration.TelLight_HWVersion, Configuration.TelLight_SerialNum);
                info += string.Format(VersionFormatString, "ZoomFocus",
                    Configuration.ZoomFocus_Status, Configuration.ZoomFocus_FWVersion.ToString(), Configuration.ZoomFocus_HWVersion, Configuration.ZoomFocus_SerialNum);
                // The EDM firmware version is printed with ToShortVersionString, while the other
                // two parts use plain ToString.
                info += string.Format(VersionFormatString, "EDM",
                    Configuration.EDM_Status, Configuration.EDM_FWVersion.ToShortVersionString(), Configuration.EDM_HWVersion, Configuration.EDM_SerialNum);
                return info;
            }
        }

        /// <summary>
        /// Passes a Hurricane FI implementation to the base class, so FIIM refers to it for every
        /// request this class sends.
        /// </summary>
        public HurricaneInstrument() : base(new Brimeto.TJ.THFiWrapper.IM.FIHurricaneIM())
        {
            TelescopeLight = new TelescopeLight(this);
            EDM = new BrontesEDM(this);
            ZoomFocus = new ZoomFocus(this);
            Configuration = new HurricaneConfiguration();
            StatusLight = new HurricaneStatusLight(this);
            // Camera 0 is the visual camera and prefers QQ capture mode; camera 1 below is the
            // tracker camera and prefers Q mode.
            VisualCamera = new VisualCamera(F_FI_IM_CAMNUM.FI_IM_CAMNUM_0, this)
            {
                PreferedResolution = F_FI_IM_CAPTURE_MODE.FI_IM_CAPTURE_MODE_QQ
            };
            TrackerCamera = new CameraBase(F_FI_IM_CAMNUM.FI_IM_CAMNUM_1, this)
            {
                PreferedResolution = F_FI_IM_CAPTURE_MODE.FI_IM_CAPTURE_MODE_Q
            };
            Tracker = new Tracker(this);
            Plummet = new Plummet(this);
        }

        private const byte CAMNUM_HUR_VISUAL = 0;
        private const byte CAMNUM_HUR_TRACKER = 1;

        /// <summary>
        /// The as-cast skips unregistering when FIIM is not an FIWrapper.FIWrapper, but
        /// base.Disconnect still runs in every case.
        /// </summary>
        public override void Disconnect()
        {
            (FIIM as FIWrapper.FIWrapper)?.UnregisterAsFIDrv();
            base.Disconnect();
        }

        /// <summary>
        /// The base class gets the context first, then each sub-object listed here, so their events
        /// can be raised on the same context.
        /// </summary>
        public override void SetSynchronizationContext(SynchronizationContext ctx)
        {
            base.SetSynchronizationContext(ctx);
            TelescopeLight.SetSynchronizationContext(ctx);
            EDM.SetSynchronizationContext(ctx);
            ZoomFocus.SetSynchronizationContext(ctx);
            VisualCamera.SetSynchronizationContext(ctx);
            TrackerCamera.SetSynchronizationContext(ctx);
            Plummet.SetSynchronizationContext(ctx);
        }

        /// <summary>
        /// Order matters: the 3 s wait runs before the base unlock handling, then the hold-position
        /// task is turned off, ASIC/FPGA neutral settings are applied, and last the validator task
        /// is started by console command.
        /// </summary>
        protected override void OnUnlock(object sender, EventArgs args)
        {
            Thread.Sleep(3000); // Hurricane more time to boot
            base.OnUnlock(sender, args);
            EnableHoldPositionTask(false);
            SetAsicFpgaNeutralSettings();
            SendConsoleAppCommand("tvna 1", 5000); // Aktivierung Validator Task mit Watchdog (192 / 0x000c0)
        }

        /// <summary>
        /// The instrument counts as active only if the base check passes and the telescope light,
        /// EDM and zoom/focus all report EFIState_RUN in the same configuration.
        /// </summary>
        public override bool IsActive(InstrumentConfiguration config)
        {
            return base.IsActive(config) &&
                config.Configuration.TelLight_Status == FGetConfiguration_Res.EFIState.EFIState_RUN &&
                config.Configuration.EDM_Status == FGetConfiguration_Res.EFIState.EFIState_RUN &&
                config.Configuration.ZoomFocus_Status == FGetConfiguration_Res.EFIState.EFIState_RUN;
        }

        /// <summary>
        /// Returns false instead of throwing on a non-RUN status. The request carries the permanent
        /// flag plus a fixed constant, and waits up to 40000 for the response.
        /// </summary>
        public virtual bool EraseLensPositionTable(bool permanent)
        {
            var status = new FCamCalibLensPosClearAll_Res((FIIM as FIWrapper.FIWrapper).ReqRes(new FCamCalibLensPosClearAll_Req(permanent, 423789847u), 40000));
            return status.Status == FI_STATE.FI_STATE_RUN;
        }


        /// <summary>
        /// Sends "tra 63", waits 2 s, then scans the collected console lines for a voltage. "trs
        /// 63" is sent in finally, so it follows even when parsing throws.
        /// </summary>
        public override bool CheckForBattery()
        {
            bool charged = false;

            try
            {
                if (FIIM != null && IsUnlocked)
                {
                    ConsoleCmdLineLog.Clear();
                    SendConsoleAppCommand("tra 63", 5000);   // 191 / 0x0bf
                    Thread.Sleep(2000);
                    lock (ConsoleCmdLineLog)
                    {
                        int i = 0;
                        while (i < ConsoleCmdLineLog.Count)
                        {
                            if (ConsoleCmdLineLog[i].Contains("IVolt"))
                            {
                                // With a line such as "IVolt:12345, EVolt", iStart skips the six
                                // characters "IVolt:" and lands on '1', and iEnd backs up two from
                                // 'E' to land on ','. The substring is therefore "12345".
                                int iStart = ConsoleCmdLineLog[i].IndexOf("IVolt") + 6;
                                // If "EVolt" is absent, IndexOf gives -1 and iEnd becomes -3.
                                // Substring then throws, the catch logs a warning, and the method
                                // reports no battery.
                                int iEnd = ConsoleCmdLineLog[i].IndexOf("EVolt") - 2;

                                string volt = ConsoleCmdLineLog[i].Substring(iStart, iEnd - iStart);
                                int powerVoltage = -1;
                                if (Int32.TryParse(volt, out powerVoltage))
                                {
                                    // Only 5000 up to 24999 counts as a battery. The log divides
                                    // as integers, so 12345 prints as 12V.
                                    if (powerVoltage >= 5000 && powerVoltage < 25000)
                                    {
                                        log.Info($"Battery found, voltage is {powerVoltage/1000}V");
                                        charged = true;
                                        break;
                                    }
                                }
                                else
                                    log.Debug($@"CheckForBattery: {ConsoleCmdLineLog[i]}");
                            }
                            i++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Warn($"Check4Battery: {ex.Message}!");
            }
            finally
            {
                SendConsoleAppCommand("trs 63", 5000);   // 191 / 0x0bf
            }

            if (!charged)
            {
                log.Info("Please insert the battery to get correct results from the service operation!");
            }
            return charged;
        }

        /// <summary>
        /// Builds the request from loose values and stamps it with DateTime.Now. The request
        /// constructor takes C, I, K before X0, Y0, so its argument order differs from this
        /// method's parameter list.
        /// </summary>
        public void ConfigureLensPosition(ushort tLutID, short ZMLensPos, short FSLensPos, float FocDist, float FocDistMin, float FocDistMax, float pPixelScaleVis, float pPixelScaleIR, double X0, double Y0, int C, int I, int K, double CK, double kappa, double phi, double Omega, double S0, double C0, double Z0, double K1, double K2, double K3, double K4, double K5, double K6, double K7)
        {
            ConfigureLensPosition(new FCamCalibLensPosSet_Req(tLutID, ZMLensPos, FSLensPos, FocDist, FocDistMin, FocDistMax, pPixelScaleVis, pPixelScaleIR, C, I, K, X0, Y0, CK, kappa, phi, Omega, S0, C0, Z0, K1, K2, K3, K4, K5, K6, K7, DateTime.Now));
        }

        /// <summary>
        /// Sends a ready-made lens-position entry and throws CommunicationException, naming the LUT
        /// index, unless the device answers RUN.
        /// </summary>
        public void ConfigureLensPosition(FCamCalibLensPosSet_Req tReq)
        {
            var status = new FCamCalibLensPosSet_Res((FIIM as FIWrapper.FIWrapper).ReqRes(tReq));

            if (status.Status != FI_STATE.FI_STATE_RUN)
                throw new CommunicationException($"Could not set lens position configuration at index [{tReq.LutID}].", status.Status);
        }

        public void ConfigureLensPosition2(FCamCalibLensPos2Set_Req tReq)
        {
            var status = new FCamCalibLensPos2Set_Res((FIIM as FIWrapper.FIWrapper).ReqRes(tReq));

            if (status.Status != FI_STATE.FI_STATE_RUN)
                throw new CommunicationException($"Could not set lens position configuration 2 at index [{tReq.LutID}].", status.Status);
        }

        /// <summary>
        /// Converts the enum to its ushort value and delegates to the numeric overload.
        /// </summary>
        public FCamCalibLensPosGet_Res GetLensPosition(Brimeto.TJ.THFiWrapper.IM.FI_IM_ZFLENSPOS tLutID)
        {
            return GetLensPosition((ushort)tLutID);
        }

        public FCamCalibLensPosGet_Res GetLensPosition(ushort tLutID)
        {
            // This request carries T_STATUS_RUN, whereas GetLensPosition2 sends T_STATUS_STOP.
            var status = new FCamCalibLensPosGet_Res((FIIM as FIWrapper.FIWrapper).ReqRes(new FCamCalibLensPosGet_Req(tLutID, T_Status.T_STATUS_RUN)));

            if (status.Status == FI_STATE.FI_STATE_RUN)
                return status;

            throw new CommunicationException($"Could not get lens position configuration at index [{tLutID}].", status.Status);
        }

        public FCamCalibLensPos2Get_Res GetLensPosition2(ushort tLutID)
        {
            var status = new FCamCalibLensPos2Get_Res((FIIM as FIWrapper.FIWrapper).ReqRes(new FCamCalibLensPos2Get_Req(tLutID, T_Status.T_STATUS_STOP)));

            if (status.Status == FI_STATE.FI_STATE_RUN)
                return status;

            throw new CommunicationException($"Could not get lens position configuration 2 at index [{tLutID}].", status.Status);
        }

        /// <summary>
        /// Allows up to 20000 for the response, and logs success only after a RUN status.
        /// </summary>
        public void StoreLensPositionTable()
        {
            var status = new FCamCalibLensPosStore_Res((FIIM as FIWrapper.FIWrapper).ReqRes(new FCamCalibLensPosStore_Req(), 20000));

            if (status.Status != FI_STATE.FI_STATE_RUN)
                throw new CommunicationException("Failed to store camera calibration table.", status.Status);

            log.Info("Stored camera calibration table.");
        }

        /// <summary>
        /// Returns how many lens-position entries the device reports supporting, or throws on any
        /// non-RUN status.
        /// </summary>
        public virtual uint GetLensPositionTableSize()
        {
            var status = new FCamCalibLensPosGetSupportedCount_Res((FIIM as FIWrapper.FIWrapper).ReqRes(new FCamCalibLensPosGetSupportedCount_Req()));

            if (status.Status == FI_STATE.FI_STATE_RUN)
                return status.CalibLensposCount;

            throw new CommunicationException("Could not get lens position table size.", status.Status);
        }
        
        /// <summary>
        /// Holds the IDs and upload times of the production, custom and service lens tables plus
        /// the last change. LastModificationTime is a string filled from the last-modify ID field.
        /// </summary>
        public class LensPositionTableInfo
        {
            public string ProductionID { get; set; }
            public DateTime ProductionUploadTime { get; set; }
            public string CustomID { get; set; }
            public DateTime CustomUploadTime { get; set; }
            public string ServiceID { get; set; }
            public DateTime ServiceUploadTime { get; set; }
            public string LastModificationTime { get; set; }
            public DateTime LastUploadTime { get; set; }
        }

        public virtual LensPositionTableInfo GetLensPositionTableInfo()
        {
            var status = new FCamCalibLensPosGetStatus_Res((FIIM as FIWrapper.FIWrapper).ReqRes(new FCamCalibLensPosGetStatus_Req()));

            if (status.Status == FI_STATE.FI_STATE_RUN)
                return new LensPositionTableInfo()
                {
                    ProductionID=status.LUTFILE_ID_PROD,
                    ProductionUploadTime = status.LUTFILE_UPLOADTIME_PROD,
                    CustomID = status.LUTFILE_ID_USER,
                    CustomUploadTime = status.LUTFILE_UPLOADTIME_USER,
                    ServiceID = status.LUTFILE_ID_SERV,
                    ServiceUploadTime = status.LUTFILE_UPLOADTIME_SERV,
                    LastModificationTime = status.LUTFILE_ID_LAST_MODIFY,
                    LastUploadTime = status.LUTFILE_UPLOADTIME_LAST_MODIFY
                };

            throw new CommunicationException("Could not get lens position table information.", status.Status);
        }

        /// <summary>
        /// A firmware answer of NOT_IMPLEMENTED only logs a warning, so callers can run against
        /// older firmware. Every other non-RUN status throws.
        /// </summary>
        public virtual void SetLensPositionTableInfo(FCamCalibLensPosSetStatus_Req.F_CAMCALIB_LENSPOS_SET_STATUS_LUT pCategory, string pFileId, DateTime pUploadTime)
        {
            log.Info($@"Schreibe LUT Tabelleninformation [{pCategory}]:{pFileId} ({pUploadTime.ToLongDateString()}).");
            var status = new FCamCalibLensPosSetStatus_Res((FIIM as FIWrapper.FIWrapper).ReqRes(new FCamCalibLensPosSetStatus_Req(pCategory, pFileId, pUploadTime)));
            if (status.Status == FI_STATE.FI_STATE_ERROR_NOT_IMPLEMENTED)
                log.Warn("Set lens position table information not supported by FW");
            else if (status.Status != FI_STATE.FI_STATE_RUN)
                throw new CommunicationException($"Could not set lens position table information [{pCategory}]:{pFileId} ({pUploadTime.ToString()}).", status.Status);
        }

        public virtual void SetLensPositionDistance(double distance)
        {
            var status = new FZoomFocusSetLensPos_Res((FIIM as FIWrapper.FIWrapper).ReqRes(new FZoomFocusSetLensPos_Req(distance)));
            // ERROR_NOT_SYNCHRON_CALLABLE counts as success here alongside RUN. Any other status
            // throws a plain Exception rather than CommunicationException.
            if (status.Status == FI_STATE.FI_STATE_RUN || status.Status == FI_STATE.FI_STATE_ERROR_NOT_SYNCHRON_CALLABLE)
                log.Info($"Zoom/Focus lens positions set to {distance}m.");
            else
                throw new Exception($"Could not set Zoom/Focus lens positions to {distance}m [{status?.Status}].");
        }

        /// <summary>
        /// Returns the object serial from the device, or throws when the status is not RUN.
        /// </summary>
        public virtual ushort GetTelescopeChassisSerial()
        {
            var status = new FGetObjSerial_Res((FIIM as FIWrapper.FIWrapper).ReqRes(new FGetObjSerial_Req()));
            if (status.Status != FI_STATE.FI_STATE_RUN)
                throw new CommunicationException($"Unable to read serial number of TelescopeChassis", status.Status);
            return status.OBJSerial;
        }

        /// <summary>
        /// Maps true to T_STATUS_RUN and false to T_STATUS_STOP. A failure is logged, not thrown,
        /// and the result is true only on RUN.
        /// </summary>
        public virtual bool EnableHoldPositionTask(bool enabled)
        {
            var str = (enabled ? "Enable" : "Disable") + " hold position task";
            log.Info(str);
            var res = new FPositionHoldTask_Res((FIIM as FIWrapper.FIWrapper).ReqRes(new FPositionHoldTask_Req(enabled ? T_Status.T_STATUS_RUN : T_Status.T_STATUS_STOP)));
            if (res.Status != FI_STATE.FI_STATE_RUN)
                log.Warn(str + " failed: " + res.Status.ToString());
            return res.Status == FI_STATE.FI_STATE_RUN;
        }

        /// <summary>
        /// Same pattern as EnableHoldPositionTask, applied to the capture Face2Flip setting.
        /// </summary>
        public virtual bool EnableFace2Flip(bool enabled)
        {
            var str = (enabled ? "Enable" : "Disable") + " Face2Flip";
            log.Info(str);
            var res = new FCaptureEnableFace2Flip_Res((FIIM as FIWrapper.FIWrapper).ReqRes(new FCaptureEnableFace2Flip_Req(enabled ? T_Status.T_STATUS_RUN : T_Status.T_STATUS_STOP)));
            if (res.Status != FI_STATE.FI_STATE_RUN)
                log.Warn(str + " failed: " + res.Status.ToString());
            return res.Status == FI_STATE.FI_STATE_RUN;
        }

        /// <summary>
        /// Waits up to 10000 for the response. A non-RUN answer is treated as unsupported or failed
        /// and only logged.
        /// </summary>
        public virtual bool SetAsicFpgaNeutralSettings()
        {
            var res = new FSetAsicfpgaNeutralSettings_Res((FIIM as FIWrapper.FIWrapper).ReqRes(new FSetAsicfpgaNeutralSettings_Req(), 10000));
            if (res.Status != FI_STATE.FI_STATE_RUN)
                log.Warn($"Set ASIC/FPGA neutral settings not supported or failed [{res.Status}]");
            else
                log.Info($"Set ASIC/FPGA neutral settings");

            return res.Status == FI_STATE.FI_STATE_RUN;
        }

        /// <summary>
        /// Sends a console command with 1 or 0 and a 5000 timeout. No result is checked.
        /// </summary>
        public virtual void EnableCameraCalibTemperatureCorrection(bool enable)
        {
            log.Info((enable ? "Enable" : "Disable") + " temperature correction of camera calibration");
            SendConsoleAppCommand($"cstc {(enable ? 1 : 0)}", 5000); // 282 / 0x11a
        }

        /// <summary>
        /// Turns the validator task on or off by console command. OnUnlock starts it through a
        /// different command, "tvna 1".
        /// </summary>
        public virtual void EnableValidatorTask(bool enable)
        {
            log.Info((enable ? "Enable" : "Disable") + " Validator task");
            SendConsoleAppCommand($"tvs {(enable ? 1 : 0)}", 5000); // 560 / 0x230
        }

        /// <summary>
        /// Like SetLensPositionTableInfo, NOT_IMPLEMENTED only warns, while any other non-RUN
        /// status throws CommunicationException.
        /// </summary>
        public virtual void ConfigureAutoStart(F_PLT_IM_AUTOSTART_PROCESS pProcs)
        {
            log.Info($"Configure autostart of [{pProcs}]");
            var res = new FSetAutostartProcess_Res((FIIM as FIWrapper.FIWrapper).ReqRes(new FSetAutostartProcess_Req(pProcs)));
            if (res.Status == FI_STATE.FI_STATE_ERROR_NOT_IMPLEMENTED)
                log.Warn($"Configuration of autostart procedures is not supported by this FW [{res.Status}]");
            else if (res.Status != FI_STATE.FI_STATE_RUN)
                throw new CommunicationException($"Configuration of autostart procedures failed.", res.Status);
        }

        /// <summary>
        /// Returns TempMems from the response, or throws a plain Exception carrying the status when
        /// it is not RUN.
        /// </summary>
        public virtual float GetHurMemsTAvgTemperature()
        {
            var res = new FHURGetMEMSTAvgTemp_Res((FIIM as FIWrapper.FIWrapper).ReqRes(new FHURGetMEMSTAvgTemp_Req(), 5000));
            if (res.Status == FI_STATE.FI_STATE_RUN)
            {
                return res.TempMems;
            }
            else
                throw new Exception($"GetHurMemsTAvgTemperature: {res.Status}");
        }

    }

    /// <summary>
    /// A plain holder for three settable float offsets, one each for X, Y and Z.
    /// </summary>
    public class TAZIMUCalibrate
    {
        public float OffsetGX { get; set; }
        public float OffsetGY { get; set; }
        public float OffsetGZ { get; set; }
    }
}
