/*
 * Declares the delegate signatures behind the transfer events, plus an abstract SFTP base class.
 * The class forwards its event raisers unchanged to FileTransferBase and holds SSH.NET SFTP and
 * SSH clients and two lock objects.
 */
namespace Brimeto.TJ.FileTransferWrapper
{
    using Renci.SshNet;
    using System.IO;
    using System.Windows;
    using System.Windows.Forms;

    public delegate void StatusMsgChangedEventHandler(string Msg);
    public delegate void ControlStatusMsgEventHandler(Control Control, string Msg);
    public delegate void FileTransferProgressEventHandler(ulong progress);
    /// <summary>
    /// Both parameters default to null, so a handler can be invoked with no stream or transfer
    /// details.
    /// </summary>
    public delegate void FileUploadFinishedEventHandler(double[] TransferDetails = null);
    public delegate void FileDownloadFinishedEventHandler(Stream File = null, double[] TransferDetails = null);
  
    public abstract class SFTPWrapperBase : FileTransferBase
    {
        /// <summary>
        /// These overrides only call the base version.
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

        public SftpClient SFTPClient { get; set; }
        protected SshClient SshClient { get; set; }

        /// <summary>
        /// Starts as the string "22", and the private setter means only this class can change it.
        /// </summary>
        protected string Protocoll { get; private set; } = "22";

        /// <summary>
        /// One lock object for uploads and one for downloads; being public, outside code can lock
        /// on them too.
        /// </summary>
        public readonly object _SyncLock_FileUpload = new object();
        public readonly object _SyncLock_FileDownload = new object();


    }
}
