/*
 * Uploads a firmware package to the instrument over SFTP, then runs the update through a
 * FITHUPDATE function-interface driver and waits for its completion event. FWUpdateViaSFTP opens
 * the connection through ConfigureSFTPConnection, which tries each password in turn, and uploads
 * to a directory chosen by instrument type. It then registers the driver, routing its unexpected
 * events to FWUpdateOnUpdateEvent, and sends an init request followed by an update request. After
 * that it blocks on a monitor until the handler flags completion. The handler and the waiter share
 * the _FWUpdateProgressing lock and two flags; Progress and StepDescription are fed first by the
 * upload callback and then by progress events.
 */
using System;
using System.Threading;
using System.IO;
using Brimeto.TJ.THFiWrapper;
using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.FileTransferWrapper;

namespace Brimeto.TJ.THProdApi
{
    public class FirmwareUpdate : InstrumentProcedure
    {
        private string mStepDescription;
        /// <summary>
        /// Every set raises OnPropertyChanged, even when the value is unchanged.
        /// </summary>
        public string StepDescription
        {
            get { return mStepDescription; }
            set
            {
                mStepDescription = value;
                OnPropertyChanged("StepDescription");
            }
        }

        public FirmwareUpdate(Instrument pInstrument, string pUserName, string[] pPasswords)
            : base(pInstrument)
        {
            mUserName = pUserName;
            mPasswords = pPasswords;
        }

        private AutoResetEvent _FWUpdateEvt = new AutoResetEvent(false);
        /// <summary>
        /// Lock object that the waiter holds while it sends the update request and then waits on;
        /// the handler pulses it after every event.
        /// </summary>
        private object _FWUpdateProgressing = new object();
        /// <summary>
        /// Both flags are cleared at the start of each FWUpdateViaSFTP call and set only by the
        /// handler on the TH-completed event.
        /// </summary>
        private bool _FWUpdateTHCompleted = false;
        private bool _FWUpdateTHFailed = false;

        /// <summary>
        /// Decodes each event by FunctID into its typed form and logs it. Only progress and
        /// TH-completed events change state; unmatched IDs are logged at debug level.
        /// </summary>
        private void FWUpdateOnUpdateEvent(object sender, SNPMasterMCPP.SNPFIMsg evt)
        {
            if (evt.FunctID == (int)FunctionInterfaceID.FI_IM_UPDATE_EVT) //20
            {
                Update_Evt _evt = new Update_Evt(evt);
                log.Info($"[FWUpdate] (Update) Program type: {_evt.PrgType}");
            }
            else if (evt.FunctID == (int)FunctionInterfaceID.FI_IM_UPDATE_PROGRESS_EVT) //209
            {
                Update_progress_Evt _evt = new Update_progress_Evt(evt);
                log.Info($"[FWUpdate] (Progress)   Maintask: {_evt.MainTaskProgress}  {_evt.MainTaskMesseges}");
                log.Info($"[FWUpdate] (Progress)    Subtask: {_evt.SubTaskProgress}  {_evt.SubTaskMesseges}");
                // Progress now follows the update's main task, replacing the upload percentage.
                Progress = _evt.MainTaskProgress;
                StepDescription = _evt.MainTaskMesseges;
            }
            else if (evt.FunctID == (int)FunctionInterfaceID.FI_IM_UPDATE_STATUS_EVT) //212
            {
                Update_Status_Evt _evt = new Update_Status_Evt(evt);
                log.Info($"[FWUpdate] (Status)         Unit: {_evt.UnitID}  [{_evt.Status}]");
            }
            else if (evt.FunctID == (int)FunctionInterfaceID.FI_IM_TH_STATUS_MESS_EVT) //205
            {
                TH_Status_mess_Evt _evt = new TH_Status_mess_Evt(evt);
                log.Info($"[FWUpdate] (Status message)  {_evt.UpdateEngineStatusMess}");
            }
            else if (evt.FunctID == (int)FunctionInterfaceID.FI_IM_TH_STATUS_TRACKER_EVT) //207
            {
                TH_Status_tracker_Evt _evt = new TH_Status_tracker_Evt(evt);
                log.Info($"[FWUpdate] (Update Status)  Update engine status: {_evt.UpdateEngineStatusTracker}");
            }
            else if (evt.FunctID == (int)FunctionInterfaceID.FI_IM_TH_EACH_UNIT_STATUS_EVT) //206
            {
                TH_each_unit_status_Evt _evt = new TH_each_unit_status_Evt(evt);
                log.Info($"[FWUpdate] (Unit Status)    Message: {_evt.EachUnitStatusMess}");
            }
            else if (evt.FunctID == (int)FunctionInterfaceID.FI_IM_TH_EACH_UNIT_STATUS_TRACKER_EVT) //208
            {
                TH_each_unit_status_tracker_Evt _evt = new TH_each_unit_status_tracker_Evt(evt);
                log.Info($"[FWUpdate] (Unit Status)    Unit: {_evt.EachUnitStatusTracker}");
            }
            else if (evt.FunctID == (int)FunctionInterfaceID.FI_IM_TH_FWUPDATE_LOG_MESS_EVT) //210
            {
                TH_fwupdate_log_mess_Evt _evt = new TH_fwupdate_log_mess_Evt(evt);
                log.Info($"[FWUpdate] (Logmessage)           {_evt.logmess}");
            }
            else if (evt.FunctID == (int)FunctionInterfaceID.FI_IM_UPDATE_COMPLETED_EVT) //21
            {
                Update_Completed_Evt _evt = new Update_Completed_Evt(evt);
                log.Info($"[FWUpdate] (Completed)      Program: {_evt.ProgramType}  Next: {_evt.NxtPrmType}");
            }
            else if (evt.FunctID == (int)FunctionInterfaceID.FI_IM_TH_UPDATE_COMPLETED_EVT) //213
            {
                TH_Update_Completed_Evt _evt = new TH_Update_Completed_Evt(evt);
                log.Info($"[FWUpdate] (THCompleted)    [{_evt.Status}]");
                // This is set whatever Status reports; a reported failure is recorded separately
                // so the waiter can treat it as a failed update.
                _FWUpdateTHFailed = _evt.Status != Common.FiWrapper.Common.FI_STATE.OK;
                _FWUpdateTHCompleted = true;
            }
            else
                log.Debug($"[FWUpdate] {evt.ToString()}");
            // Every event wakes the waiter, not only completion. The waiter then re-checks the
            // flag and starts a new 60 s wait, so a long update survives as long as events keep
            // arriving within each minute.
            lock (_FWUpdateProgressing)
                Monitor.PulseAll(_FWUpdateProgressing);
        }

