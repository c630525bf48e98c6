/*
 * Declares data layouts and numeric codes for the TAM tool interface; nothing here runs, it only
 * fixes shapes and constants. The production-data struct fixes a byte-exact field order. The two
 * argument enums fix the byte and uint encodings of microstep resolution and shunt PWM channel.
 * The function-id enum lists 16-bit codes for commands and events. Several names share one value,
 * so turning a number back into a name cannot tell them apart.
 */
namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    using Brimeto.TJ.Common.FiWrapper.Common;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Pack=1 lays the fields end to end: the two bytes at offsets 0 and 1, the ushort at 2, and
    /// the two uints at 4 and 8. Reordering or retyping any field moves every later offset. The
    /// IgnoreOnImport marks on the last two fields come from the common FiWrapper library.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=8, Pack=1)]
    public struct FiTornadoTAMToolProdData
    {
        public byte ucLengthOfProdData;
        public byte ucVersProdData;
        public ushort ucLengthOfProdData16;
        [IgnoreOnImport]
        public uint ulSerialNumber;
        [IgnoreOnImport]
        public uint ucVersHardWare;
    }

    /// <summary>
    /// Each code equals 8 minus the base-2 logarithm of the resolution, so larger resolutions get
    /// smaller codes: 256 gives 8 − 8 = 0, 16 gives 8 − 4 = 4, and 1 gives 8. Members are listed by
    /// name, not by value.
    /// </summary>
    public enum F_TAM_TOOL_TEST_SET_MICROSTEP_RESOLUTION_RESOLUTION : byte
    {
        F_TAM_TOOL_TEST_SET_MICROSTEP_RESOLUTION_RESOLUTION_1 = 8,
        F_TAM_TOOL_TEST_SET_MICROSTEP_RESOLUTION_RESOLUTION_128 = 1,
        F_TAM_TOOL_TEST_SET_MICROSTEP_RESOLUTION_RESOLUTION_16 = 4,
        F_TAM_TOOL_TEST_SET_MICROSTEP_RESOLUTION_RESOLUTION_2 = 7,
        F_TAM_TOOL_TEST_SET_MICROSTEP_RESOLUTION_RESOLUTION_256 = 0,
        F_TAM_TOOL_TEST_SET_MICROSTEP_RESOLUTION_RESOLUTION_32 = 3,
        F_TAM_TOOL_TEST_SET_MICROSTEP_RESOLUTION_RESOLUTION_4 = 6,
        F_TAM_TOOL_TEST_SET_MICROSTEP_RESOLUTION_RESOLUTION_64 = 2,
        F_TAM_TOOL_TEST_SET_MICROSTEP_RESOLUTION_RESOLUTION_8 = 5,
        /// <summary>
        /// Value 9 is one past the highest resolution code, so the resolution codes run 0 to 8.
        /// </summary>
        F_TAM_TOOL_TEST_SET_MICROSTEP_RESOLUTION_RESOLUTION_above = 9
    }

    /// <summary>
    /// Codes 1 to 4 are the channels, bracketed by _below (0) and _above (5). The short aliases
    /// keep the same values, so A is 2 and B is 1, not the reverse; Enum.ToString on such a value
    /// may return either name.
    /// </summary>
    public enum F_TAM_TOOL_TEST_SHUNT_PWM_CHANNEL : uint
    {
        F_TAM_TOOL_TEST_SHUNT_PWM_CHANNEL_below = 0,
        F_TAM_TOOL_TEST_SHUNT_PWM_CHANNEL_HZ_A = 2,
        F_TAM_TOOL_TEST_SHUNT_PWM_CHANNEL_HZ_B = 1,
        F_TAM_TOOL_TEST_SHUNT_PWM_CHANNEL_V_A = 4,
        F_TAM_TOOL_TEST_SHUNT_PWM_CHANNEL_V_B = 3,
        F_TAM_TOOL_TEST_SHUNT_PWM_CHANNEL_above = 5,

        // The names the Tornado unit API (050) uses.
        A = F_TAM_TOOL_TEST_SHUNT_PWM_CHANNEL_HZ_A,
        B = F_TAM_TOOL_TEST_SHUNT_PWM_CHANNEL_HZ_B,
        V_A = F_TAM_TOOL_TEST_SHUNT_PWM_CHANNEL_V_A,
        V_B = F_TAM_TOOL_TEST_SHUNT_PWM_CHANNEL_V_B,
    }

    /// <summary>
    /// Values are written partly in hex and partly in decimal, so neighbours are easy to misread:
    /// 0x25a is 602, next to F_TAM_TOOL_CLEAR_MESSAGE_LOG at 600.
    /// </summary>
    public enum FiTornadoTAMToolFunctionId : ushort
    {
        /// <summary>
        /// Each EV_ event shares its number with a command: 0x92 with F_TAM_TOOL_SNOOP_ANGLES, 0xce
        /// with F_TAM_TOOL_GET_STACK_INFO, 0xd1 with F_TAM_TOOL_GET_TASK_INFO, 0x197 with
        /// F_TAM_TOOL_TEST_TIME_SYNC and 650 with F_TAM_TOOL_ENABLE_TRACKER_TARGETS_TRACE.
        /// </summary>
        EV_TAM_TOOL_SNOOP_ANGLES = 0x92,
        EV_TAM_TOOL_TASK_STACK_INFO = 0xce,
        EV_TAM_TOOL_TASK_INFO = 0xd1,
        EV_TAM_TOOL_TEST_TIME_SYNC = 0x197,
        EV_TAM_TOOL_TRACKER_TARGETS = 650,
        /// <summary>
        /// The five F7xx option-byte codes run 0x3e8 to 0x3ec, that is 1000 to 1004.
        /// </summary>
        F_GET_OPTION_BYTES_F7xx = 0x3e8,
        F_SET_BROWNOUT_RESET_LEVEL_F7xx = 0x3eb,
        F_SET_READ_PROTECTION_LEVEL_F7xx = 0x3ea,
        F_SET_USER_OPTION_BYTE_F7xx = 0x3ec,
        F_SET_WRITE_PROTECTION_MASK_F7xx = 0x3e9,
        F_TAM_TOOL_ADC_SET_CALIBRATION = 0x8d,
        F_TAM_TOOL_CLEAR_DISCARDED_SYSMSG_COUNT = 0xe7,
        F_TAM_TOOL_CLEAR_I2C_POLLING_LOG = 610,
        F_TAM_TOOL_CLEAR_MESSAGE_LOG = 600,
        F_TAM_TOOL_CLEAR_PROFILES = 0x1c4,
        F_TAM_TOOL_DBG_INVOKE_ACTION = 0xd3,
        F_TAM_TOOL_ENABLE_TRACKER_TARGETS_TRACE = 650,
        F_TAM_TOOL_GET_COLLECTOR_INFORMATION = 0xd8,
        F_TAM_TOOL_GET_COMMAND_LOG_ENTRY = 0xf3,
        F_TAM_TOOL_GET_CURRENT_SCALE_PWM_SETTINGS = 0x196,
        F_TAM_TOOL_GET_DEVICE_CONTROL_STATS = 240,
        F_TAM_TOOL_GET_DISCARDED_SYSMSG_COUNT = 230,
        F_TAM_TOOL_GET_ERRLOG_ENTRY = 0x1f5,
        F_TAM_TOOL_GET_HEAP_INFO = 0xcf,
        F_TAM_TOOL_GET_ELTEZA_BATTERY_INFO = 0xe8,
        F_TAM_TOOL_GET_I2C_MASTER_STATISTICS = 220,
        F_TAM_TOOL_GET_I2C_MULTI_MASTER_STATISTICS = 0xdd,
        F_TAM_TOOL_GET_I2C_POLLING_LOG_ENTRY = 0x265,
        F_TAM_TOOL_GET_I2C_POLLING_LOG_ENTRY_COUNT = 0x264,
        F_TAM_TOOL_GET_MAIN_STACKS_INFORMATION = 0xd9,
        F_TAM_TOOL_GET_MESSAGE_LOG_ENTRY = 0x25b,
        F_TAM_TOOL_GET_MESSAGE_LOG_ENTRY_COUNT = 0x25a,
        F_TAM_TOOL_GET_NUM_COMMAND_LOG_ENTRIES = 0xf2,
        F_TAM_TOOL_GET_NUM_ERRLOG_ENTRIES = 500,
        F_TAM_TOOL_GET_PREDICTIVE_TRACKING_PARAMS = 0x94,
        F_TAM_TOOL_GET_PROFILE = 0x1c3,
        F_TAM_TOOL_GET_PROFILE_COUNT = 450,
        F_TAM_TOOL_GET_SEARCH_TARGET_BY_INDEX = 0xab,
        F_TAM_TOOL_GET_SEARCH_TARGET_COUNT = 170,
        F_TAM_TOOL_GET_SERIAL_DRIVER_INFORMATION = 0x85,
        F_TAM_TOOL_GET_SHUNT_PWM_SETTINGS = 0x195,
        F_TAM_TOOL_GET_STACK_INFO = 0xce,
        F_TAM_TOOL_GET_TASK_INFO = 0xd1,
        F_TAM_TOOL_GET_TMC2130_CONFIG = 160,
        F_TAM_TOOL_GET_TMC2130_STATE = 0xa2,
        F_TAM_TOOL_GET_USB_STATISTICS = 0xde,
        F_TAM_TOOL_INIT_MOTOR_DRIVER = 0x192,
        F_TAM_TOOL_READ_MEMORY = 0x1fe,
        F_TAM_TOOL_RESET_DEVICE_CONTROL_STATS = 0xf1,
        F_TAM_TOOL_RUN_FLASHLOADER = 0xd0,
        F_TAM_TOOL_SELECT_TIMESTAMP_TARGET = 0x198,
        F_TAM_TOOL_SET_AI_TRACKING_PARAMETERS = 0xb5,
        F_TAM_TOOL_SET_MESSAGE_LOG_MODE = 0x259,
        F_TAM_TOOL_SET_PREDICTIVE_TRACKING_PARAMS = 0x95,
        F_TAM_TOOL_SET_TMC2130_CONFIG = 0xa1,
        F_TAM_TOOL_SET_TMC2130_MS_LOOKUP_TABLE = 0xa3,
        F_TAM_TOOL_SET_VISUALLY_IDENTIFIED_TARGET = 180,
        F_TAM_TOOL_SNOOP_ANGLES = 0x92,
        F_TAM_TOOL_SNOOP_START_STOP_ANGLE = 0x99,
        F_TAM_TOOL_STOP_LL_MOVEMENT = 0xa4,
        /// <summary>
        /// F_TAM_TOOL_TEST_BEEPER at 400 starts a block that continues in hex, from 0x191 (401) up
        /// to F_TAM_TOOL_SELECT_TIMESTAMP_TARGET at 0x198 (408).
        /// </summary>
        F_TAM_TOOL_TEST_BEEPER = 400,
        F_TAM_TOOL_TEST_CURRENT_SCALE_PWM = 0x194,
        /// <summary>
        /// The low-level motor test commands sit at 0x66 to 0x6c, 102 to 108, skipping 0x69.
        /// </summary>
        F_TAM_TOOL_TEST_ENABLE_CURRENT = 0x66,
        F_TAM_TOOL_TEST_MOVE_STEPS = 0x6b,
        F_TAM_TOOL_TEST_MOVE_STEPS_EX = 0x6c,
        F_TAM_TOOL_TEST_POWER_LED = 0x193,
        F_TAM_TOOL_TEST_POWER_SWITCH = 300,
        F_TAM_TOOL_TEST_SET_CURRENT = 0x68,
        F_TAM_TOOL_TEST_SET_DIRECTION = 0x67,
        F_TAM_TOOL_TEST_SET_MICROSTEP_RESOLUTION = 0x6a,
        F_TAM_TOOL_TEST_SHUNT_PWM = 0x191,
        F_TAM_TOOL_TEST_TIME_SYNC = 0x197,
        F_TAM_TOOL_TWEAK_SEARCH = 0xac
    }
}
