/*
 * Declares the numeric vocabulary of the zoom/focus interface, which addresses two drives,
 * ZM_DRIVE (0) and FS_DRIVE (1). Most enums hold only a _MIN and _MAX pair, so they give bounds
 * for a setting rather than a set of choices. The production-data struct lays out the settings
 * record byte by byte, with separate Zm and Fs fields for each per-axis setting. The variable ids,
 * function and event codes, stop statuses and error codes are plain numbers with no logic
 * attached.
 */
namespace Brimeto.TJ.THFiWrapper.ZoomFocus
{
    using Brimeto.TJ.Common.FiWrapper.Common;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Both bounds are negative, from -200 to -20, and fit the short ZmAdjustOffset and
    /// FsAdjustOffset fields.
    /// </summary>
    public enum ADJUST_OFFSET
    {
        ADJUST_OFFSET_MIN = -200,
        ADJUST_OFFSET_MAX = -20
    }

    /// <summary>
    /// 0x20 to 0xfe is 32 to 254, which fits a byte such as AdjustSpeed.
    /// </summary>
    public enum ADJUST_SPEED
    {
        ADJUST_SPEED_MIN = 0x20,
        ADJUST_SPEED_MAX = 0xfe
    }

    public enum CHECK_LIMITS
    {
        CHECK_LIMITS_MIN = 0,
        CHECK_LIMITS_MAX = 2
    }

    /// <summary>
    /// 0xfff is 4095, the largest 12-bit value; the range starts at 1, not 0.
    /// </summary>
    public enum DACDATA_VALUE : uint
    {
        DACDATA_VALUE_MIN = 1,
        DACDATA_VALUE_MAX = 0xfff
    }

    public enum DEF_POSITION
    {
        DEF_POSITION_MIN = 0,
        DEF_POSITION_MAX = 3
    }

    /// <summary>
    /// TS_OK is 0 and every other status lies in 100 to 0x6d (109); members are not in numeric
    /// order, e.g. TS_OUT_OF_RANGE_L is 101 and TS_LOST_STEPS_FOUND is 109.
    /// </summary>
    public enum EV_ZF_STOPPED_STATUS
    {
        TS_TEMP_SENSOR_ON = 100,
        TS_MIN_STOP_FAILURE = 0x68,
        TS_ADJUST_TRUNCATED = 0x6b,
        TS_LOST_STEPS_FOUND = 0x6d,
        TS_MAX_STOP_FAILURE = 0x69,
        TS_MAX_STOP_REACHED = 0x67,
        TS_MIN_STOP_REACHED = 0x66,
        TS_OUT_OF_RANGE_L = 0x65,
        TS_OK = 0,
        TS_POS_OUT_OF_RANGE = 0x6a,
        TS_RPTDEV_TOO_LARGE = 0x6c
    }