        public void FWUpdateViaSFTP(string tLocalPath)
        {
            // The remote directory depends only on whether the instrument is a TornadoInstrument.
            var tRemotePath = (Instrument is TornadoInstrument) ?
                "/mnt/ramdisk/" :
                "/mnt/tmp/";
            var tFileName = Path.GetFileName(tLocalPath);
            FITHUPDATE tFWClass = null;
            try
            {
                Progress = 0;
                log.Info("[START] Firmware Update");
                // Cleared first so a completion left over from a previous run cannot end this
                // run's wait.
                _FWUpdateTHCompleted = false;
                _FWUpdateTHFailed = false;
                if (!File.Exists(tLocalPath))
                    throw new FileNotFoundException(string.Format(Loca.lize("The firmware package file {0} does not exist."), tLocalPath));
                var tFWFileSize = new FileInfo(tLocalPath).Length;
                StepDescription = "Übertrage '" + tFileName + "' ";
                ConfigureSFTPConnection(TimeSpan.FromSeconds(120),
                    new Action<ulong>(progress =>
                    {
                        // Upload percentage of the file size; for example, 2,500,000 bytes sent of
                        // 10,000,000 gives 25.
                        Progress = (int)(100.0 * progress / tFWFileSize);
                    }),
                    new FileUploadFinishedEventHandler(f => { log.Info("Finished upload '" + Path.Combine(tRemotePath, tFileName) + "'"); })
                );
                if (_SFTP != null && _SFTP.ConnectionEstablished)
                {
                    // An existing remote file is only logged and shown as 100 %; the upload still
                    // runs.
                    if (_SFTP.SFTPClient.Exists(Path.Combine(tRemotePath, tFileName)))
                    {
                        log.Warn("File '" + tFileName + "' already exists on instrument.");
                        Progress = 100;
                    }
                    _SFTP.FileUpload(tLocalPath, tRemotePath, tFileName);

                    // The driver is attached and registered before the handler is subscribed and
                    // requests are sent; the finally unsubscribes and unregisters it.
                    tFWClass = new FITHUPDATE((byte)SNPMasterMCPP.SNP_EI_TYPE.SNP_EI_TYPE_GDCIF);
                    tFWClass.AttachToSnpMasterFI(Instrument.FIIM);
                    tFWClass.RegisterAsFIDrv();
                    tFWClass.OnUnexpectedEvent += FWUpdateOnUpdateEvent;
                    var evt = new F_Init_THUpdate_Res(tFWClass.ReqRes(new F_Init_THUpdate_Req(Path.Combine(tRemotePath, tFileName))));
                    if (evt.Status != BuildState.OK)
                        throw new Exception(String.Format("Failed to initialize FW update. [{0}]", evt.Status));
                    // The lock is taken before the update request. A completion event that arrives
                    // before Monitor.Wait therefore cannot pulse until the wait has started. The
                    // loop also checks the flag first, so the event is not lost.
                    lock (_FWUpdateProgressing)
                    {
                        Progress = 0;
                        var evt2 = new F_Update_TH_Firmware_Res(tFWClass.ReqRes(new F_Update_TH_Firmware_Req(0)));
                        if (evt2.Status != BuildState.OK)
                            throw new Exception(String.Format("Failed to run FW update. [{0}]", evt2.Status));
                        // Monitor.Wait returns false only if 60 s pass without any pulse, which
                        // becomes a TimeoutException.
                        while (!_FWUpdateTHCompleted)
                            if (!Monitor.Wait(_FWUpdateProgressing, 60000))
                                throw new TimeoutException("Update timed out after 1 minute.");
                        if (_FWUpdateTHFailed)
                            throw new Exception("FW update reported a failure on completion.");
                        log.Info("[SUCCESS] Firmware Update");
                    }
                    log.Info("FW updated to " + tFileName);
                }
                else
                    throw new Exception("Could not establish SFTP connection to instrument.");
            }
            catch (Exception ex)
            {
                log.Error("[FAILED] Firmware Update: " + ex.Message + " " + ex.InnerException?.Message);
                // Logs the message and any inner message, then rethrows with the original stack.
                throw;
            }
            finally
            {
                // Runs on success and failure alike; Progress is forced to 100 even after an
                // error.
                _SFTP?.StopSFTPConnection();
                _SFTP?.Dispose();
                _SFTP = null;
                if (tFWClass != null)
                {
                    tFWClass.OnUnexpectedEvent -= FWUpdateOnUpdateEvent;
                    tFWClass.UnregisterAsFIDrv();
                }
                Progress = 100;
            }
        }

