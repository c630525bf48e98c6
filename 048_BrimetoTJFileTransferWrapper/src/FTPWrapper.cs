/*
 * Provides an FTP client that uploads local files and downloads remote files with FtpWebRequest,
 * reporting through events inherited from FileTransferBase. StartFTPConnection stores the caller's
 * handlers and attaches them to those events. FileUpload and FileDownload then build one request
 * per file, stream the bytes, and raise progress and finished events along the way. The Raise
 * overrides in FTPWrapper and FTPWrapperBase only forward to the base, so each event ends in
 * FileTransferBase's invocation. Both transfer methods set the shared ConnectionEstablished flag,
 * which also decides whether SubscribeEvents attaches or detaches handlers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;

namespace Brimeto.TJ.FileTransferWrapper
{
    public class FTPWrapper : FTPWrapperBase, IDisposable
    {
        /// <summary>
        /// Replaced by each new request, so after a multi-file upload it holds the request for the
        /// last file.
        /// </summary>
        public FtpWebRequest Req { get; private set; }

        /// <summary>
        /// Whole megabytes, truncated by ByteTo: a 5,000,000 byte file gives 4.
        /// </summary>
        public int FileSize { get; private set; }

        //Raise Event Wrapper Helper
        private StatusMsgChangedEventHandler Status { get; set; }
        /// <summary>
        /// Kept so SubscribeEvents can later remove the same delegate instances it added.
        /// </summary>
        private Action<UInt64> OnFileTransferProgress { get; set; }
        private FileUploadFinishedEventHandler OnFileUploadFinished { get; set; }
        private FileDownloadFinishedEventHandler OnFileDownloadFinished { get; set; }

        AsyncCallback OnFileUploadFinishedCallback { get; set; }
        AsyncCallback OnFileDownloadFinishedCallback { get; set; }
        
        /// <summary>
        /// Only stores credentials and the status handler; the handler is attached to
        /// StatusMsgChanged later, by StartFTPConnection.
        /// </summary>
        public FTPWrapper(string IPAddress, string Username, string UserPassword, StatusMsgChangedEventHandler Status = null)
        {
            this.IPAddress = IPAddress;
            this.Username = Username;
            this.UserPassword = UserPassword;
            this.Status = Status;
        }

        /// <summary>
        /// No network call happens here; it only wires handlers, so it must run before a transfer
        /// for the handlers to see its events.
        /// </summary>
        public void StartFTPConnection(Action<UInt64> OnFileTransferProgress = null,
            FileDownloadFinishedEventHandler OnFileDownloadFinished = null,
            FileUploadFinishedEventHandler OnFileUploadFinished = null,
            bool ShowStatusMsgs = false)
        {
            try
            {                
                this.OnFileTransferProgress = OnFileTransferProgress;
                this.OnFileDownloadFinished = OnFileDownloadFinished;
                this.OnFileUploadFinished = OnFileUploadFinished;

                SubscribeEvents();

                // The assignment stores the argument in ShowStatusMsgs, and the if then tests the
                // stored value.
                if (this.ShowStatusMsgs = ShowStatusMsgs)
                {
                    RaiseStatusMsgChangedEvt("Connected to device via FTP!");
                }
            }
            catch (Exception e)
            {
                throw new Exception("Exception in StartSFTPConnection", e);
            }
            
        }

        /// <summary>
        /// Attaches handlers when the flag is false and detaches them when it is true, then flips
        /// the flag. FileUpload and FileDownload also set the flag to true, so a call made after a
        /// transfer takes the detach branch.
        /// </summary>
        private void SubscribeEvents()
        {
            if (!ConnectionEstablished)
            {                
                if (Status != null)
                    this.StatusMsgChanged += Status;
                            
                this.FileTransferProgress += OnFileTransferProgress;
                this.FileUploadFinished += OnFileUploadFinished;
                this.FileDownloadFinished += OnFileDownloadFinished;
            }
            else
            {
                if (Status != null)
                    this.StatusMsgChanged -= Status;
                FileTransferProgress -= OnFileTransferProgress;
                FileUploadFinished -= OnFileUploadFinished;
                FileDownloadFinished -= OnFileDownloadFinished;
            }

            ConnectionEstablished = !ConnectionEstablished;
        }

        public void FileUpload(string LocalPath, List<string> Files, string RemotePath, int BlockDelayMS = 0)
        {            
            string strLastAction = "";
            // Slashes on both ends are stripped, and null becomes empty. "/logs/" becomes "logs";
            // an empty folder puts the file at the server root.
            string RemoteFolder = (RemotePath ?? "").Trim('/');
            try
            {
                // Each file gets its own request, stream and finished event, so the event fires
                // once per file.
                foreach (string FileName in Files)
                {
                    strLastAction = "Create FileStream";
                    // A backslash joins the folder and the name, and FileMode.Open throws if the
                    // file is absent; the outer catch wraps that with the last step name.
                    using (FileStream fs = new FileStream(LocalPath + @"\" + FileName, FileMode.Open))
                    {
                        TransferStartTime = DateTime.Now;

                        strLastAction = "Create Webrequest";
                        Req = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + IPAddress + "/" + (RemoteFolder.Length == 0 ? "" : RemoteFolder + "/") + FileName));
                        Req.Proxy = null;
                        Req.Credentials = new NetworkCredential(Username, UserPassword);
                        // The chained assignment sets UseBinary, KeepAlive and
                        // ConnectionEstablished all to true.
                        Req.UseBinary = Req.KeepAlive = ConnectionEstablished = true;
                        Req.Method = "STOR";

                        strLastAction = "Create FTPReqStream";
                        
                        // Despite the name, this holds the running byte count for the current
                        // file: after three full blocks it is 30720.
                        UInt64 LastProgressPercentage = 0;

                        using (Stream FTPReqStream = Req.GetRequestStream())
                        {
                            // 10 KB blocks; the last read may return fewer bytes, and only
                            // `length` bytes are written.
                            byte[] buffer = new byte[10 * 1024];
                            int length;
                            while ((length = fs.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                strLastAction = "FTPReqStream.Write";
                                FTPReqStream.Write(buffer, 0, length);
                                LastProgressPercentage += (ulong)length;
                                RaiseFileTransferProgressEvt(LastProgressPercentage);
                                // With the default of 0, the thread only yields; a larger value
                                // slows the upload by that many milliseconds per block.
                                Thread.Sleep(BlockDelayMS);
                            }
                        }
                        strLastAction = "Transfer done";
                        // The response is requested only after the request stream is closed, which
                        // completes the STOR.
                        using (var resp = Req.GetResponse() as FtpWebResponse)
                        {
                            double seconds = (DateTime.Now - TransferStartTime).TotalSeconds;                            
                            FileSize = ByteTo((int)fs.Length, FileUnit.MByte);
                            var TransferResult = new double[3];
                            TransferResult[0] = FileSize;
                            TransferResult[1] = seconds;
                            // Megabytes per second, with seconds as a double. 4 MB in 2.0 s gives
                            // 2.0, and a file under 1 MB reports 0.
                            TransferResult[2] = FileSize / seconds;
                            RaiseFileUploadFinishedEvt(TransferResult);
                        }
                    }
                }                
            }
            catch (WebException e)
            {
                // strLastAction names the step that failed, such as "FTPReqStream.Write", in the
                // wrapped message.
                throw new Exception("Exception in " + nameof(FileUpload) + " strLastAction: " + strLastAction + ": ",e);
            }
            catch (Exception e)
            {
                throw new Exception("Exception in " + nameof(FileUpload) + " strLastAction: " + strLastAction + ": ", e);
            }
        }

        /// <summary>
        /// Copies into the caller's stream from its current position. That stream must support
        /// Length, and it stays open for the caller.
        /// </summary>
        public void FileDownload(string RemoteFileToDownload, Stream pDestination)
        {
            try
            {
                TransferStartTime = DateTime.Now;

                Req = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + IPAddress + "/" + RemoteFileToDownload));
                Req.Proxy = null;
                Req.Credentials = new NetworkCredential(Username, UserPassword);
                Req.UseBinary = Req.KeepAlive = ConnectionEstablished = true;
                // Holds int.MinValue until the copy finishes, so a read during the download sees
                // that value rather than the previous file's size.
                FileSize = int.MinValue;
                Req.Method = "RETR";

                using (Stream respStream = Req.GetResponse().GetResponseStream())
                {
                    respStream.CopyTo(pDestination);

                    double seconds = (DateTime.Now - TransferStartTime).TotalSeconds;
                    // Length counts everything in the destination, including bytes that were there
                    // before the download.
                    FileSize = ByteTo((int)pDestination.Length, FileUnit.MByte);

                    var TransferResult = new double[3];
                    TransferResult[0] = FileSize;
                    TransferResult[1] = seconds;
                    TransferResult[2] = FileSize / seconds;
                    // The handler receives the destination with its position at the end of the
                    // copied data.
                    RaiseFileDownloadFinishedEvt(pDestination, TransferResult);
                }
            }
            catch (WebException)
            {
                // A bare throw rethrows with the original stack trace, so callers get the
                // WebException itself and not a wrapper as in FileUpload.
                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }
        


        protected override void RaiseStatusMsgChangedEvt(string Msg)
        {
            base.RaiseStatusMsgChangedEvt(Msg);
        }

        protected override void RaiseFileTransferProgressEvt(UInt64 progress)
        {
            base.RaiseFileTransferProgressEvt(progress);
        }

        protected override void RaiseFileUploadFinishedEvt(double[] TransferDetails = null)
        {
            base.RaiseFileUploadFinishedEvt(TransferDetails);
        }

        protected override void RaiseFileDownloadFinishedEvt(Stream File = null, double[] TransferDetails = null)
        {
            base.RaiseFileDownloadFinishedEvt(File, TransferDetails);
        }




        #region IDisposable Support
        /// <summary>
        /// Dispose only sets this flag; a second call finds it set and does nothing.
        /// </summary>
        private bool disposedValue = false; // To detect redundant calls

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion

    }

    /// <summary>
    /// Sits between FTPWrapper and FileTransferBase; its overrides pass each raise straight to the
    /// base.
    /// </summary>
    public abstract class FTPWrapperBase: FileTransferBase
    {
        protected override void RaiseStatusMsgChangedEvt(string Msg)
        {
            base.RaiseStatusMsgChangedEvt(Msg);
        }

        protected override void RaiseFileTransferProgressEvt(UInt64 progress)
        {
            base.RaiseFileTransferProgressEvt(progress);
        }

        protected override void RaiseFileUploadFinishedEvt(double[] TransferDetails = null)
        {
            base.RaiseFileUploadFinishedEvt(TransferDetails);
        }

        protected override void RaiseFileDownloadFinishedEvt(Stream File = null, double[] TransferDetails = null)
        {
            base.RaiseFileDownloadFinishedEvt(File, TransferDetails);
        }

        /// <summary>
        /// Public lock objects, one per transfer direction, for code that needs to serialize
        /// uploads or downloads on one instance.
        /// </summary>
        public readonly object _SyncLock_FileUpload = new object();
        public readonly object _SyncLock_FileDownload = new object();
    }
}
