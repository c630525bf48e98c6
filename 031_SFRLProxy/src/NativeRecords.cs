using System.Runtime.InteropServices;

// The records and enums of the native radio-link library that the wrapper classes read and write
// through their pStruct pointers. Strings are zero-terminated ANSI.

public enum eSFRLChannelSpacing
{
    Spacing_12_5,
    Spacing_25,
}

public enum eSFRLCountryCode400
{
    USA,
    Europe,
    Canada,
    ROW,
    ROW_ETSI,
    Korea,
    Australia,
    Brazil,
    Universal,
    TrinidadTobago,
}

public enum eSFRLCountryCode900
{
    USA,
    Australia,
    NewZealand,
}

/// <summary>
/// The radio's settings. ChannelTableList holds 40 channels as TX then RX frequency in Hz; TxPower
/// is 0 for no power, else the power level plus one; Channel counts from 0.
/// </summary>
public unsafe struct sRadioConfiguration
{
    public fixed sbyte OwnerName[26];
    public byte FrequencyBand;
    public eSFRLChannelSpacing ChannelSpacing;
    public eSFRLCountryCode400 CountryCode400;
    public eSFRLCountryCode900 CountryCode900;
    public byte OperatingMode;
    public int TxPower;
    public byte WirelessMode;
    public fixed uint ChannelTableList[80];
    public byte NumberChannelsRXOnly;
    public byte NumberChannelsRXTX;
    public sbyte NumberChannelsMax;
    public sbyte Channel;
    public fixed sbyte CallSign[16];
    public byte CallSignState;
    public ushort NetworkID;
    public byte TimingMode;
    public byte ResyncTimeout;
}

/// <summary>
/// What the radio is and can do, at the offsets SFRLWrapperSRadioGlobalInfo reads. The maximum
/// powers are 0 for none, else the power level plus one. Each ...Supported byte has bit n set when
/// the value n is supported; CountryCodes400High holds the 400 MHz country codes 8 to 15.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 184)]
public unsafe struct sRadioGlobalInfo
{
    [FieldOffset(0)] public fixed sbyte SFRLVersion[10];
    [FieldOffset(10)] public byte Model;
    [FieldOffset(11)] public fixed sbyte HardwareVersion[30];
    [FieldOffset(41)] public fixed sbyte FirmwareVersion[30];
    [FieldOffset(71)] public fixed sbyte SerialNumber[33];
    [FieldOffset(104)] public int MaxTxPower400;
    [FieldOffset(108)] public int MaxTxPower900;
    [FieldOffset(112)] public int RadioFamily;
    [FieldOffset(116)] public int LowerFrequency;
    [FieldOffset(120)] public int UpperFrequency;
    [FieldOffset(124)] public fixed byte WirelessModeList[50];
    [FieldOffset(174)] public byte MaxNetworkID;
    [FieldOffset(175)] public byte FrequencyBandsSupported;
    [FieldOffset(176)] public byte ChannelSpacingSupported;
    [FieldOffset(177)] public byte OperatingMode400Supported;
    [FieldOffset(178)] public byte OperatingMode900Supported;
    [FieldOffset(179)] public byte CountryCode400Supported;
    [FieldOffset(180)] public byte CountryCode900Supported;
    [FieldOffset(181)] public byte TxPower400Supported;
    [FieldOffset(182)] public byte TxPower900Supported;
    [FieldOffset(183)] public byte CountryCodes400High;
}

public struct sRadioMetadata
{
    public ushort Mask;
    public byte SFRLState;
    public sbyte Temperature;
    public short NoiseLevel;
    public short RSSILevel;
    public int UpTime;
    public int RebootCounter;
    public int ErrorCounter;
    public int Voltage;
    public int BandwidthLimit;
    public byte Protocol900;
}

public unsafe struct sBluetoothInfo
{
    public byte Mode;
    public ushort Timeout;
    public fixed sbyte Name[27];
    public fixed sbyte Version[16];
    public fixed sbyte MAC[18];
}
