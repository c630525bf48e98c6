/*
 * Defines the fixed value sets for single fields of TAMTool functions, one enum per field, each
 * named after the function and field it serves. Each enum sets its own underlying type (Byte,
 * Int32 or UInt32), which decides how wide a value is once cast to a raw number. Most axis, path
 * and mode enums place their real members between a lower `below` sentinel and an upper `above`
 * sentinel, so a raw value v is in range exactly when below < v < above. Some enums add alias
 * members that reuse an existing value under a second name. The types hold values only and contain
 * no methods.
 */
using System;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    //Typedefs      
    public enum F_TAM_TOOL_ADC_SET_CALIBRATION_PATH : UInt32
    {
        /// <summary>
        /// This is the lower sentinel. The real calibration paths run from 1 to 5, so a range check
        /// is below &lt; path &lt; above, and 0 and 6 are bounds only.
        /// </summary>
        F_TAM_TOOL_ADC_SET_CALIBRATION_PATH_below                                             = 0,
        F_TAM_TOOL_ADC_SET_CALIBRATION_PATH_VREF_INT                                          = 1,
        F_TAM_TOOL_ADC_SET_CALIBRATION_PATH_BATI_DIVIDER                                      = 2,
        F_TAM_TOOL_ADC_SET_CALIBRATION_PATH_BATI_OFFSET                                       = 3,
        F_TAM_TOOL_ADC_SET_CALIBRATION_PATH_EXT_DIVIDER                                       = 4,
        F_TAM_TOOL_ADC_SET_CALIBRATION_PATH_EXT_OFFSET                                        = 5,
        /// <summary>
        /// The upper sentinel equals the count of real paths plus one (5 + 1 = 6), so adding a path
        /// also means raising this value.
        /// </summary>
        F_TAM_TOOL_ADC_SET_CALIBRATION_PATH_above                                             = 6,
    }
    
    /// <summary>
    /// This enum is signed 32-bit, unlike the UInt32 calibration path. Its sentinels put
    /// below_/above_ at the front of the name rather than at the end.
    /// </summary>
    public enum F_TAM_TOOL_DBG_INVOKE_ACTION_ACTIONID : Int32
    {
        below_F_TAM_TOOL_DBG_INVOKE_ACTION_ACTION_ID                                          = 0,
        /// <summary>
        /// ACTION_n holds n + 1. For example, ACTION_0 is 1 and ACTION_7 is 8, which leaves 0 for
        /// the lower sentinel.
        /// </summary>
        F_TAM_TOOL_DBG_INVOKE_ACTION_ACTION_ID_ACTION_0                                       = 1,
        F_TAM_TOOL_DBG_INVOKE_ACTION_ACTION_ID_ACTION_1                                       = 2,
        F_TAM_TOOL_DBG_INVOKE_ACTION_ACTION_ID_ACTION_2                                       = 3,
        F_TAM_TOOL_DBG_INVOKE_ACTION_ACTION_ID_ACTION_3                                       = 4,
        F_TAM_TOOL_DBG_INVOKE_ACTION_ACTION_ID_ACTION_4                                       = 5,
        F_TAM_TOOL_DBG_INVOKE_ACTION_ACTION_ID_ACTION_5                                       = 6,
        F_TAM_TOOL_DBG_INVOKE_ACTION_ACTION_ID_ACTION_6                                       = 7,
        F_TAM_TOOL_DBG_INVOKE_ACTION_ACTION_ID_ACTION_7                                       = 8,
        F_TAM_TOOL_DBG_INVOKE_ACTION_ACTION_ID_ACTION_8                                       = 9,
        F_TAM_TOOL_DBG_INVOKE_ACTION_ACTION_ID_ACTION_9                                       = 10,
        F_TAM_TOOL_DBG_INVOKE_ACTION_ACTION_ID_ACTION_10                                      = 11,
        F_TAM_TOOL_DBG_INVOKE_ACTION_ACTION_ID_ACTION_11                                      = 12,
        F_TAM_TOOL_DBG_INVOKE_ACTION_ACTION_ID_ACTION_12                                      = 13,
        F_TAM_TOOL_DBG_INVOKE_ACTION_ACTION_ID_ACTION_13                                      = 14,
        F_TAM_TOOL_DBG_INVOKE_ACTION_ACTION_ID_ACTION_14                                      = 15,
        F_TAM_TOOL_DBG_INVOKE_ACTION_ACTION_ID_ACTION_15                                      = 16,
        F_TAM_TOOL_DBG_INVOKE_ACTION_ACTION_ID_ACTION_16                                      = 17,
        F_TAM_TOOL_DBG_INVOKE_ACTION_ACTION_ID_ACTION_17                                      = 18,
        F_TAM_TOOL_DBG_INVOKE_ACTION_ACTION_ID_ACTION_18                                      = 19,
        F_TAM_TOOL_DBG_INVOKE_ACTION_ACTION_ID_ACTION_19                                      = 20,
        /// <summary>
        /// There are twenty actions (ACTION_0 to ACTION_19, values 1 to 20), so the upper sentinel
        /// falls on 20 + 1 = 21.
        /// </summary>
        above_F_TAM_TOOL_DBG_INVOKE_ACTION_ACTION_ID                                          = 21,
    }
    
    /// <summary>
    /// There are no sentinels here, and all four levels 0 to 3 are real members. A raw UInt32
    /// outside 0 to 3 still casts to this type without error but matches no name, so Enum.IsDefined
    /// is the way to check it.
    /// </summary>
    public enum F_GET_OPTION_BYTES_F7xx_BROWNOUTRESETLEVEL : UInt32
    {
        /// <summary>
        /// The members are declared from high to low, but Enum.GetValues returns them sorted by
        /// value, with OFF first.
        /// </summary>
        F_GET_OPTION_BYTES_F7xx_BROWNOUTRESETLEVEL_3                                          = 3,
        F_GET_OPTION_BYTES_F7xx_BROWNOUTRESETLEVEL_2                                          = 2,
        F_GET_OPTION_BYTES_F7xx_BROWNOUTRESETLEVEL_1                                          = 1,
        F_GET_OPTION_BYTES_F7xx_BROWNOUTRESETLEVEL_OFF                                        = 0,
    }
    
    /// <summary>
    /// Only 0 and 1 are named. Any other raw value cast into this type prints as a bare number.
    /// </summary>
    public enum F_GET_OPTION_BYTES_F7xx_READPROTECTIONLEVEL : UInt32
    {
        F_GET_OPTION_BYTES_F7xx_READPROTECTIONLEVEL_UNLOCKED                                  = 0,
        F_GET_OPTION_BYTES_F7xx_READPROTECTIONLEVEL_MEMORY_LOCKED                             = 1,
    }
    
    /// <summary>
    /// Here 0 is ENABLED and 1 is DISABLED, the reverse of a true-means-enabled bool. Converting
    /// from a bool therefore needs enabled ? 0 : 1 rather than a direct numeric cast.
    /// </summary>
    public enum F_GET_OPTION_BYTES_F7xx_STANDBYRESET : UInt32
    {
        F_GET_OPTION_BYTES_F7xx_STANDBYRESET_ENABLED                                          = 0,
        F_GET_OPTION_BYTES_F7xx_STANDBYRESET_DISABLED                                         = 1,
    }
    
    /// <summary>
    /// Like the standby reset enum, 0 is ENABLED and 1 is DISABLED.
    /// </summary>
    public enum F_GET_OPTION_BYTES_F7xx_STOPRESET : UInt32
    {
        F_GET_OPTION_BYTES_F7xx_STOPRESET_ENABLED                                             = 0,
        F_GET_OPTION_BYTES_F7xx_STOPRESET_DISABLED                                            = 1,
    }
    
    /// <summary>
    /// 0 is FREEZE and 1 is ACTIVE. The set-side watchdog freeze enums use the same numbers, so a
    /// value can pass between get and set types through a UInt32 cast.
    /// </summary>
    public enum F_GET_OPTION_BYTES_F7xx_WATCHDOGSTANDBYFREEZE : UInt32
    {
        F_GET_OPTION_BYTES_F7xx_WATCHDOGSTANDBYFREEZE_FREEZE                                  = 0,
        F_GET_OPTION_BYTES_F7xx_WATCHDOGSTANDBYFREEZE_ACTIVE                                  = 1,
    }
    
    /// <summary>
    /// This enum has the same FREEZE = 0, ACTIVE = 1 numbering as the standby freeze enum above.
    /// </summary>
    public enum F_GET_OPTION_BYTES_F7xx_WATCHDOGSTOPFREEZE : UInt32
    {
        F_GET_OPTION_BYTES_F7xx_WATCHDOGSTOPFREEZE_FREEZE                                     = 0,
        F_GET_OPTION_BYTES_F7xx_WATCHDOGSTOPFREEZE_ACTIVE                                     = 1,
    }
    
    /// <summary>
    /// HARDWARE is 0 and SOFTWARE is 1, the same pair as the window type enum that follows.
    /// </summary>
    public enum F_GET_OPTION_BYTES_F7xx_WATCHDOGTYPE : UInt32
    {
        F_GET_OPTION_BYTES_F7xx_WATCHDOGTYPE_HARDWARE                                         = 0,
        F_GET_OPTION_BYTES_F7xx_WATCHDOGTYPE_SOFTWARE                                         = 1,
    }
    
    /// <summary>
    /// This enum shares HARDWARE = 0 and SOFTWARE = 1 with the set-side WINDOWWATCHDOGTYPE enum,
    /// even though the word order in the name differs.
    /// </summary>
    public enum F_GET_OPTION_BYTES_F7xx_WATCHDOGWINDOWTYPE : UInt32
    {
        F_GET_OPTION_BYTES_F7xx_WATCHDOGWINDOWTYPE_HARDWARE                                   = 0,
        F_GET_OPTION_BYTES_F7xx_WATCHDOGWINDOWTYPE_SOFTWARE                                   = 1,
    }
    
    /// <summary>
    /// This mirrors the brown-out get enum value for value, from OFF = 0 to LEVEL_3 = 3, so a level
    /// read through the get type casts through UInt32 into this one unchanged. The OFF member has
    /// no LEVEL_ infix in its name.
    /// </summary>
    public enum F_SET_BROWNOUT_RESET_LEVEL_F7xx_LEVEL : UInt32
    {
        F_SET_BROWNOUT_RESET_LEVEL_F7xx_LEVEL_3                                               = 3,
        F_SET_BROWNOUT_RESET_LEVEL_F7xx_LEVEL_2                                               = 2,
        F_SET_BROWNOUT_RESET_LEVEL_F7xx_LEVEL_1                                               = 1,
        F_SET_BROWNOUT_RESET_LEVEL_F7xx_OFF                                                   = 0,
    }
    
    /// <summary>
    /// It uses the same 0/1 numbering as the read-protection get enum, with UNLOCKED as 0.
    /// </summary>
    public enum F_SET_READ_PROTECTION_LEVEL_F7xx_LEVEL : UInt32
    {
        F_SET_READ_PROTECTION_LEVEL_F7xx_LEVEL_UNLOCKED                                       = 0,
        F_SET_READ_PROTECTION_LEVEL_F7xx_LEVEL_MEMORY_LOCKED                                  = 1,
    }
    
    /// <summary>
    /// The type name uses F7XX where most neighbours use F7xx. C# type names are case-sensitive, so
    /// each must be written as it stands.
    /// </summary>
    public enum F_SET_USER_OPTION_BYTE_F7XX_WATCHDOGSTANDBYFREEZE : UInt32
    {
        F_SET_USER_OPTION_BYTE_F7XX_WATCHDOGSTANDBYFREEZE_FREEZE                              = 0,
        F_SET_USER_OPTION_BYTE_F7XX_WATCHDOGSTANDBYFREEZE_ACTIVE                              = 1,
    }
    
    /// <summary>
    /// Its numbering matches the get-side stop freeze enum: FREEZE = 0, ACTIVE = 1.
    /// </summary>
    public enum F_SET_USER_OPTION_BYTE_F7XX_WATCHDOGSTOPFREEZE : UInt32
    {
        F_SET_USER_OPTION_BYTE_F7XX_WATCHDOGSTOPFREEZE_FREEZE                                 = 0,
        F_SET_USER_OPTION_BYTE_F7XX_WATCHDOGSTOPFREEZE_ACTIVE                                 = 1,
    }
    
    /// <summary>
    /// As on the get side, 0 is ENABLED, so a bool needs mapping before it is cast.
    /// </summary>
    public enum F_SET_USER_OPTION_BYTE_F7xx_STANDBYRESET : UInt32
    {
        F_SET_USER_OPTION_BYTE_F7xx_STANDBYRESET_ENABLED                                      = 0,
        F_SET_USER_OPTION_BYTE_F7xx_STANDBYRESET_DISABLED                                     = 1,
    }
    
    /// <summary>
    /// Like the other reset enums, 0 is ENABLED and 1 is DISABLED.
    /// </summary>
    public enum F_SET_USER_OPTION_BYTE_F7xx_STOPRESET : UInt32
    {
        F_SET_USER_OPTION_BYTE_F7xx_STOPRESET_ENABLED                                         = 0,
        F_SET_USER_OPTION_BYTE_F7xx_STOPRESET_DISABLED                                        = 1,
    }
    
    /// <summary>
    /// This matches the get-side watchdog type enum, with HARDWARE = 0 and SOFTWARE = 1.
    /// </summary>
    public enum F_SET_USER_OPTION_BYTE_F7xx_WATCHDOGTYPE : UInt32
    {
        F_SET_USER_OPTION_BYTE_F7xx_WATCHDOGTYPE_HARDWARE                                     = 0,
        F_SET_USER_OPTION_BYTE_F7xx_WATCHDOGTYPE_SOFTWARE                                     = 1,
    }
    
    /// <summary>
    /// The name reads WINDOWWATCHDOGTYPE here but WATCHDOGWINDOWTYPE on the get side. Both use
    /// HARDWARE = 0 and SOFTWARE = 1.
    /// </summary>
    public enum F_SET_USER_OPTION_BYTE_F7xx_WINDOWWATCHDOGTYPE : UInt32
    {
        F_SET_USER_OPTION_BYTE_F7xx_WINDOWWATCHDOGTYPE_HARDWARE                               = 0,
        F_SET_USER_OPTION_BYTE_F7xx_WINDOWWATCHDOGTYPE_SOFTWARE                               = 1,
    }
    
    /// <summary>
    /// Values are grouped by hundreds rather than counted up, and value / 100 gives the group (for
    /// example, 201 / 100 = 2 for INIT_RECEIVED_FROM_SLAVE). Because there are no sentinels and the
    /// values have gaps, a below/above range check cannot apply, and Enum.IsDefined is the check.
    /// </summary>
    public enum F_TAM_TOOL_GET_I2C_POLLING_LOG_ENTRY_EVENT : UInt32
    {
        F_TAM_TOOL_GET_I2C_POLLING_LOG_ENTRY_EVENT_RX_TASK_STARTED                            = 100,
        F_TAM_TOOL_GET_I2C_POLLING_LOG_ENTRY_EVENT_POLL                                       = 101,
        F_TAM_TOOL_GET_I2C_POLLING_LOG_ENTRY_EVENT_REG_RECEIVED_FROM_SLAVE                    = 200,
        F_TAM_TOOL_GET_I2C_POLLING_LOG_ENTRY_EVENT_INIT_RECEIVED_FROM_SLAVE                   = 201,
        F_TAM_TOOL_GET_I2C_POLLING_LOG_ENTRY_EVENT_REG_ACK_RECEIVED_FROM_MASTER               = 300,
        F_TAM_TOOL_GET_I2C_POLLING_LOG_ENTRY_EVENT_INIT_ACK_RECEIVED_FROM_MASTER              = 301,
        /// <summary>
        /// The 400 group holds three members, 400 to 402, while each other group holds two.
        /// </summary>
        F_TAM_TOOL_GET_I2C_POLLING_LOG_ENTRY_EVENT_TAM_REG_ACK_RECEIVED                       = 400,
        F_TAM_TOOL_GET_I2C_POLLING_LOG_ENTRY_EVENT_USB_PORT_CLOSED                            = 401,
        F_TAM_TOOL_GET_I2C_POLLING_LOG_ENTRY_EVENT_USB_PORT_OPENED                            = 402,
    }
    
    /// <summary>
    /// The base type is Byte, so each value fits in one octet. The three drivers sit at 1 to 3,
    /// between the sentinels 0 and 4.
    /// </summary>
    public enum F_TAM_TOOL_GET_SERIAL_DRIVER_INFORMATION_DRIVER_ID : Byte
    {
        F_TAM_TOOL_GET_SERIAL_DRIVER_INFORMATION_DRIVER_ID_below                              = 0,
        F_TAM_TOOL_GET_SERIAL_DRIVER_INFORMATION_DRIVER_ID_ANGLE_HZ                           = 1,
        F_TAM_TOOL_GET_SERIAL_DRIVER_INFORMATION_DRIVER_ID_ANGLE_V                            = 2,
        F_TAM_TOOL_GET_SERIAL_DRIVER_INFORMATION_DRIVER_ID_TRACKER                            = 3,
        F_TAM_TOOL_GET_SERIAL_DRIVER_INFORMATION_DRIVER_ID_above                              = 4,
    }
    
    /// <summary>
    /// This Byte axis selector has HZ = 1 and V = 2. Only the HZ member keeps AXIS_ in its name,
    /// and the upper sentinel drops it too, so the names must be used exactly as written.
    /// </summary>
    public enum F_TAM_TOOL_GET_TMC2130_CONFIG_AXIS : Byte
    {
        F_TAM_TOOL_GET_TMC2130_CONFIG_AXIS_below                                              = 0,
        F_TAM_TOOL_GET_TMC2130_CONFIG_AXIS_HZ                                                 = 1,
        F_TAM_TOOL_GET_TMC2130_CONFIG_V                                                       = 2,
        F_TAM_TOOL_GET_TMC2130_CONFIG_above                                                   = 3,
    }
    
    /// <summary>
    /// Its values match the TMC2130 config axis enum (1 and 2), so an axis passes between the
    /// TMC2130 get and set types through a Byte cast.
    /// </summary>
    public enum F_TAM_TOOL_GET_TMC2130_STATE_AXIS : Byte
    {
        F_TAM_TOOL_GET_TMC2130_STATE_AXIS_below                                               = 0,
        F_TAM_TOOL_GET_TMC2130_STATE_AXIS_HZ                                                  = 1,
        F_TAM_TOOL_GET_TMC2130_STATE_AXIS_V                                                   = 2,
        F_TAM_TOOL_GET_TMC2130_STATE_AXIS_above                                               = 3,
    }
    
    /// <summary>
    /// NONE = 0 is a real member here, not a lower sentinel, so zero is a valid selection and only
    /// values of 3 and above are out of range.
    /// </summary>
    public enum F_TAM_TOOL_SELECT_TIMESTAMP_TARGET_OBJECT_ID : UInt32
    {
        F_TAM_TOOL_SELECT_TIMESTAMP_TARGET_OBJECT_ID_NONE                                     = 0,
        F_TAM_TOOL_SELECT_TIMESTAMP_TARGET_OBJECT_ID_AC_HZ                                    = 1,
        F_TAM_TOOL_SELECT_TIMESTAMP_TARGET_OBJECT_ID_AC_V                                     = 2,
        F_TAM_TOOL_SELECT_TIMESTAMP_TARGET_OBJECT_ID_above                                    = 3,
    }
    
    /// <summary>
    /// NONE = 0 is a real mode, not a sentinel, so the valid modes are 0 to 2 and the upper
    /// sentinel is 3.
    /// </summary>
    public enum F_TAM_TOOL_SET_MESSAGE_LOG_MODE_MODE : Byte
    {
        F_TAM_TOOL_SET_MESSAGE_LOG_MODE_MODE_NONE                                             = 0,
        F_TAM_TOOL_SET_MESSAGE_LOG_MODE_MODE_UNIL_FILLED                                      = 1,
        F_TAM_TOOL_SET_MESSAGE_LOG_MODE_MODE_RINGBUGFFER                                      = 2,
        F_TAM_TOOL_SET_MESSAGE_LOG_MODE_MODE_above                                            = 3,
    }
    
    /// <summary>
    /// The lower sentinel leaves AXIS_ out of its name. The values still match the other TMC2130
    /// axis enums: HZ 1, V 2, and bounds 0 and 3.
    /// </summary>
    public enum F_TAM_TOOL_SET_TMC2130_CONFIG_AXIS : Byte
    {
        F_TAM_TOOL_SET_TMC2130_CONFIG_below                                                   = 0,
        F_TAM_TOOL_SET_TMC2130_CONFIG_AXIS_HZ                                                 = 1,
        F_TAM_TOOL_SET_TMC2130_CONFIG_AXIS_V                                                  = 2,
        F_TAM_TOOL_SET_TMC2130_CONFIG_AXIS_above                                              = 3,
    }
    
    /// <summary>
    /// This is the same 0 to 3 layout as the other TMC2130 axis selectors, on a Byte base.
    /// </summary>
    public enum F_TAM_TOOL_SET_TMC2130_MS_LOOKUP_TABLE_AXIS : Byte
    {
        F_TAM_TOOL_SET_TMC2130_MS_LOOKUP_TABLE_AXIS_below                                     = 0,
        F_TAM_TOOL_SET_TMC2130_MS_LOOKUP_TABLE_AXIS_HZ                                        = 1,
        F_TAM_TOOL_SET_TMC2130_MS_LOOKUP_TABLE_AXIS_V                                         = 2,
        F_TAM_TOOL_SET_TMC2130_MS_LOOKUP_TABLE_AXIS_above                                     = 3,
    }
    
    /// <summary>
    /// This enum is Int32, while the start/stop axis enum with the same 0 to 4 values is Byte, so
    /// converting between them takes an explicit cast. BOTH = 3 numerically equals HZ | V (1 | 2),
    /// but without a Flags attribute ToString prints BOTH, not a combination.
    /// </summary>
    public enum F_TAM_TOOL_SNOOP_ANGLES_AXIS : Int32
    {
        F_TAM_TOOL_SNOOP_ANGLES_below                                                         = 0,
        F_TAM_TOOL_SNOOP_ANGLES_HZ                                                            = 1,
        F_TAM_TOOL_SNOOP_ANGLES_V                                                             = 2,
        F_TAM_TOOL_SNOOP_ANGLES_BOTH                                                          = 3,
        F_TAM_TOOL_SNOOP_ANGLES_above                                                         = 4,
    }
    
    /// <summary>
    /// This is the Byte twin of the Int32 snoop axis enum: it has the same member values 0 to 4 in
    /// a different storage size.
    /// </summary>
    public enum F_TAM_TOOL_SNOOP_START_STOP_ANGLE_AXIS : Byte
    {
        F_TAM_TOOL_SNOOP_START_STOP_ANGLE_below                                               = 0,
        F_TAM_TOOL_SNOOP_START_STOP_ANGLE_HZ                                                  = 1,
        F_TAM_TOOL_SNOOP_START_STOP_ANGLE_V                                                   = 2,
        F_TAM_TOOL_SNOOP_START_STOP_ANGLE_BOTH                                                = 3,
        F_TAM_TOOL_SNOOP_START_STOP_ANGLE_above                                               = 4,
    }
    
    /// <summary>
    /// There is no BOTH member, so only HZ = 1 and V = 2 lie between the sentinels 0 and 3.
    /// </summary>
    public enum F_TAM_TOOL_STOP_LL_MOVEMENT_AXIS : Byte
    {
        F_TAM_TOOL_STOP_LL_MOVEMENT_AXIS_below                                                = 0,
        F_TAM_TOOL_STOP_LL_MOVEMENT_AXIS_HZ                                                   = 1,
        F_TAM_TOOL_STOP_LL_MOVEMENT_AXIS_V                                                    = 2,
        F_TAM_TOOL_STOP_LL_MOVEMENT_AXIS_above                                                = 3,
    }
    
    /// <summary>
    /// This is a UInt32 channel selector with HZ = 1 and V = 2. The short aliases below carry the
    /// same two numbers.
    /// </summary>
    public enum F_TAM_TOOL_TEST_CURRENT_SCALE_PWM_CHANNEL : UInt32
    {
        F_TAM_TOOL_TEST_CURRENT_SCALE_PWM_CHANNEL_below                                       = 0,
        F_TAM_TOOL_TEST_CURRENT_SCALE_PWM_CHANNEL_HZ                                          = 1,
        F_TAM_TOOL_TEST_CURRENT_SCALE_PWM_CHANNEL_V                                           = 2,
        F_TAM_TOOL_TEST_CURRENT_SCALE_PWM_CHANNEL_above                                       = 3,

        // The names the Tornado unit API (050) uses.
        Hz = F_TAM_TOOL_TEST_CURRENT_SCALE_PWM_CHANNEL_HZ,
        /// <summary>
        /// The aliases share 1 and 2 with the long names, so Enum.IsDefined accepts either
        /// spelling. When members share a value, however, ToString or Enum.GetName on 1 or 2 may
        /// return either name.
        /// </summary>
        V = F_TAM_TOOL_TEST_CURRENT_SCALE_PWM_CHANNEL_V,
    }
    
    /// <summary>
    /// This Byte axis selector has BOTH = 3 between the sentinels 0 and 4.
    /// </summary>
    public enum F_TAM_TOOL_TEST_ENABLE_CURRENT_AXIS : Byte
    {
        F_TAM_TOOL_TEST_ENABLE_CURRENT_AXIS_below                                             = 0,
        F_TAM_TOOL_TEST_ENABLE_CURRENT_AXIS_HZ                                                = 1,
        F_TAM_TOOL_TEST_ENABLE_CURRENT_AXIS_V                                                 = 2,
        F_TAM_TOOL_TEST_ENABLE_CURRENT_AXIS_BOTH                                              = 3,
        /// <summary>
        /// The upper sentinel 4 sits one past BOTH. The alias after it reuses 3 and does not widen
        /// the range.
        /// </summary>
        F_TAM_TOOL_TEST_ENABLE_CURRENT_AXIS_above                                             = 4,

        // The names the production library (041) uses.
        F_TAM_TOOL_TEST_ENABLE_CURRENT_H_V_AXIS = F_TAM_TOOL_TEST_ENABLE_CURRENT_AXIS_BOTH,
    }
    
    /// <summary>
    /// It has the same 0 to 4 layout as the EX axis enum that follows, so values carry over through
    /// a Byte cast.
    /// </summary>
    public enum F_TAM_TOOL_TEST_MOVE_STEPS_AXIS : Byte
    {
        F_TAM_TOOL_TEST_MOVE_STEPS_AXIS_below                                                 = 0,
        F_TAM_TOOL_TEST_MOVE_STEPS_AXIS_HZ                                                    = 1,
        F_TAM_TOOL_TEST_MOVE_STEPS_AXIS_V                                                     = 2,
        F_TAM_TOOL_TEST_MOVE_STEPS_AXIS_BOTH                                                  = 3,
        F_TAM_TOOL_TEST_MOVE_STEPS_AXIS_above                                                 = 4,
    }
    
    /// <summary>
    /// This is a Byte axis selector with HZ 1, V 2 and BOTH 3, followed by aliases on the single
    /// axes.
    /// </summary>
    public enum F_TAM_TOOL_TEST_MOVE_STEPS_EX_AXIS : Byte
    {
        F_TAM_TOOL_TEST_MOVE_STEPS_EX_AXIS_below                                              = 0,
        F_TAM_TOOL_TEST_MOVE_STEPS_EX_AXIS_HZ                                                 = 1,
        F_TAM_TOOL_TEST_MOVE_STEPS_EX_AXIS_V                                                  = 2,
        F_TAM_TOOL_TEST_MOVE_STEPS_EX_AXIS_BOTH                                               = 3,
        F_TAM_TOOL_TEST_MOVE_STEPS_EX_AXIS_above                                              = 4,

        // The names the production library (041) uses.
        F_TAM_TOOL_TEST_MOVE_STEPS_EX_V_AXIS = F_TAM_TOOL_TEST_MOVE_STEPS_EX_AXIS_V,
        /// <summary>
        /// Both aliases reuse existing values (V_AXIS 2, H_AXIS 1), so Enum.GetValues returns each
        /// of those numbers twice, once for each name.
        /// </summary>
        F_TAM_TOOL_TEST_MOVE_STEPS_EX_H_AXIS = F_TAM_TOOL_TEST_MOVE_STEPS_EX_AXIS_HZ,
    }
    
    /// <summary>
    /// The name suffix of member value k equals 256 &gt;&gt; k. For example, 4 gives 256 &gt;&gt; 4
    /// = 16 and 8 gives 256 &gt;&gt; 8 = 1. There is no lower sentinel, so 0 (256) is valid, and
    /// the upper sentinel is 9.
    /// </summary>
    public enum F_TAM_TOOL_TEST_MOVE_STEPS_EX_RESOLUTION : Byte
    {
        F_TAM_TOOL_TEST_MOVE_STEPS_EX_RESOLUTION_256                                          = 0,
        F_TAM_TOOL_TEST_MOVE_STEPS_EX_RESOLUTION_128                                          = 1,
        F_TAM_TOOL_TEST_MOVE_STEPS_EX_RESOLUTION_64                                           = 2,
        F_TAM_TOOL_TEST_MOVE_STEPS_EX_RESOLUTION_32                                           = 3,
        F_TAM_TOOL_TEST_MOVE_STEPS_EX_RESOLUTION_16                                           = 4,
        F_TAM_TOOL_TEST_MOVE_STEPS_EX_RESOLUTION_8                                            = 5,
        F_TAM_TOOL_TEST_MOVE_STEPS_EX_RESOLUTION_4                                            = 6,
        F_TAM_TOOL_TEST_MOVE_STEPS_EX_RESOLUTION_2                                            = 7,
        F_TAM_TOOL_TEST_MOVE_STEPS_EX_RESOLUTION_1                                            = 8,
        F_TAM_TOOL_TEST_MOVE_STEPS_EX_RESOLUTION_above                                        = 9,

        // The names the production library (041) uses.
        F_TAM_TOOL_TEST_MOVE_STEPS_EX_RESOLUTION_MED = F_TAM_TOOL_TEST_MOVE_STEPS_EX_RESOLUTION_16,
        /// <summary>
        /// MED aliases value 4 (16) and LOW aliases value 8 (1). Name lookups on 4 or 8 may
        /// therefore return either spelling.
        /// </summary>
        F_TAM_TOOL_TEST_MOVE_STEPS_EX_RESOLUTION_LOW = F_TAM_TOOL_TEST_MOVE_STEPS_EX_RESOLUTION_1,
    }
    
    /// <summary>
    /// This enum is Int32, while the enable-current axis enum holds the same 0 to 4 values on a
    /// Byte base. The two need an explicit cast to pass values between them.
    /// </summary>
    public enum F_TAM_TOOL_TEST_SET_CURRENT_AXIS : Int32
    {
        F_TAM_TOOL_TEST_SET_CURRENT_AXIS_below                                                = 0,
        F_TAM_TOOL_TEST_SET_CURRENT_AXIS_HZ                                                   = 1,
        F_TAM_TOOL_TEST_SET_CURRENT_AXIS_V                                                    = 2,
        F_TAM_TOOL_TEST_SET_CURRENT_AXIS_BOTH                                                 = 3,
        F_TAM_TOOL_TEST_ESET_CURRENT_AXIS_above                                               = 4,

        // The names the production library (041) uses.
        F_TAM_TOOL_TEST_SET_CURRENT_H_V_AXIS = F_TAM_TOOL_TEST_SET_CURRENT_AXIS_BOTH,
    }
    
    /// <summary>
    /// Only LOW = 1 and HIGH = 2 are real levels. The CALIBRATION alias below is the same value as
    /// LOW, so choosing either name produces the identical number 1.
    /// </summary>
    public enum F_TAM_TOOL_TEST_SET_CURRENT_LEVEL : Int32
    {
        F_TAM_TOOL_TEST_SET_CURRENT_LEVEL_below                                               = 0,
        F_TAM_TOOL_TEST_SET_CURRENT_LEVEL_LOW                                                 = 1,
        F_TAM_TOOL_TEST_SET_CURRENT_LEVEL_HIGH                                                = 2,
        F_TAM_TOOL_TEST_SET_CURRENT_LEVEL_above                                               = 3,

        // The names the production library (041) uses.
        F_TAM_TOOL_TEST_SET_CURRENT_LEVEL_CALIBRATION = F_TAM_TOOL_TEST_SET_CURRENT_LEVEL_LOW,
    }
    
    /// <summary>
    /// This Byte axis selector uses the same 0 to 4 layout, including BOTH = 3, as the move-steps
    /// axis enums.
    /// </summary>
    public enum F_TAM_TOOL_TEST_SET_MICROSTEP_RESOLUTION_AXIS : Byte
    {
        F_TAM_TOOL_TEST_SET_MICROSTEP_RESOLUTION_AXIS_below                                   = 0,
        F_TAM_TOOL_TEST_SET_MICROSTEP_RESOLUTION_AXIS_HZ                                      = 1,
        F_TAM_TOOL_TEST_SET_MICROSTEP_RESOLUTION_AXIS_V                                       = 2,
        F_TAM_TOOL_TEST_SET_MICROSTEP_RESOLUTION_AXIS_BOTH                                    = 3,
        F_TAM_TOOL_TEST_SET_MICROSTEP_RESOLUTION_AXIS_above                                   = 4,
    }
    
}
