/// <summary>
/// This module contains all hardcoded constants
/// </summary>
internal static class Constants
{
    /// <summary>
    /// The messages from here through UnknownStatus are const fields, so their text is copied into
    /// each referencing assembly at compile time, and a change takes effect there only after those
    /// callers are rebuilt.
    /// </summary>
    public const string OperationCompleted = "Operation is compeleted successfully.";
    public const string RndisDeviceNotFound = "Rndis device not found.";
    public const string CommandTimeout = "Command sent, timeout occurred.";
    public const string InvalidArguments = "Arguments passed are invalid, IM command not sent.";
    public const string ImCommandError = "IM returned an error in response to command.";
    public const string AdminModeRequired = "Need to run in adminstrator mode.";
    public const string RetrievingDeviceInfo = "Retrieving system information for device...";
    public const string FirmwareUpdating = "Firmware updating...";
    public const string TriggeringSoftwareReset = "Triggering the Intelligent Module to do a software reset...";
    public const string SettingCountryCode = "Setting country code...";
    public const string UnknownStatus = "Unknow status...";
    /// <summary>
    /// The command names from here through UpdateFileCommand are fixed strings; DeviceInfoCommand
    /// has the same text as DeviceInfoNode below, but they are separate constants and must be
    /// edited together to stay equal.
    /// </summary>
    public const string DeviceInfoCommand = "DeviceInfo";
    public const string CheckCountryCommand = "CheckCountry";
    public const string SetCountryCommand = "SetCountry";
    public const string ResetCommand = "Reset";
    public const string FwUpdateCommand = "FwUpdate";
    public const string UpdateFileCommand = "UpdateFile";
    /// <summary>
    /// The doubled backslashes are C# escapes, so the runtime value has single backslashes between
    /// segments; the path has no hive prefix, so the root key is chosen wherever it is opened.
    /// </summary>
    public const string UninstallRegistryPath = "Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
    public const string SupportTitle = "Brimeto EMPOWER EM130 Support";
    /// <summary>
    /// These are the standard value names under a Windows uninstall entry that hold a program's
    /// listed name and version.
    /// </summary>
    public const string DisplayNameKey = "DisplayName";
    public const string DisplayVersionKey = "DisplayVersion";
    public const string DemoNotice = "For demo purposes only";

    /// <summary>
    /// Command script library
    /// </summary>
    public const string StatusInformationKey = "StatusInformation";
    /// <summary>
    /// Each key is an exact string, so casing such as FWVersion and BSsid is part of the value and
    /// must not be normalised.
    /// </summary>
    public const string StatusCodeKey = "StatusCode";
    public const string StatusStringKey = "StatusString";
    public const string OperationResultsKey = "OperationResults";
    public const string OperationNameKey = "OperationName";
    public const string ResponseKey = "Response";
    public const string ErrorCodeKey = "ErrorCode";
    public const string ErrorStringKey = "ErrorString";
    public const string DeviceInfoNode = "DeviceInfo";
    public const string DeviceFamilyKey = "DeviceFamily";
    public const string BoardNumberKey = "BoardNumber";
    public const string ManufacturerKey = "Manufacturer";
    public const string SerialNumberKey = "SerialNumber";
    public const string FirmwareVersionKey = "FWVersion";
    public const string ModeKey = "Mode";
    public const string TxPowerKey = "TxPower";
    public const string ChannelKey = "Channel";
    public const string SsidKey = "Ssid";
    public const string MacKey = "Mac";
    public const string RssiKey = "Rssi";
    public const string SecurityLevelKey = "SecurityLevel";
    public const string TempKey = "Temp";
    public const string TempRawKey = "TempRaw";
    public const string CountryKey = "Country";
    public const string BssidKey = "BSsid";
    public const string BootSecurityKey = "BootSecurity";
    public const string ConnectionKey = "Connection";
    public const string CountryCodeUpToDateKey = "CountryCodeUpToDate";
    /// <summary>
    /// Boolean values are strings with a leading capital, the same text that bool.ToString()
    /// produces in .NET.
    /// </summary>
    public const string TrueValue = "True";
    public const string FalseValue = "False";
}
