/*
 * Declares the value sets that cross the COM boundary for camera settings, program updates, trim
 * and several Venus-prefixed states and modes. There is no logic here, so each member's integer
 * value is its whole contract with the native side. The camera enums carry Guid attributes that
 * tie them to type-library entries. Most of them open with a Below member at 0 and close with an
 * Above member one past the last named value.
 */
namespace CalveVio
{
    using System.Runtime.InteropServices;

    [Guid("E577E22B-C9EE-4CCC-BCEF-A22E8D6CF323")]
    public enum Calrivo_CameraColorPresetId
    {
        Calrivo_CameraColorPresetId_Below,
        Calrivo_CameraColorPresetId_BrightDay,
        Calrivo_CameraColorPresetId_LightBulb,
        Calrivo_CameraColorPresetId_NeonLight,
        Calrivo_CameraColorPresetId_Above
    }

    [Guid("6DBF09CB-7015-409C-B789-7A720E8F8613")]
    public enum Calrivo_CameraMirrorImage
    {
        Calrivo_CameraMirrorImage_Below,
        Calrivo_CameraMirrorImage_Vertical,
        Calrivo_CameraMirrorImage_Horizontal,
        Calrivo_CameraMirrorImage_HorizAndVerical,
        Calrivo_CameraMirrorImage_Above
    }

    [Guid("2E658EB5-F3A0-41CC-840E-0B16A8B2A6D4")]
    public enum Calrivo_CameraPictureSize
    {
        /// <summary>
        /// Below is 0, QXGA through XGA_16 take 1 to 4, and Above is 5, so every named size lies
        /// strictly between the two bracketing members.
        /// </summary>
        Calrivo_CameraPictureSize_Below,
        Calrivo_CameraPictureSize_QXGA,
        Calrivo_CameraPictureSize_XGA,
        Calrivo_CameraPictureSize_XGA_4,
        Calrivo_CameraPictureSize_XGA_16,
        Calrivo_CameraPictureSize_Above
    }

    [Guid("A7878753-887A-4F9E-B20F-47755D3320F5")]
    public enum Calrivo_CameraPictureType
    {
        Calrivo_CameraPictureType_Below,
        Calrivo_CameraPictureType_BAYER,
        Calrivo_CameraPictureType_JPEG,
        Calrivo_CameraPictureType_YUV,
        Calrivo_CameraPictureType_RGB24,
        Calrivo_CameraPictureType_Above
    }

    [Guid("8BB5AF84-BFEF-46B8-9CCE-BD658A4C36A2")]
    public enum Calrivo_CameraSensorBitshift
    {
        Calrivo_CameraSensorBitshift_Below,
        Calrivo_CameraSensorBitshift_BrightDay,
        Calrivo_CameraSensorBitshift_Day,
        Calrivo_CameraSensorBitshift_Night,
        Calrivo_CameraSensorBitshift_Above
    }

    [Guid("B81027C8-7C53-492B-9CE6-E19681574A68")]
    public enum Calrivo_CameraSensorId
    {
        Calrivo_CameraSensorId_Below,
        Calrivo_CameraSensorId_Overview,
        Calrivo_CameraSensorId_Tele,
        Calrivo_CameraSensorId_Above
    }

    [Guid("49622C8D-3FCA-4E71-8EEE-2707D2E43276")]
    public enum Calrivo_CameraVariables
    {
        /// <summary>
        /// The values are explicit and not contiguous: 100, 101, 102, 103, then 107, so 104 to 106
        /// have no name here.
        /// </summary>
        Calrivo_CameraVariables_OVR_CALIB = 100,
        Calrivo_CameraVariables_OVR_CI = 0x65,
        Calrivo_CameraVariables_TELE_CALIB = 0x66,
        Calrivo_CameraVariables_TELE_CI = 0x67,
        Calrivo_CameraVariables_PRODUCTIONDATA = 0x6b
    }

    [Guid("061F5542-A77B-4E6F-BC2A-2E08BDD41D02")]
    public enum Calrivo_CameraVideoMode
    {
        Calrivo_CameraVideoMode_Below,
        Calrivo_CameraVideoMode_Single,
        Calrivo_CameraVideoMode_Continous,
        Calrivo_CameraVideoMode_All,
        Calrivo_CameraVideoMode_Above
    }

    public enum TrimMode
    {
        TrimOff,
        TrimOn
    }

    public enum UpdateProgramType
    {
        /// <summary>
        /// Starting at 1 makes ProgramTypeCommload 2 and PRogramTypeComm 3 and leaves 0 unnamed, so
        /// default(UpdateProgramType) matches no member.
        /// </summary>
        ProgramTypeApplication = 1,
        ProgramTypeCommload,
        PRogramTypeComm
    }

    public enum VenusGWState
    {
        /// <summary>
        /// Open is 0, so a default or uninitialised VenusGWState reads as Open rather than NotOpen.
        /// </summary>
        VenusVenusGWStateOpen,
        VenusVenusGWStateNotOpen
    }

    public enum VenusLaserPointerStatus
    {
        VenusLaserPointerOff,
        VenusLaserPointerOn
    }

    public enum VenusMeasurementStatus
    {
        VenusDistanceOK,
        VenusNoSignal,
        VenusMoreData,
        VenusIntMeas,
        VenusDevTooLarge,
        VenusSearching,
        VenusMeasDefault
    }

    public enum VenusMeasureMode
    {
        /// <summary>
        /// SyncMeasureMode is 0 and the others are single bits: 0x80 (128), 0x10 (16) and 0x20
        /// (32). The enum has no Flags attribute, so an OR of them prints as a plain number.
        /// </summary>
        VenusSyncMeasureMode,
        VenusATSMeasureMode = 0x80,
        VenusPrcMeasureMode = 0x10,
        VenusPrc2MeasureMode = 0x20
    }

    public enum VenusSelfTestStatus
    {
        /// <summary>
        /// Only 0x102 (258) and 0x103 (259) are named, so 0 and default values match no member.
        /// </summary>
        VenusHWAPDError = 0x102,
        VenusHWNoiseError = 0x103
    }

    public enum VenusTargetMode
    {
        VenusTargetModeNormal,
        VenusTargetModePrismLongRange,
        VenusTargetModePrismLFlickering,
        VenusTargetModeDR
    }
}
