using System;

namespace FileTransfer
{
    /// <summary>
    /// A file or folder of a remote device; FullName is its device path ("drive\folder\name").
    /// </summary>
    public class RemoteFileInfo
    {
        public RemoteFileInfo(Device device, RemoteFileTypeEnum fileType, string fullName, long length, DateTime lastWriteTime)
        {
            Device = device;
            FileType = fileType;
            FullName = fullName;
            Length = length;
            LastWriteTime = lastWriteTime;
        }

        public Device Device { get; private set; }

        public RemoteFileTypeEnum FileType { get; private set; }

        public string FullName { get; private set; }

        public long Length { get; private set; }

        public DateTime LastWriteTime { get; private set; }
    }
}
