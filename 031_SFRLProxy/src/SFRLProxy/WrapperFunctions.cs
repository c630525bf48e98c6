/*
 * Defines the callback signatures and the value sets used across the radio-link wrapper. Each
 * native delegate has a managed counterpart with the same number of arguments. In the counterpart,
 * Byte arguments widen to uint, Byte pointers become byte arrays or strings, and
 * sRadioConfiguration becomes the wrapper's configuration type. The enums name error codes,
 * events, settings and modes. Most take consecutive values from 0, and many give several names to
 * one value, so a switch can list each value only once.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Security.Permissions;
using Environment_900_SRadio;

namespace SFRLProxy
{
	/// <summary>
	/// Unsafe because the buffer arrives as a raw Byte pointer, which can only be read in an unsafe
	/// context.
	/// </summary>
	public unsafe delegate int NativeWriteToRadioCallbackDelegate(
        Byte A_0,
        Byte* A_1,
        UInt32 A_2);

    public unsafe delegate int NativeWriteToHostCallbackDelegate(
        Byte A_0,
        Byte* A_1,
        UInt32 A_2);

    /// <summary>
    /// Unlike the write callbacks, the trace callback gets no length argument.
    /// </summary>
    public unsafe delegate void NativeTraceCallbackDelegate(
        Byte A_0,
        Byte* A_1);

    public delegate void NativeDelayCallbackDelegate(
        Byte A_0,
        UInt32 A_1);

    public delegate sbyte NativeSaveConfigurationCallbackDelegate(
        Byte A_0,
        sRadioConfiguration A_1);

    public delegate void NativeEventCallbackDelegate(
        Byte A_0,
        Byte A_1);

    public delegate void NativeFWSyncStatusCallbackDelegate(
        Byte A_0,
        Byte A_1,
        Byte A_2);

	public delegate void NativeTaskSuspendCallbackDelegate();

	/// <summary>
	/// Managed form of the write callback: the first Byte widens to uint and the pointer becomes a
	/// byte array.
	/// </summary>
	public delegate int ManagedWriteToRadioCallbackDelegate(
		uint A_0,
		byte[] A_1,
		uint A_2);

	public delegate int ManagedWriteToHostCallbackDelegate(
		uint A_0,
		byte[] A_1,
		uint A_2);

	/// <summary>
	/// Trace text arrives here as a string instead of the native byte pointer.
	/// </summary>
	public delegate void ManagedTraceCallbackDelegate(
		uint A_0,
		string A_1);

	public delegate void ManagedDelayCallbackDelegate(
		uint A_0,
		uint A_1);

	/// <summary>
	/// Returns sbyte like its native counterpart, but takes the wrapper's configuration type.
	/// </summary>
	public delegate sbyte ManagedSaveConfigurationCallbackDelegate(
		uint A_0,
        SFRLWrapperSRadioConfiguration A_1);

	public delegate void ManagedEventCallbackDelegate(
		uint A_0,
		uint A_1);

	public delegate void ManagedFWSyncStatusCallbackDelegate(
		uint A_0,
		uint A_1,
		uint A_2);

    public delegate void ManagedTaskSuspendCallbackDelegate();

    /// <summary>
    /// The values are consecutive (0 to 4), not bits, so SaveAndTransmit (3) is not Save | Transmit
    /// (2 | 0 = 2).
    /// </summary>
    public enum SFRLWrapperOutcomeFlagEnum
    {
        Transmit,
        FlushAndSave,
        Save,
        SaveAndTransmit,
        FlushAndTransmit,
    }

    public enum SFRLWrapperErrorCodeEnum
    {
        NoError,
        /// <summary>
        /// Success and SFRLWrapperErrorCode_Success are both 0, like NoError, and ToString may
        /// return any of the three names.
        /// </summary>
        Success = NoError,
        SFRLWrapperErrorCode_Success = NoError,
        ErrorNotImplemented,
        ErrorNotAllowed,
        ErrorCallbackNotDefined,
        ErrorInitFailed,
        ErrorTimeOut,
        /// <summary>
        /// ErrorCmdTimeOut shares ErrorTimeOut's value 5, and numbering goes on from there, so
        /// ErrorBadParameter is 6.
        /// </summary>
        ErrorCmdTimeOut = ErrorTimeOut,
        ErrorBadParameter,
        ErrorNotDetected,
        ErrorWrongHostConfig,
        ErrorNotAllowedHostConfig,
        ErrorRXBadFrequency,
        ErrorRXNoSpaceLeft,
        ErrorRXNotAllowed,
        ErrorOutcomeOverflow,
        ErrorWriteToHost,
        ErrorWriteToRadio,
        ErrorNoUpgFile,
        ErrorWrongUpgFile,
        ErrorFWSyncFailed,
        ErrorRadioInBootMode,
        /// <summary>
        /// BootloaderProtocolError (19) and InvalidHeader (20) share values with the members before
        /// them, so at run time they can't be told apart from those codes.
        /// </summary>
        BootloaderProtocolError = ErrorRadioInBootMode,
        ErrorNewBootloderMissing,
        InvalidHeader = ErrorNewBootloderMissing,
        ErrorSuspiciousReboot,
        ErrorBluetoothLost,
        ErrorFailed,
        ErrorInProgress,
        ErrorHandleUnknown,
        ErrorHandleNoSpace,
        ErrorCmdResponse,
        CrcFailedGettingRadioConfiguration,
        SettingTooLongToComplete,
        SFRLWrapperErrorCode_HostChannelUnknown,
        RadioTesterParameterError,
        /// <summary>
        /// One past the last code: RadioTesterParameterError is 31, so MaxValue is 32.
        /// </summary>
        MaxValue = RadioTesterParameterError + 1,
    }

    public enum SFRLWrapperRadioFamilyEnum
    {
        Other,
        Mikimoto,
        MikimotoDuo400900MHz = Mikimoto,
        SFRLWrapperRadioFamily_TransEuropaFamily = Mikimoto,
    }

    public enum SFRLWrapperRadioModelEnum
    {
        Unknown,
        TR49B,
        RadioModelTR49B = TR49B,
        TR4,
        RadioModelTR4p = TR4,
        Typhoon,
        /// <summary>
        /// Other is set to 5, which leaves 4 without a name; casting 4 still gives a value, but it
        /// matches no member.
        /// </summary>
        Other = 5,
    }
    
    public enum SFRLWrapperFrequencyBandEnum
    {
        Band_400,
        Mhz400 = Band_400,
        RadioFrequencyBand400 = Band_400,
        Band_900,
        Mhz900 = Band_900,
        RadioFrequencyBand900 = Band_900,
    }

    public enum SFRLWrapperEventCodeEnum
    {
        LostSync900,
	    Locked900,
	    HighTemperature,
	    VeryHighTemperature,
	    NoTransmitting,
	    RSSIAlarm,
	    RSSINormal,
        FWSyncFailed,
        OutcomeOverflow,
        SuspiciousDeviceReboot,
        TimeoutOnSetCommand,
        ConfigChangeFromOLED,
        /// <summary>
        /// ConfigChangeFromOLED is 11, so MaxValue is 12.
        /// </summary>
        MaxValue = ConfigChangeFromOLED + 1,
    }

    /// <summary>
    /// The event codes under the names that SFRLManager uses.
    /// </summary>
    public enum SFRLWrapperEventEnum
    {
        LostSync900 = SFRLWrapperEventCodeEnum.LostSync900,
        LockSync900 = SFRLWrapperEventCodeEnum.Locked900,
        HighTemperatureHotHot = SFRLWrapperEventCodeEnum.HighTemperature,
        VeryHighTemperatureHot = SFRLWrapperEventCodeEnum.VeryHighTemperature,
        NoTransmittingCold = SFRLWrapperEventCodeEnum.NoTransmitting,
        RSSIAlarm = SFRLWrapperEventCodeEnum.RSSIAlarm,
        RSSINormal = SFRLWrapperEventCodeEnum.RSSINormal,
        /// <summary>
        /// No member takes FWSyncFailed, so value 7 has no name here; TooManyData is
        /// OutcomeOverflow's value 8.
        /// </summary>
        TooManyData = SFRLWrapperEventCodeEnum.OutcomeOverflow,
        SuspiciousDeviceReboot = SFRLWrapperEventCodeEnum.SuspiciousDeviceReboot,
        TimeoutOnSetCommand = SFRLWrapperEventCodeEnum.TimeoutOnSetCommand,
        ConfigChangeFromOLED = SFRLWrapperEventCodeEnum.ConfigChangeFromOLED,
        EventMAX = SFRLWrapperEventCodeEnum.MaxValue,
    }

    /// <summary>
    /// Trace level of the radio link: at Normal, each frame exchanged is traced.
    /// </summary>
    public enum SFRLWrapperDebugLevelEnum
    {
        /// <summary>
        /// Only 1 is named, so the default value 0 matches no member.
        /// </summary>
        Normal = 1,
    }

    public enum SFRLWrapperFWSyncStatusEnum
    {
        Unknown,
        NotRequested,
        NoUpgradeFile,
        WrongUpgradeFile,
        NotNeeded,
        InProgress,
        Complete,
        Failed,
    }

    public enum SFRLWrapperCountryCode400Enum
    {
        USA,
        RadioCountryCode400US = USA,
        Europe,
        Canada,
        RadioCountryCode400Canada = Canada,
        ROW,
        ROW_ETSI,
        Korea,
        /// <summary>
        /// Numbering goes on from Korea (5): Australia is 6 and TrinidadTobago is 9.
        /// </summary>
        RadioCountryCode400Australia,
        RadioCountryCode400Brazil,
        RadioCountryCode400Universal,
        RadioCountryCode400TrinidadTobago,
    }

    /// <summary>
    /// Numbered apart from the 400 set, so one number can mean different regions: 1 is Europe in
    /// that set but Australia here.
    /// </summary>
    public enum SFRLWrapperCountryCode900Enum
    {
        USA,
        Australia,
        NewZealand,
    }

    public enum SFRLWrapperChannelSpacingEnum
    {
        Spacing_12_5,
        ChannelSpacing12p5kHz = Spacing_12_5,
        Spacing_25,
        ChannelSpacing25kHz = Spacing_25,
    }

    public enum SFRLWrapperTxPowerEnum
    {
        /// <summary>
        /// The values are positions, not power levels: Power_5W is 3.
        /// </summary>
        Power_100mW,
        Power100mW = Power_100mW,
        Milliwatt100 = Power_100mW,
        Power_500mW,
        Power500mW = Power_500mW,
        Power_1W,
        Power1W = Power_1W,
        Power_5W,
        Power5W = Power_5W,
        Power_10W,
        Power10W = Power_10W,
        Power_25W,
        Power25W = Power_25W,
        Power_35W,
        Power35W = Power_35W,
        /// <summary>
        /// PowerNone and PowerUnknown share the value 7, after the last power level.
        /// </summary>
        PowerNone,
        PowerUnknown = PowerNone,
    }
    
    public enum SFRLWrapperPipeFlagEnum
    {
        Wrap,
        /// <summary>
        /// Enable and Wrap are both 0, and Disable and Unwrap are both 1.
        /// </summary>
        Enable = Wrap,
        Unwrap,
        Disable = Unwrap,
    }

    public enum SFRLWrapperModeEnum
    {
        OFF,
        ON,
        Normal = ON,
        Disabled,
        Pipe,
        /// <summary>
        /// Pipe is 3, so MaxValue is 4.
        /// </summary>
        MaxValue = Pipe + 1,
    }
    
    public enum SFRLWrapperOperatingModeEnum
    {
        Base,
        Rover,
        RadioModeRover = Rover,
        /// <summary>
        /// RadioModeRover and ReceiveOnly share Rover's value 1, so they can't be told apart from
        /// Rover.
        /// </summary>
        ReceiveOnly = Rover,
        BaseWithOneRepeater,
        /// <summary>
        /// BaseWithOneRepeater is 2, so Repeater1 through Repeater4 are 3 to 6.
        /// </summary>
        Repeater1,
        Repeater2,
        Repeater3,
        Repeater4,
    }

    public enum SFRLWrapperCombinedCountryCodeEnum
    {
        CombinedCountryCode_US,
        CombinedCountryCodeL_EU,
        CombinedCountryCode_CAN,
        CombinedCountryCode_AUS,
        CombinedCountryCode_NZ,
        CombinedCountryCode_ROW,
        CombinedCountryCode_ROW_ETSI,
        CombinedCountryCode_ROW_KOR,
        /// <summary>
        /// The listed codes run from 0 to 7; MaxValue is set to 9, which leaves 8 without a name.
        /// </summary>
        MaxValue = 9,
    }
}
