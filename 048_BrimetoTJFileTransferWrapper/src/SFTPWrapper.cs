/*
 * Wraps an SSH.NET SftpClient and SshClient to connect to a host, list remote directories, upload,
 * download and delete files, and create or probe directories. StartSFTPConnection stores the
 * caller's timeout and handlers, attaches them to the base class events through SubscribeEvents,
 * then opens the SFTP client. StopSFTPConnection runs SubscribeEvents again to detach them and
 * then disconnects, so the two must be called alternately. Most transfers run synchronously on
 * SFTPClient, but the single-file FileUpload and FileDownload(string) start an asynchronous
 * transfer and block on WD until the matching callback sets it; those callbacks share
 * _TransferError, the transfer sizes and TransferStartTime with the waiting method. Most failures
 * are rethrown wrapped in a new exception naming the method, while DeleteFile, DirectoryExists and
 * CreateDirectory raise a status message and return false.
 */
namespace Brimeto.TJ.FileTransferWrapper
{
    using Renci.SshNet;
    using Renci.SshNet.Common;
    using Renci.SshNet.Sftp;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Net.Sockets;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Threading;

    /// <summary>
    /// Connection settings (IPAddress, Username, UserPassword, Protocoll), the two clients, Stream,
    /// TransferStartTime, ConnectionEstablished, the sync locks and the events and their raisers
    /// all come from the base class.
    /// </summary>
    public class SFTPWrapper : SFTPWrapperBase, IDisposable
    {
        /// <summary>
        /// Starts unsignaled; the transfer callbacks set it in their finally block and the blocking
        /// FileUpload and FileDownload(string) wait on it. Because it is an AutoResetEvent, a
        /// successful wait resets it, so one Set releases one waiting call.
        /// </summary>
        public AutoResetEvent WD { get; set; } = new AutoResetEvent(false);
        /// <summary>
        /// Longest time the blocking single-file transfers wait for their callback;
        /// StartSFTPConnection overwrites the 30-second default with its argument.
        /// </summary>
        public TimeSpan WDTimeOut { get; set; } = TimeSpan.FromSeconds(30);

        /// <summary>
        /// Applied as SFTPClient.BufferSize for every file in the list upload. FileDownload(string)
        /// overwrites it with the size of the file it fetches, so a later list upload uses that
        /// size instead of 1024.
        /// </summary>
        public int BufferSize { get; private set; } = 1024;


        public SFTPWrapper() { }

        /// <summary>
        /// Only stores the credentials and the optional status handler; no connection is opened
        /// until StartSFTPConnection or StartSshConnection runs.
        /// </summary>
        public SFTPWrapper(string IPAddress, string Username, string UserPassword, StatusMsgChangedEventHandler Status = null)
        {
            this.IPAddress = IPAddress;
            this.Username = Username;
            this.UserPassword = UserPassword;
            this.Status = Status;
        }

        /// <summary>
        /// This override and the two below only forward to the base implementations unchanged.
        /// </summary>
        protected override void RaiseStatusMsgChangedEvt(string Msg)
        {
            base.RaiseStatusMsgChangedEvt(Msg);
        }

        protected override void RaiseFileUploadFinishedEvt(double[] TransferDetails = null)
        {
            base.RaiseFileUploadFinishedEvt(TransferDetails);
        }

        protected override void RaiseFileDownloadFinishedEvt(Stream File, double[] TransferDetails = null)
        {
            base.RaiseFileDownloadFinishedEvt(File, TransferDetails);
        }

        // Variables
        private int _FileToUploadSize;
        /// <summary>
        /// Byte count stored by FileDownload(string) before its transfer starts and read by the
        /// download callback for the megabyte figure; _FileToUploadSize plays the same role for the
        /// blocking upload.
        /// </summary>
        private int _FileToDownloadSize;
        /// <summary>
        /// Set by a completion callback when the End call throws, cleared before each blocking
        /// transfer starts, and rethrown by the waiting method after WD is signaled.
        /// </summary>
        private Exception _TransferError;