        private void OnFWUpdateFileTransferStatus(string FileTransferStatus)
        {
            log.Info(FileTransferStatus);
        }

        private void OnFWUpdateFileTransferProgress(ulong CurrentProgress)
        {
            FWUpdateFileTransferProgress(CurrentProgress);
        }

        private void FWUpdateFileTransferProgress(ulong CurrentProgress = 0)
        {
            Progress = (int)CurrentProgress;
        }

        void OnFWUpdateFileUploadFinished(object dummy, double[] TransferDetails)
        {
            log.Info("Dateiupload beendet.");
        }

        /// <summary>
        /// Tears down any earlier connection, then tries each password in order and keeps the first
        /// one for which StartSFTPConnection succeeds. Errors from each attempt are swallowed. No
        /// passwords, or no connected client at the end, results in an exception that is logged and
        /// rethrown.
        /// </summary>
        private void ConfigureSFTPConnection(TimeSpan Ts, Action<ulong> TransferProgress = null, FileUploadFinishedEventHandler UploadFinished = null, FileDownloadFinishedEventHandler DownloadFinished = null)
        {
            try
            {
                if (_SFTP != null)
                {
                    if (_SFTP.ConnectionEstablished)
                        _SFTP.StopSFTPConnection();
                    _SFTP.Dispose();
                    _SFTP = null;
                }
                foreach (var pw in mPasswords)
                {
                    try
                    {
                        _SFTP = new SFTPWrapper(Instrument.IPAddress.ToString(), mUserName, pw, OnFileTransferStatus);
                        _SFTP.StartSFTPConnection(Ts, TransferProgress, UploadFinished, DownloadFinished);
                        break;
                    }
                    catch (Exception)
                    {
                        //continue with next password
                    }
                }
                // An attempt that constructed the wrapper but failed to connect leaves _SFTP
                // non-null, so the IsConnected check is what rejects it.
                if (_SFTP == null || !_SFTP.SFTPClient.IsConnected)
                    throw new Exception("SFTPClient not connected!");
            }
            catch (Exception ex)
            {
                log.Error("Konnte SFTP Verbindung zum Instrument nicht konfigurieren. " + ex.Message);
                throw;
            }
        }

        private void OnFileTransferStatus(string FileTransferStatus)
        {
            log.Info("File transfer Status: " + FileTransferStatus);
        }
        private SFTPWrapper _SFTP;
        private string mUserName;
        /// <summary>
        /// Tried in array order by ConfigureSFTPConnection.
        /// </summary>
        private string[] mPasswords;
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
