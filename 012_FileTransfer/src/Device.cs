using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace FileTransfer
{
    /// <summary>
    /// A remote device whose drives and files are reached through asynchronous requests on one
    /// connection. Each file job is split into a request that a subclass builds (the ...Async
    /// methods) and the decoding of its answer.
    /// </summary>
    public abstract class Device
    {
        /// <summary>
        /// Separator style of the path parts that SplitFilePath returns and CombineFilePath joins.
        /// </summary>
        public enum FilePathStyle
        {
            Unspecified,
            Unix,
            Windows
        }

        protected Device(string name, AsyncConnection connection)
        {
            Name = name;
            SerialNumber = string.Empty;
            Connection = connection;
        }

        public string Name { get; protected set; }

        public string SerialNumber { get; protected set; }

        public AsyncConnection Connection { get; private set; }

        public virtual string ActualName
        {
            get { return Name; }
        }

        /// <summary>
        /// Opens the connection and identifies the device, which sets Name and SerialNumber.
        /// </summary>
        public virtual void Connect()
        {
            if (!Connection.IsOpen)
            {
                Connection.Open();
            }

            AsyncRequest request = GetIdentificationAsync();
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                EventHandler handler = (sender, e) => done.Set();
                request.AsyncResponseReceived += handler;
                request.Send();
                done.WaitOne();
                request.AsyncResponseReceived -= handler;
                request.Acknowledge();
            }

            if (request.Failed || !GetIdentification(request))
            {
                throw new IOException(string.Format("{0}: device not identified.", Name));
            }
        }

        public virtual void Disconnect()
        {
            if (Connection.IsOpen)
            {
                Connection.Close();
            }
        }

        public virtual string GetLocalizableFilePathName(string pathName)
        {
            return pathName;
        }

        public abstract AsyncRequest GetIdentificationAsync();
        public abstract bool GetIdentification(AsyncRequest request);
        public abstract AsyncRequest GetDriveListAsync();
        public abstract List<RemoteDriveInfo> GetDriveList(AsyncRequest request);
        public abstract AsyncRequest GetFileListAsync(string pathName);
        public abstract List<RemoteFileInfo> GetFileList(AsyncRequest request);
        public abstract AsyncRequest GetFileBlockAsync(string pathName, long startPosition);
        public abstract bool GetFileBlock(AsyncRequest request, out Stream remoteStream, out long offset, out long length, out bool endOfFile);
        public abstract AsyncRequest DeleteFileAsync(string pathName);
        public abstract AsyncRequest OpenFileAsync(string pathName, bool createNew, out long preferredBlockLength);
        public abstract AsyncRequest CloseFileOnCancelAsync(string pathName, long offset);
        public abstract AsyncRequest WriteFileBlockAsync(string pathName, byte[] data, long offset, long length, bool endOfFile);

        /// <summary>
        /// Splits "drive\path" (either separator) into the drive and the rest. The rest keeps its
        /// text with Unspecified, else its separators follow the style.
        /// </summary>
        public static void SplitFilePath(string pathName, out string driveName, out string pathInDrive, FilePathStyle style)
        {
            int i = pathName.IndexOfAny(Separators);
            driveName = i == -1 ? pathName : pathName.Substring(0, i);
            pathInDrive = i == -1 ? string.Empty : pathName.Substring(i + 1);
            if (style != FilePathStyle.Unspecified)
            {
                pathInDrive = string.Join(Separator(style), pathInDrive.Split(Separators, StringSplitOptions.RemoveEmptyEntries));
            }
        }

        /// <summary>
        /// Splits "drive\folder\file" into the drive, the folder (empty when the file lies at the
        /// drive's root) and the file name.
        /// </summary>
        public static void SplitFilePath(string pathName, out string driveName, out string folderName, out string fileName, FilePathStyle style)
        {
            string pathInDrive;
            SplitFilePath(pathName, out driveName, out pathInDrive, FilePathStyle.Unspecified);
            string[] parts = pathInDrive.Split(Separators, StringSplitOptions.RemoveEmptyEntries);
            fileName = parts.Length == 0 ? string.Empty : parts[parts.Length - 1];
            folderName = string.Join(Separator(style), parts.Take(Math.Max(parts.Length - 1, 0)));
        }

        public static string CombineFilePath(string driveName, string folderName, string fileName, FilePathStyle style)
        {
            return string.Join(Separator(style), new[] { driveName, folderName, fileName }.Where(part => !string.IsNullOrEmpty(part)));
        }

        private static readonly char[] Separators = { '\\', '/' };

        private static string Separator(FilePathStyle style)
        {
            return style == FilePathStyle.Unix ? "/" : "\\";
        }
    }
}
