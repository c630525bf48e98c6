using System.IO;

namespace FileTransfer
{
    /// <summary>
    /// Copies a local file to a remote device (upload) or a remote file to a local one
    /// (download), block by block.
    /// </summary>
    public class RemoteFileCopy : RemoteFileOperation
    {
        private readonly FileInfo _localFile;
        private readonly RemoteFileInfo _remoteFile;

        public RemoteFileCopy(FileInfo source, RemoteFileInfo destination)
        {
            Direction = RemoteFileCopyDirectionEnum.Upload;
            _localFile = source;
            _remoteFile = destination;
        }

        public RemoteFileCopy(RemoteFileInfo source, FileInfo destination)
        {
            Direction = RemoteFileCopyDirectionEnum.Download;
            _localFile = destination;
            _remoteFile = source;
        }

        public RemoteFileCopyDirectionEnum Direction { get; private set; }

        protected override RemoteFileOperationStatusEnum Run()
        {
            return Direction == RemoteFileCopyDirectionEnum.Upload ? Upload() : Download();
        }

        private RemoteFileOperationStatusEnum Upload()
        {
            Device device = _remoteFile.Device;
            string path = _remoteFile.FullName;
            long preferredBlockLength;
            if (!SendAndWait(device.OpenFileAsync(path, true, out preferredBlockLength)))
            {
                return RemoteFileOperationStatusEnum.Failed;
            }

            long blockLength = DesiredBlockLength > 0 ? DesiredBlockLength : preferredBlockLength;
            using (FileStream input = _localFile.OpenRead())
            {
                long total = input.Length;
                long offset = 0;
                bool endOfFile = false;
                while (!endOfFile)
                {
                    if (IsCancelled)
                    {
                        SendAndWait(device.CloseFileOnCancelAsync(path, offset));
                        return RemoteFileOperationStatusEnum.Cancelled;
                    }

                    byte[] block = new byte[blockLength];
                    int length = 0;
                    int read;
                    while (length < blockLength && (read = input.Read(block, length, (int)blockLength - length)) > 0)
                    {
                        length += read;
                    }
                    endOfFile = offset + length >= total;

                    if (!SendAndWait(device.WriteFileBlockAsync(path, block, offset, length, endOfFile)))
                    {
                        return RemoteFileOperationStatusEnum.Failed;
                    }
                    offset += length;
                    OnProgressChanged(total == 0 ? 100 : (int)(offset * 100 / total));
                }
            }
            return RemoteFileOperationStatusEnum.Succeeded;
        }

        private RemoteFileOperationStatusEnum Download()
        {
            Device device = _remoteFile.Device;
            using (FileStream output = _localFile.Create())
            {
                long position = 0;
                bool endOfFile = false;
                while (!endOfFile)
                {
                    if (IsCancelled)
                    {
                        return RemoteFileOperationStatusEnum.Cancelled;
                    }

                    AsyncRequest request = device.GetFileBlockAsync(_remoteFile.FullName, position);
                    Stream remoteStream;
                    long offset, length;
                    if (!SendAndWait(request) || !device.GetFileBlock(request, out remoteStream, out offset, out length, out endOfFile))
                    {
                        return RemoteFileOperationStatusEnum.Failed;
                    }

                    byte[] block = new byte[length];
                    remoteStream.Seek(offset, SeekOrigin.Begin);
                    remoteStream.ReadExactly(block, 0, (int)length);
                    output.Write(block, 0, (int)length);
                    position += length;
                    if (_remoteFile.Length > 0)
                    {
                        OnProgressChanged((int)(position * 100 / _remoteFile.Length));
                    }
                }
            }
            return RemoteFileOperationStatusEnum.Succeeded;
        }
    }
}