    /// <summary>
    /// Pack=1 removes padding, so ulSerialNumber starts at offset 2 rather than 4 and the eight
    /// shorts begin at 10. The per-axis shorts alternate Zm then Fs, the same order as
    /// VAR_ZM_ADJUST_OFFSET to VAR_FS_MAX_POSITION (0x65 to 0x6a).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=8, Pack=1)]
    public struct FIZoomFocus_ProdData
    {
        public byte ucLengthOfProdData;
        public byte ucVersProdData;
        [IgnoreOnImport]
        public uint ulSerialNumber;
        [IgnoreOnImport]
        public uint ulVersHardWare;
        public short ZmAdjustOffset;
        public short FsAdjustOffset;
        public short ZmMinPosition;
        public short FsMinPosition;
        public short ZmMaxPosition;
        public short FsMaxPosition;
        public short ZmHysteresis;
        public short FsHysteresis;
        public byte ZmTorquelevel;
        public byte FsTorquelevel;
        public byte ZmStepMode;
        public byte FsStepMode;
        /// <summary>
        /// Each of the four 18-entry tables is spelled out as separate byte fields, indices 0 to
        /// 17, so it sits inline in the record: the first acceleration entry is at offset 30 and
        /// the last minimum-period entry at 101. Adding or removing an entry shifts every later
        /// field.
        /// </summary>
        public byte AccelerationPeriod0;
        public byte AccelerationPeriod1;
        public byte AccelerationPeriod2;
        public byte AccelerationPeriod3;
        public byte AccelerationPeriod4;
        public byte AccelerationPeriod5;
        public byte AccelerationPeriod6;
        public byte AccelerationPeriod7;
        public byte AccelerationPeriod8;
        public byte AccelerationPeriod9;
        public byte AccelerationPeriod10;
        public byte AccelerationPeriod11;
        public byte AccelerationPeriod12;
        public byte AccelerationPeriod13;
        public byte AccelerationPeriod14;
        public byte AccelerationPeriod15;
        public byte AccelerationPeriod16;
        public byte AccelerationPeriod17;
        public byte DecelerationPeriod0;
        public byte DecelerationPeriod1;
        public byte DecelerationPeriod2;
        public byte DecelerationPeriod3;
        public byte DecelerationPeriod4;
        public byte DecelerationPeriod5;
        public byte DecelerationPeriod6;
        public byte DecelerationPeriod7;
        public byte DecelerationPeriod8;
        public byte DecelerationPeriod9;
        public byte DecelerationPeriod10;
        public byte DecelerationPeriod11;
        public byte DecelerationPeriod12;
        public byte DecelerationPeriod13;
        public byte DecelerationPeriod14;
        public byte DecelerationPeriod15;
        public byte DecelerationPeriod16;
        public byte DecelerationPeriod17;
        public byte StepsPerStair0;
        public byte StepsPerStair1;
        public byte StepsPerStair2;
        public byte StepsPerStair3;
        public byte StepsPerStair4;
        public byte StepsPerStair5;
        public byte StepsPerStair6;
        public byte StepsPerStair7;
        public byte StepsPerStair8;
        public byte StepsPerStair9;
        public byte StepsPerStair10;
        public byte StepsPerStair11;
        public byte StepsPerStair12;
        public byte StepsPerStair13;
        public byte StepsPerStair14;
        public byte StepsPerStair15;
        public byte StepsPerStair16;
        public byte StepsPerStair17;
        public byte MinimumPeriod0;
        public byte MinimumPeriod1;
        public byte MinimumPeriod2;
        public byte MinimumPeriod3;
        public byte MinimumPeriod4;
        public byte MinimumPeriod5;
        public byte MinimumPeriod6;
        public byte MinimumPeriod7;
        public byte MinimumPeriod8;
        public byte MinimumPeriod9;
        public byte MinimumPeriod10;
        public byte MinimumPeriod11;
        public byte MinimumPeriod12;
        public byte MinimumPeriod13;
        public byte MinimumPeriod14;
        public byte MinimumPeriod15;
        public byte MinimumPeriod16;
        public byte MinimumPeriod17;
        public byte DecelerationStepsPerStair;
        public byte HoldModePeriods;
        public byte AdjustSpeed;
        /// <summary>
        /// DefPosition and TempCalOffs are signed bytes; the TEMP_CALOFFS bounds of -5 to 5 need
        /// the sign, while DEF_POSITION's 0 to 3 does not.
        /// </summary>
        public sbyte DefPosition;
        public byte StopPwrMode;
        public sbyte TempCalOffs;
        /// <summary>
        /// The five ushort torque levels occupy offsets 108 to 117, and the two ints after them
        /// start at 118 and 122.
        /// </summary>
        public ushort TorqueLevel0;
        public ushort TorqueLevel1;
        public ushort TorqueLevel2;
        public ushort TorqueLevel3;
        public ushort TorqueLevel4;
        public int PhotoSensorAdjTrigger;
        public int PhotoSensorHysteresis;
        public byte MaxRepeatDeviation;
        /// <summary>
        /// The max speeds lie at offsets 127 and 129, unaligned because of Pack=1; MAX_SPEED_HZ
        /// gives 0xf5 to 0xe5c, 245 to 3676, which fits a ushort.
        /// </summary>
        public ushort ZmMaxSpeedHz;
        public ushort FsMaxSpeedHz;
    }

    /// <summary>
    /// Commands sit at 0xd9 to 0xe1 (217 to 225) with F_ZF_ADJUST written as decimal 220 in the
    /// middle, the three events follow at 0xee to 240, and the two restart codes are 0xc1 and 0xc5.
    /// </summary>
    public enum FUNCID_FI_ZOOM_FOCUS : ushort
    {
        EV_ZF_ADJUST = 0xee,
        EV_ZF_POSITION = 0xef,
        EV_ZF_STOPPED = 240,
        F_COLDSTART = 0xc5,
        F_GET_ZF_HYSTERESIS = 0xde,
        F_SET_ZF_TEMPERATURE = 0xdf,
        F_WARMSTART = 0xc1,
        F_ZF_ADJUST = 220,
        F_ZF_MOVE_STEPS = 0xd9,
        F_ZF_MOVE_TO = 0xdb,
        F_ZF_MOVE_TOHK1 = 0xe0,
        F_ZF_MOVE_TOHK2 = 0xe1,
        F_ZF_MOVE_UNTIL = 0xda,
        F_ZF_STOP = 0xdd
    }

    /// <summary>
    /// 0x3e8 to 0x7d0 is 1000 to 2000.
    /// </summary>
    public enum MAX_POSITION
    {
        MAX_POSITION_MIN = 0x3e8,
        MAX_POSITION_MAX = 0x7d0
    }

    public enum MAX_SPEED_HZ
    {
        MAX_SPEED_HZ_MIN = 0xf5,
        MAX_SPEED_HZ_MAX = 0xe5c
    }

    public enum MIN_POSITION
    {
        MIN_POSITION_MIN = -500,
        MIN_POSITION_MAX = 500
    }

