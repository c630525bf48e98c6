namespace FileTransfer
{
  /// <summary>
  /// Remote drive types.
  /// </summary>
  public enum RemoteDriveTypeEnum
  {
    Fixed,
    Removable,
    /// <summary>
    /// Unknown is fixed at -1 so the other values keep their 0-based numbering.
    /// </summary>
    Unknown = -1
  }

  /// <summary>
  /// File transfer direction.
  /// </summary>
  public enum RemoteFileCopyDirectionEnum
  {
    /// <summary>
    /// Download file from remote host to local host.
    /// </summary>
    Download,
    /// <summary>
    /// Upload file from local host to remote host.
    /// </summary>
    Upload
  }


  /// <summary>
  /// File operation status.
  /// </summary>
  public enum RemoteFileOperationStatusEnum
  {
    /// <summary>
    /// The values follow the order of an operation, from queued through started to one final
    /// outcome.
    /// </summary>
    Pending,
    Started,
    Succeeded,
    Cancelled,
    Failed
  }


  /// <summary>
  /// Remote file types.
  /// </summary>
  public enum RemoteFileTypeEnum
  {
    File,
    Folder
  }
}
