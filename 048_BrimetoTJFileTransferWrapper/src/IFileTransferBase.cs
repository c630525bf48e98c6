/*
 * Declares the contract for a file transfer object: events for status text, status text tied to a
 * control, and finished uploads and downloads, plus login details, an address, a stream and a
 * transfer start time.
 */
namespace Brimeto.TJ.FileTransferWrapper
{
    using Renci.SshNet;
    using System;
    using System.IO;
    using System.Windows;
    using System.Windows.Forms;

    public interface IFileTransferBase
    {
        event StatusMsgChangedEventHandler StatusMsgChanged;
        event ControlStatusMsgEventHandler StatusCtrlMsgChanged;
        event FileUploadFinishedEventHandler FileUploadFinished;
        event FileDownloadFinishedEventHandler FileDownloadFinished;

        bool ConnectionEstablished { get; set; }
        string Username { get; set; }
        string UserPassword { get; set; }
        string IPAddress { get; set; }
        Stream Stream { get; set; }
        DateTime TransferStartTime { get; set; }
        /// <summary>
        /// Flag setting whether status messages are shown.
        /// </summary>
        bool ShowStatusMsgs { get; set; }
    }
}
