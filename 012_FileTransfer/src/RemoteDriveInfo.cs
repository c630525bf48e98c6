namespace FileTransfer
{
    /// <summary>
    /// A drive of a remote device.
    /// </summary>
    public class RemoteDriveInfo
    {
        public RemoteDriveInfo(Device device, RemoteDriveTypeEnum driveType, string name)
        {
            Device = device;
            DriveType = driveType;
            Name = name;
        }

        public Device Device { get; private set; }

        public RemoteDriveTypeEnum DriveType { get; private set; }

        public string Name { get; private set; }
    }
}