        // Properties
        private StatusMsgChangedEventHandler Status { get; set; }
        /// <summary>
        /// Passed as the progress callback to BeginUploadFile and BeginDownloadFile, which report
        /// the bytes transferred so far.
        /// </summary>
        private Action<ulong> OnFileTransferProgress { get; set; }
        private FileUploadFinishedEventHandler OnFileUploadFinished { get; set; }
        private FileDownloadFinishedEventHandler OnFileDownloadFinished { get; set; }
        /// <summary>
        /// These two point at FileTransferToRemoteFinished and FileTransferToLocalFinished only
        /// after StartSFTPConnection has run; before that they are null, so a blocking transfer
        /// gets no completion callback and can end only by timeout.
        /// </summary>
        private AsyncCallback OnFileUploadFinishedCallback { get; set; }
        private AsyncCallback OnFileDownloadFinishedCallback { get; set; }

        #region Public Methods

        /// <summary>
        /// Description:
        /// Starts the SFTP connection to the host.
        /// </summary>
        /// <exception cref="Exception">Exception</exception>
        public void StartSFTPConnection(TimeSpan WDTimeOut, Action<ulong> OnFileTransferProgress = null, FileUploadFinishedEventHandler OnFileUploadFinished = null, FileDownloadFinishedEventHandler OnFileDownloadFinished = null, bool ShowStatusMsgs = false)
        {
            try
            {
                base.ShowStatusMsgs = ShowStatusMsgs;

                // Timeout
                this.WDTimeOut = WDTimeOut;

                // Event setup
                this.OnFileTransferProgress = OnFileTransferProgress;
                this.OnFileUploadFinished = OnFileUploadFinished;
                this.OnFileDownloadFinished = OnFileDownloadFinished;

                // Asnynchron methods callbacks
                OnFileUploadFinishedCallback = FileTransferToRemoteFinished;
                OnFileDownloadFinishedCallback = FileTransferToLocalFinished;

                // Attaches the handlers only when ConnectionEstablished is false on entry; a
                // second start without a stop in between detaches them instead, because
                // SubscribeEvents toggles.
                SubscribeEvents();


                // Setup SFTP pipeline
                SFTPClient = new SftpClient(IPAddress, Int32.Parse(Protocoll), Username, UserPassword);
                SFTPClient.Connect();

                // Reads the base ShowStatusMsgs assigned at the top of this method.
                if (this.ShowStatusMsgs)
                {
                    RaiseStatusMsgChangedEvt($"Connected to device via SFTP!");
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a refused Connect, is rethrown with the original as
                // InnerException.
                throw new Exception($"Exception in StartSFTPConnection", ex);
            }
        }

        /// <summary>
        /// Description:
        /// Stops the SFTP connection.
        /// </summary>
        /// <exception cref="Exception">Exception</exception>
        public void StopSFTPConnection()
        {
            try
            {
                // With ConnectionEstablished left true by StartSFTPConnection, this call detaches
                // the handlers and sets the flag back to false before the disconnect.
                SubscribeEvents();


                // Stop pipeline
                SFTPClient.Disconnect();


                if (ShowStatusMsgs)
                {
                    RaiseStatusMsgChangedEvt($"Disconnected from device!");
                }
            }
            catch (Exception ex)
            {
                throw new Exception($"Exception in StopSFTPConnection", ex);
            }
        }

        /// <summary>
        /// Attaches or detaches the stored handlers depending on ConnectionEstablished, then flips
        /// the flag, so the flag tracks subscription state rather than the socket. Adding or
        /// removing a null delegate leaves a C# event unchanged, so the upload and download lines
        /// work even when no handler was supplied.
        /// </summary>
        private void SubscribeEvents()
        {
            // Subscribe events
            if (!ConnectionEstablished)
            {
                // Events
                if (Status != null)
                {
                    StatusMsgChanged += Status;
                }

                FileUploadFinished += OnFileUploadFinished;
                FileDownloadFinished += OnFileDownloadFinished;
            }

            // Unsubscribe events
            else
            {
                if (Status != null)
                {
                    StatusMsgChanged -= Status;

                }

                FileUploadFinished -= OnFileUploadFinished;
                FileDownloadFinished -= OnFileDownloadFinished;
            }

            ConnectionEstablished = !ConnectionEstablished;
        }

        /// <summary>
        /// Description:
        /// Starts the Ssh connection to the host.
        /// </summary>
        /// <exception cref="Exception">Exception</exception>
        public void StartSshConnection(ControlStatusMsgEventHandler Status, bool ShowStatusMsgs = false)
        {
            try
            {
                // Setup Ssh pipeline
                SshClient = new SshClient(IPAddress, Username, UserPassword);
                SshClient.Connect();
                

                // Reads the base flag last assigned by StartSFTPConnection, or its default if that
                // never ran.
                if (this.ShowStatusMsgs)
                {
                    RaiseStatusMsgChangedEvt($"Connected to device via Ssh!");
                }
            }
            catch (Exception ex)
            {
                throw new Exception($"Exception in StartSshConnection", ex);
            }
        }

        /// <summary>
        /// Description:
        /// Stops the Ssh connection.
        /// </summary>
        /// <exception cref="Exception">Exception</exception>
        public void StopSshConnection()
        {
            // StartSshConnection must have run first; otherwise the null SshClient fails here and
            // the error is wrapped like any other.
            try
            {
                //Stop pipeline
                SshClient.Disconnect();



                if (ShowStatusMsgs)
                {
                    RaiseStatusMsgChangedEvt($"Disconnected from Ssh Host Host!");
                }
            }
            catch (Exception ex)
            {
                throw new Exception($"Exception in StopSshConnection", ex);
            }
        }

        /// <summary>
        /// Description:
        /// Returns a file or directory list of a given directory..
        /// </summary>
        /// <exception cref="ArgumentException">ArgumentException</exception>
        /// <exception cref="Exception">Exception</exception>
        public List<string> GetDirectoryFileList(string Directory, List<string> Ignore = null, bool IsDirectory = true)
        {
            List<string> DirectoryList = new List<string>();

            try
            {
                // ArgumentNullException derives from ArgumentException, so this lands in the first
                // catch and leaves the method as an ArgumentException with this one inside.
                if (SFTPClient == null)
                {
                    throw new ArgumentNullException($"SFTP Client not instantiated!");
                }

                DirectoryList = new List<string>();
                List<string> Files;

                // Read files only
                if (!IsDirectory)
                {
                    // With IsDirectory false only entries whose IsDirectory flag is false are
                    // kept; with true, files and directories both pass.
                    Files = SFTPClient.ListDirectory(Directory)
                                                    .ToList()
                                                    .Where(f => !f.IsDirectory)
                                                    .Select(LD => LD.Name).ToList();
                }

                // Read files and directories
                else
                {
                    Files = SFTPClient.ListDirectory(Directory)
                                                    .ToList()
                                                    .Select(LD => LD.Name).ToList();
                }

                // SSH.NET listings include "." and "..", which are always dropped; any other name
                // is dropped if it contains an Ignore entry as a substring. Example: Ignore
                // {".bak"} drops "a.bak" and "b.bak.old" but keeps "c.txt"; an empty string in
                // Ignore drops every name because Contains("") is true.
                foreach (string File in Files)
                {
                    bool MustEscape = false;

                    // Escape ".", ".."
                    if (File == "." || File == "..")
                    {
                        MustEscape = true;
                    }

                    // Check additional escapes
                    else
                    {
                        // A null Ignore is treated as an empty list, so only the dot entries are
                        // filtered.
                        foreach (string ignore in Ignore ?? new List<string>())
                        {
                            if (File.Contains(ignore))
                            {
                                MustEscape = true;
                                break;
                            }
                        }
                    }

                    if (!MustEscape)
                    {
                        DirectoryList.Add(File);
                    }
                }
            }
            catch (ArgumentException ex)
            {
                throw new ArgumentException($"ArgumentException in GetDirectoryFileList", ex);
            }
            catch (Exception ex)
            {
                throw new Exception($"Exception in GetDirectoryFileList", ex);
            }

            // Holds bare names in listing order, not full paths.
            return DirectoryList;
        }

        /// <summary>
        /// Description:
        /// Upload files to sftp.
        /// </summary>
        /// <exception cref="ArgumentException">ArgumentException</exception>
        /// <exception cref="Exception">Exception</exception>
        public void FileUpload(string LocalPath,
                               List<string> Files,
                               string RemotePath)
        {
            try
            {
                if (SFTPClient == null)
                {
                    throw new ArgumentNullException($"SFTP Client not instantiated!");
                }

                
                // Changing the working directory lets UploadFile take the bare file name as a path
                // relative to RemotePath; the client stays in that directory after this method
                // returns.
                SFTPClient.ChangeDirectory(RemotePath);
                
                foreach (var file in Files)
                {
                    // The local path is joined with a backslash, so LocalPath is expected without
                    // a trailing separator. FileMode.Open throws for a missing file, and files
                    // uploaded earlier in the loop stay on the server.
                    using (var localFile = new FileStream(LocalPath + @"\" + file, FileMode.Open))
                    {
                        SFTPClient.BufferSize = (uint)BufferSize;
                        SFTPClient.UploadFile(localFile, file);
                    }
                }

                if (ShowStatusMsgs)
                {
                    // Reports the requested count and is reached only if every upload in the loop
                    // succeeded.
                    RaiseStatusMsgChangedEvt($"{Files.Count} file[s] uploaded!");
                }
            }
            catch (ArgumentException ex)
            {
                throw new ArgumentException($"ArgumentException in UploadSFTPFile", ex);
            }
            catch (Exception ex)
            {
                throw new Exception($"Exception in UploadSFTPFile", ex);
            }
        }

        /// <summary>
        /// Description:
        /// Downloads files from sftp. Can take a ignore list of strings. [!!! NOT TESTED !!!]
        /// </summary>
        /// <exception cref="ArgumentException">ArgumentException</exception>
        /// <exception cref="Exception">Exception</exception>
        public void FileDownload(string RemotePath,
                                 List<string> Files,
                                 string LocalPath,
                                 string[] IgnoreStrings = null)
        {
            try
            {
                if (SFTPClient == null)
                {
                    throw new ArgumentNullException($"SFTP Client not instantiated!");
                }

                //Exclude
                if (Files == null)
                {
                    // Filter certain file names using string contains. If the string list is empty, 
                    // it will not filter and continues
                    foreach (var remotefile in (from name in SFTPClient.ListDirectory(RemotePath).Select(f => f.Name)
                                                where name != "." && name != ".." && !(IgnoreStrings ?? new string[0]).Any(name.Contains)
                                                select name).ToList())
                    {
                        // Reached when Files is null: every listed name except ".", ".." and those
                        // containing any IgnoreStrings entry is fetched. GetLocalFilePath rejects
                        // names with a directory part, and its IOException is wrapped by the
                        // general catch. Paths are joined by plain concatenation, so RemotePath
                        // and LocalPath need their trailing separator, e.g. "/logs/" + "a.txt".
                        using (var outputFile = File.Create(GetLocalFilePath(LocalPath, remotefile)))
                        {
                            SFTPClient.DownloadFile(RemotePath + remotefile, outputFile);
                        }
                    }
                }

                //Include
                else
                {
                    // With an explicit list IgnoreStrings is not applied and each name is used as
                    // given for both the remote and the local path.
                    foreach (var remotefile in Files)
                    {
                        using (var outputFile = File.Create(LocalPath + remotefile))
                        {
                            SFTPClient.DownloadFile(RemotePath + remotefile, outputFile);
                        }
                    }
                }
            }
            catch (ArgumentException ex)
            {
                throw new ArgumentException($"ArgumentException in DownloadSFTPFile", ex);
            }
            catch (Exception ex)
            {
                throw new Exception($"Exception in DownloadSFTPFile", ex);
            }
        }

        /// <summary>
        /// Same list download as the overload above but timed. C# prefers the candidate that needs
        /// no default arguments, so a call with exactly these three arguments binds here rather
        /// than to the overload taking IgnoreStrings. A null list throws instead of downloading the
        /// whole directory.
        /// </summary>
        public TimeSpan FileDownload(string RemotePath,
                                    List<string> Files,
                                    string LocalPath)
        {
            Stopwatch sw;
            // Download all files from 
            try
            {
                if (SFTPClient == null)
                {
                    throw new Exception($"SFTP Client not instantiated!");
                }

                if (Files == null)
                {
                    throw new Exception($"File list is empty!");
                }


                // The Stopwatch covers only the transfers, not the argument checks; the elapsed
                // time is returned only when every file succeeded, since any failure throws.
                sw = new Stopwatch();
                sw.Start();
                foreach (var remotefile in Files)
                {
                    using (var outputFile = File.Create(LocalPath + remotefile))
                    {
                        SFTPClient.DownloadFile(RemotePath + remotefile, outputFile);
                    }
                }
                sw.Stop();
            }
            catch (Exception ex)
            {
                throw new Exception($"Exception in DownloadSFTPFile", ex);
            }

            return sw.Elapsed;
        }

        /// <summary>
        /// Description:
        /// Downloads all files from sftp.
        /// </summary>
        /// <exception cref="ArgumentException">ArgumentException</exception>
        /// <exception cref="Exception">Exception</exception>
        public void FileDownload(string RemotePath,
                                 string LocalPath)
        {
            try
            {
                if (SFTPClient == null)
                {
                    throw new ArgumentNullException($"SFTP Client not instantiated!");
                }


                // Filter all file names
                foreach (var remotefile in SFTPClient.ListDirectory(RemotePath)
                    .Where(s => !new List<string> { ".", "..", "lastbootlogbackup" }.Contains(s.Name)).Select(f => f.Name).ToList())
                {
                    using (var outputFile = File.Create(GetLocalFilePath(LocalPath, remotefile)))
                    {
                        SFTPClient.DownloadFile(RemotePath + remotefile, outputFile);
                    }
                }
            }
            catch (ArgumentException ex)
            {
                throw new ArgumentException($"ArgumentException in DownloadSFTPFile", ex);
            }
            catch (Exception ex)
            {
                throw new Exception($"Exception in DownloadSFTPFile", ex);
            }
        }


        /// <summary>
        /// Accepts only names without a directory part: Path.GetFileName("sub/x.log") returns
        /// "x.log", which differs, so it throws, while "x.log" passes and becomes LocalPath +
        /// "x.log". Empty names, "." and ".." are rejected too.
        /// </summary>
        private static string GetLocalFilePath(string LocalPath, string RemoteFileName)
        {
            if (string.IsNullOrEmpty(RemoteFileName) || RemoteFileName == "." || RemoteFileName == ".." ||
                Path.GetFileName(RemoteFileName) != RemoteFileName)
            {
                throw new IOException($"Remote file name '{RemoteFileName}' is not a plain file name!");
            }

            return LocalPath + RemoteFileName;
        }

        /// <summary>
        /// Description:
        /// Downloads a single file from sftp.
        /// </summary>
        /// <exception cref="ArgumentException">ArgumentException</exception>
        /// <exception cref="Exception">Exception</exception>
        public void FileDownload(string RemotFile,
                                 int FileSizeInByte,
                                 out MemoryStream OutputStream)
        {
            // Assigned first so the out parameter is definitely set on every path, including the
            // one where the client check throws.
            OutputStream = null;
            try
            {
                if (SFTPClient == null)
                {
                    throw new ArgumentNullException($"SFTP Client not instantiated!");
                }

                // FileSizeInByte is only the initial capacity, and the stream grows if the file is
                // larger; a negative value throws ArgumentOutOfRangeException, which is wrapped as
                // ArgumentException. After the download the stream position sits at the end, so a
                // reader must rewind it.
                OutputStream = new MemoryStream(FileSizeInByte);
                SFTPClient.DownloadFile(RemotFile, OutputStream);
            }
            catch (ArgumentException ex)
            {
                throw new ArgumentException($"ArgumentException in FileDownload", ex);
            }
            catch (Exception ex)
            {
                throw new Exception($"Exception in FileDownload", ex);
            }
        }

        /// <summary>
        /// Description:
        /// Downloads a single file from sftp.
        /// </summary>
        /// <exception cref="ArgumentException">ArgumentException</exception>
        /// <exception cref="Exception">Exception</exception>
        public MemoryStream FileDownload(string RemotFile,
                                         int FileSizeInByte)
        {
            // Same transfer as the out overload, but the stream is returned and only when no
            // exception occurred.
            MemoryStream OutputStream = null;
            try
            {
                if (SFTPClient == null)
                {
                    throw new ArgumentNullException($"SFTP Client not instantiated!");
                }

                OutputStream = new MemoryStream(FileSizeInByte);
                SFTPClient.DownloadFile(RemotFile, OutputStream);
            }
            catch (ArgumentException ex)
            {
                throw new ArgumentException($"ArgumentException in FileDownload", ex);
            }
            catch (Exception ex)
            {
                throw new Exception($"Exception in FileDownload", ex);
            }

            return OutputStream;
        }


        /// <summary>
        /// Description:
        /// Deletes files.
        /// </summary>
        public bool DeleteFile(string Location, List<string> FilesToDelete)
        {
            bool Result = false;
            try
            {
                // Deletes in list order and stops at the first failure; files deleted before it
                // stay deleted and false is returned. Location is prefixed by plain concatenation,
                // so it needs a trailing "/". A null list or an unconnected client also ends in
                // the catch and gives false.
                FilesToDelete.ForEach(file => SFTPClient.DeleteFile(Location + file));
                Result = true;
            }
            catch (Exception ex)
            {
                RaiseStatusMsgChangedEvt($"Exception in DeleteFile, Msg: {ex}");
            }
            return Result;
        }


        /// <summary>
        /// Description:
        /// Checks whether a directory exists.
        /// </summary>
        public bool DirectoryExists(string Directory)
        {
            bool Result = false;
            try
            {
                // False means either that the path is missing or that the check itself failed; the
                // two differ only in whether the status message below is raised.
                Result = SFTPClient.Exists(Directory);
            }
            catch (Exception ex)
            {
                RaiseStatusMsgChangedEvt($"Exception in Exists, Msg: {ex}"); ;
            }
            return Result;
        }


        /// <summary>
        /// Description:
        /// Creates a directory.
        /// </summary>
        public bool CreateDirectory(string Directory)
        {
            bool Result = false;
            try
            {
                // True only when CreateDirectory did not throw; any refusal by the server, or a
                // missing client, yields false plus a status message.
                SFTPClient.CreateDirectory(Directory);
                Result = true;
            }
            catch (Exception ex)
            {
                RaiseStatusMsgChangedEvt($"Exception in CreateDirectory, Msg: {ex}");
            }
            return Result;
        }

        /// <summary>
        /// Description:
        /// Uploads a file with a background worker. If the sftp client is null an exception
        /// is thrown.
        /// </summary>
        public bool FileUpload(string LocalFileToUploadIncludingPath,
                               string RemotePath,
                               string RemoteFileName,
                               bool CanOverride = true)
        {
            bool Result = false;
            try
            {
                TransferStartTime = DateTime.Now;
                // WD is reset and _TransferError cleared before the transfer starts, so a signal
                // or error left by an earlier timed-out transfer cannot satisfy this wait.
                WD.Reset();
                _TransferError = null;

                // The whole file is read into memory; its length feeds the megabyte figure in the
                // callback.
                byte[] FileStream = File.ReadAllBytes(LocalFileToUploadIncludingPath);
                _FileToUploadSize = FileStream.Length;
                MemoryStream FileToUpload = new MemoryStream(FileStream);

                // Starts the asynchronous upload to RemotePath + RemoteFileName joined by plain
                // concatenation; CanOverride is passed as the overwrite flag, and the state
                // argument is null because the callback does not use it.
                SFTPClient.BeginUploadFile(FileToUpload, RemotePath + RemoteFileName, CanOverride,
                                     OnFileUploadFinishedCallback, null, OnFileTransferProgress);

                // Blocks the calling thread for up to WDTimeOut; a timeout does not cancel the
                // transfer, and its callback may still run and set WD later.
                if (!WD.WaitOne(WDTimeOut))
                {
                    throw new Exception($"FileUpload ran into timeout!");
                }

                // Rethrows the callback's exception on this thread, where the catch below wraps it
                // once more.
                if (_TransferError != null)
                {
                    throw _TransferError;
                }

                Result = true;
            }
            catch (Exception ex)
            {
                throw new Exception($"Exception in FileUpload", ex);
            }

            // Result is only returned as true; every failure throws instead.
            return Result;
        }

        /// <summary>
        /// Description:
        /// Downloads a file from a remote path to local with a background woker. Raises an event when finished that
        /// a file is downloaded so it can be written. If the sftp client is null an exception is thrown.
        /// </summary>
        public void FileDownload(string RemoteFileToDownloadIncludingPath)
        {
            try
            {
                WD.Reset();
                _TransferError = null;
                // The size is queried first to size the buffer and the megabyte figure; Get throws
                // if the remote path does not exist.
                _FileToDownloadSize = (int)SFTPClient.Get(RemoteFileToDownloadIncludingPath).Length;
                // Assigns the file size to BufferSize and uses the same value as the stream's
                // initial capacity; the base Stream is replaced on every call and later handed to
                // the download-finished event.
                Stream = new MemoryStream(BufferSize = _FileToDownloadSize);

                // Taken after the size query so the reported rate covers only the transfer.
                TransferStartTime = DateTime.Now;
                SFTPClient.BeginDownloadFile(RemoteFileToDownloadIncludingPath, Stream,
                                             OnFileDownloadFinishedCallback, null, OnFileTransferProgress);

                if (!WD.WaitOne(WDTimeOut))
                {
                    throw new Exception($"FileDownload ran into timeout!");
                }

                if (_TransferError != null)
                {
                    throw _TransferError;
                }
            }
            catch (Exception ex)
            {
                throw new Exception($"Exception in FileDownload", ex);
            }
        }

        #endregion

        #region Backgroundworker

        // Called when completed
        private void FileTransferToRemoteFinished(IAsyncResult Res)
        {
            // Runs on a worker thread when the upload ends. The finally always sets WD, so the
            // waiting FileUpload wakes on success and on failure alike.
            try
            {
                // The lock keeps upload callbacks from overlapping.
                lock (_SyncLock_FileUpload)
                {
                    // Throws the error of a failed upload, which FileUpload then throws
                    SFTPClient.EndUploadFile(Res);

                    if (Res.IsCompleted)
                    {
                        // s
                        double Sec = (DateTime.Now - TransferStartTime).TotalSeconds;

                        // Get mbyte
                        int FileSizeInMBytes = ByteTo(_FileToUploadSize, FileUnit.MByte);
                        // Elements are megabytes, seconds and megabytes per second. Example:
                        // ByteTo giving 20 over 4 seconds yields {20, 4, 5}. The division is done
                        // in double, so a zero duration gives Infinity, or NaN for 0 MB, rather
                        // than an exception.
                        double[] ElapsedTime = { FileSizeInMBytes, Sec, FileSizeInMBytes / Sec };

                        // m/s
                        RaiseFileUploadFinishedEvt(ElapsedTime);
                    }

                    else
                    {
                        throw new Exception($"File upload incomplete!");
                    }
                }
            }
            catch (Exception ex)
            {
                // Stored before the finally sets WD, so the waiting method sees it as soon as it
                // wakes.
                _TransferError = ex;
                RaiseStatusMsgChangedEvt($"Exception in FileTransferToRemoteFinished, Msg: {ex}");
            }
            finally
            {
                WD.Set();
            }
        }

        // Called when completed
        private void FileTransferToLocalFinished(IAsyncResult Res)
        {
            // Mirrors the upload callback for FileDownload(string); on success the event receives
            // the filled Stream, whose position is at its end, so a reader must rewind it.
            try
            {
                lock (_SyncLock_FileDownload)
                {
                    // Throws the error of a failed download, which FileDownload then throws
                    SFTPClient.EndDownloadFile(Res);

                    if (Res.IsCompleted)
                    {
                        // s
                        double Sec = (DateTime.Now - TransferStartTime).TotalSeconds;

                        // Get mbyte
                        int FileSizeInMBytes = ByteTo(_FileToDownloadSize, FileUnit.MByte);
                        double[] ElapsedTime = { FileSizeInMBytes, Sec, FileSizeInMBytes / Sec };

                        // m/s
                        RaiseFileDownloadFinishedEvt(Stream, ElapsedTime);
                    }

                    else
                    {
                        throw new Exception($"File download incomplete or stream not written!");
                    }
                }
            }
            catch (Exception ex)
            {
                _TransferError = ex;
                RaiseStatusMsgChangedEvt($"Exception in FileTransferToLocalFinished, Msg: {ex}");
            }
            finally
            {
                WD.Set();
            }
        }

        #endregion





        #region IDisposable Support
        private bool disposedValue = false;

        /// <summary>
        /// Disposes SFTPClient only when called through Dispose(); disposedValue makes every later
        /// call do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    SFTPClient.Dispose();
                }

                disposedValue = true;
            }
        }

        // Dieser Code wird hinzugefügt, um das Dispose-Muster richtig zu implementieren.
        public void Dispose()
        {
            // Ändern Sie diesen Code nicht. Fügen Sie Bereinigungscode in Dispose(bool disposing) weiter oben ein.
            Dispose(true);
        }
        #endregion
    }
}
