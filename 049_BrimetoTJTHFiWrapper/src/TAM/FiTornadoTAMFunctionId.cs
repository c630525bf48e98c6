namespace Brimeto.TJ.THFiWrapper.TAM
{
    /// <summary>
    /// Function IDs and event IDs share this enum, and several of them share a number. Casting a
    /// number back to this type or calling ToString can give any one of the names with that value,
    /// so whether a message is a function or an event must come from its context, not from the
    /// name.
    /// </summary>
    public enum FiTornadoTAMFunctionId : ushort
    {
        F_TAM_ENABLE_DRIVES = 101, // 0x0065
        F_TAM_SET_AXIS_MODE = 103, // 0x0067
        F_TAM_SET_WORKING_MODE = 106, // 0x006A
        F_TAM_GET_WORKING_MODE = 107, // 0x006B
        F_TAM_REINITIALIZE = 109, // 0x006D
        F_TAM_POSITION_H_V = 110, // 0x006E
        F_TAM_SET_MOVEMENT_PARAMS = 111, // 0x006F
        F_TAM_GET_STATUS = 112, // 0x0070
        F_TAM_SET_TARGET_LOST_SCAN_TIME = 121, // 0x0079
        F_TAM_SET_INSTRUMENT_V_ORIENTATION = 123, // 0x007B
        F_TAM_MOVE_CONST_HORIZONTAL = 133, // 0x0085
        F_TAM_JOYSTICK_TURN = 134, // 0x0086
        F_TAM_SET_UNREGULATED_MODE = 135, // 0x0087
        F_TAM_SET_SEARCH_WINDOW = 136, // 0x0088
        F_TAM_BEEP = 139, // 0x008B
        F_TAM_ENABLE_POWER_MGMNT_EVENTS = 145, // 0x0091
        F_TAM_SET_TRACKING_MODE = 146, // 0x0092
        F_TAM_REGISTER_TARGET = 147, // 0x0093
        F_TAM_UNREGISTER_TARGET = 148, // 0x0094
        F_TAM_SET_LOCK_ON_WINDOW = 149, // 0x0095
        F_TAM_ENUMERATE_TARGETS = 150, // 0x0096
        /// <summary>
        /// Same value as F_TAM_REINITIALIZE (109).
        /// </summary>
        EV_TAM_DEVICE_READY = 109, // 0x006D
        /// <summary>
        /// Same value as F_TAM_POSITION_H_V (110).
        /// </summary>
        EV_TAM_POSITION_H_V = 110, // 0x006E
        /// <summary>
        /// Same value as F_TAM_ENUMERATE_TARGETS (150).
        /// </summary>
        EV_TAM_TARGET_INFO = 150, // 0x0096
        F_TAM_SET_SEARCH_TARGET_INFO = 160, // 0x00A0
        F_TAM_MOVE_TO_BEST_MATCHING_SEARCH_TARGET = 161, // 0x00A1
        /// <summary>
        /// Same value as F_TAM_MOVE_TO_BEST_MATCHING_SEARCH_TARGET (161).
        /// </summary>
        EV_TAM_MOVE_TO_BEST_MATCHING_SEARCH_TARGET = 161, // 0x00A1
        F_TAM_GET_SEARCH_WINDOW = 164, // 0x00A4
        F_TAM_SET_VISUALLY_IDENTIFIED_TARGET = 180, // 0x00B4
        EV_TAM_NOTIFICATION = 199, // 0x00C7
        /// <summary>
        /// EV_KEY (300) and EV_TAM_POWER_MANGEMENT_DATA (301) share values with F_TAM_POWER_OFF and
        /// F_TAM_SET_POWER_LED.
        /// </summary>
        EV_KEY = 300, // 0x012C
        EV_TAM_POWER_MANGEMENT_DATA = 301, // 0x012D
        EV_TAM_POWER_DOWN = 302, // 0x012E
        F_TAM_STORE_CURRENT_SETTINGS = 200, // 0x00C8
        F_TAM_SET_HOLDING_MODE = 202, // 0x00CA
        F_TAM_POWER_OFF = 300, // 0x012C
        F_TAM_SET_POWER_LED = 301, // 0x012D
        F_TAM_GET_POWER_MANAGEMENT_DATA = 303, // 0x012F
        F_TAM_GET_POSITION_HV_STATS = 350, // 0x015E
        F_TAM_CLEAR_POSITION_HV_STATS = 351, // 0x015F
        F_TAM_SET_MEMS_POLL_INTERVAL = 990, // 0x03DE
        F_TAM_SET_I2C_POLL_INTERVAL = 991, // 0x03DF
        F_TAM_ENTER_STSC_UPDATE_MODE = 992, // 0x03E0
        F_GET_OPTION_BYTES = 1000, // 0x03E8
        EV_TAM_TARGET_STATE_CHANGED = 124, // 0x007C
        EV_TAM_TARGET_STABILITY_INFO = 142, // 0x008E
        /// <summary>
        /// Same value as EV_TAM_NOTIFICATION (199).
        /// </summary>
        EV_PAM_NOTIFICATION = 199, // 0x00C7
    }
}