    /// <summary>
    /// Each value is the step divisor itself, so STEPMODE_1_8 is 8; the values are powers of two,
    /// not consecutive.
    /// </summary>
    public enum STEPMODE
    {
        STEPMODE_1_1 = 1,
        STEPMODE_1_2 = 2,
        STEPMODE_1_4 = 4,
        STEPMODE_1_8 = 8
    }

    public enum TEMP_CALOFFS
    {
        TEMP_CALOFFS_MIN = -5,
        TEMP_CALOFFS_MAX = 5
    }

    public enum TEMPERATURE
    {
        TEMPERATURE_MIN = -35,
        TEMPERATURE_MAX = 50
    }

    public enum TORQUE_LEVEL
    {
        TORQUE_LEVEL_MIN = 0,
        TORQUE_LEVEL_MAX = 3
    }

    /// <summary>
    /// Ids run from 0x62 (98) to 0x86 (134), and per-axis ids come in pairs with ZM one below FS,
    /// e.g. VAR_ZM_POSITION 0x7b and VAR_FS_POSITION 0x7c. The MOT_ aliases share ZM values and the
    /// ROT_ aliases share FS values, so MOT_MIN_PULSES is 0x67; Enum.ToString on such a value may
    /// return either name.
    /// </summary>
    public enum VARID_FI_ZOOM_FOCUS : ushort
    {
        VAR_ADJUST_SPEED = 0x6c,
        VAR_CONT_TEST = 0x80,
        VAR_DEF_POSITION = 0x6d,
        VAR_FS_ADJUST_OFFSET = 0x66,
        VAR_FS_CHECK_LIMITS = 120,
        VAR_FS_HYSTERESIS = 0x72,
        VAR_FS_MAX_POSITION = 0x6a,
        VAR_FS_MAX_SPEED_HZ = 0x86,
        VAR_FS_MIN_POSITION = 0x68,
        VAR_FS_POSITION = 0x7c,
        VAR_FS_REPEAT_DEVIATION = 0x7a,
        VAR_FS_SENSORSTATE = 0x7e,
        VAR_FS_STEPMODE = 0x76,
        VAR_FS_TORQUE_LEVEL = 0x74,
        VAR_PROG_VERSION = 0x63,
        VAR_SEND_EVPOSITION = 0x7f,
        VAR_SERIAL_NR = 0x62,
        VAR_STOP_POWER_MODE = 110,
        VAR_TEMP_CALOFFS = 0x6f,
        VAR_TEMPERATURE = 0x70,
        VAR_TORQUE_LEVEL1 = 0x81,
        VAR_TORQUE_LEVEL2 = 130,
        VAR_TORQUE_LEVEL3 = 0x83,
        VAR_TORQUE_LEVEL4 = 0x84,
        VAR_ZM_ADJUST_OFFSET = 0x65,
        VAR_ZM_CHECK_LIMITS = 0x77,
        VAR_ZM_HYSTERESIS = 0x71,
        VAR_ZM_MAX_POSITION = 0x69,
        VAR_ZM_MAX_SPEED_HZ = 0x85,
        VAR_ZM_MIN_POSITION = 0x67,
        VAR_ZM_POSITION = 0x7b,
        VAR_ZM_REPEAT_DEVIATION = 0x79,
        VAR_ZM_SENSORSTATE = 0x7d,
        VAR_ZM_STEPMODE = 0x75,
        VAR_ZM_TORQUE_LEVEL = 0x73,
        VAR_ZOOMFOCUS_PRODUCTIONDATA = 0x6b,

        // The names the production library (041) uses.
        MOT_MIN_PULSES = VAR_ZM_MIN_POSITION,
        MOT_MAX_PULSES = VAR_ZM_MAX_POSITION,
        MOT_HYSTERESIS = VAR_ZM_HYSTERESIS,
        ROT_MIN_PULSES = VAR_FS_MIN_POSITION,
        ROT_MAX_PULSES = VAR_FS_MAX_POSITION,
        ROT_HYSNTERESIS = VAR_FS_HYSTERESIS,
    }

    /// <summary>
    /// ZM_DRIVE is 0 and FS_DRIVE is 1, matching the Zm-before-Fs order of the paired fields and
    /// ids.
    /// </summary>
    public enum ZF_DRIVE_ID : byte
    {
        FS_DRIVE = 1,
        ZM_DRIVE = 0
    }

    /// <summary>
    /// The three codes are consecutive, 0xf064 to 0xf066, with the ZM steps-lost code 0xf065 one
    /// below the FS one at 0xf066.
    /// </summary>
    public enum ZF_SPECIFIC_ERRORS : ushort
    {
        TE_ZOOMFOCUS_ADJUST_FAILED = 0xf064,
        TE_ZOOMFOCUS_FS_STEPS_LOST = 0xf066,
        TE_ZOOMFOCUS_ZM_STEPS_LOST = 0xf065
    }
}
