using System;

namespace Brimeto.TJ.Common.FiWrapper.Common
{
    public enum SnpFiType { Direct, IM, Remote };

    /// <summary>
    /// Variable IDs are counted down from 99 and are sent as 16-bit values in the device protocol.
    /// </summary>
    public enum VARID_FI_BASE : ushort
    {
        VAR_PROG_VERSION            = 99,
        VAR_SERIAL_NR               = 98,
        VAR_BASE_CAPABILITIES       = 97,
        VAR_FI_CAPABILITIES         = 96,
        VAR_HW_VERSION              = 95,
        VAR_BOOTSTRAP_VERSION       = 94
    };
    /// <summary>
    /// Function and event IDs share one enum and reuse values, for example F_GET_VARIABLE and
    /// EV_ERROR are both 99. Parsing or ToString of a raw value cannot tell which one is meant.
    /// </summary>
    public enum FUNCID_FI_BASE : ushort
    {
        F_GET_VARIABLE                = 99,
        F_SET_VARIABLE                = 98,
        F_STORE_VARIABLE              = 97,
        F_SELF_TEST                   = 96,
        F_GET_ERROR                   = 95,
        F_CLEAR_ERROR_LOG             = 94,
        F_SET_POWER_STATE             = 93,
        F_STOP                        = 91,
        F_ENABLE_IDLEHEARTBEAT        = 88,
        
        EV_ERROR                      = 99,
        EV_LONG_ERROR                 = 98,
        EV_TRACE_STRING               = 97,
        EV_CLEAR_ERROR_LOG            = 89,
        EV_STORE_VARIABLE             = 93,
        EV_POWER_STATE_SET            = 92,
        EV_IDLEHEARTBEAT              = 88
    };

    /// <summary>
    /// Power states start at 1, so 0 is not a valid state.
    /// </summary>
    public enum F_SET_POWER_STATE_STATE : byte
    {
        PS_D0                         = 1,
        PS_D1                         = 2,
        PS_D2                         = 3,
        PS_D3                         = 4
    };

    /// <summary>
    /// Error codes are counted down from 0x63; only 0x00 and 0x01 are success values.
    /// </summary>
    public enum FI_STATE : byte
    {
        /// <summary>No error occured. Processing was finished successfully.</summary>
        TS_OK = 0x00,
        /// <summary>
        /// Also a success value, next to TS_OK.
        /// </summary>
        TS_MULTILONGCMD_OK = 0x01,
        /// <summary>An internal error was occured.</summary>
        TS_FAIL = 0x63,
        /// <summary>The called function is blocked by another running function or by configuration.</summary>
        TS_BUSY = 0x62,
        /// <summary>Processing time exceeds limit.</summary>
        TS_TIMEOUT = 0x61,
        /// <summary>The parameters are out of range.</summary>
        TS_OUT_OF_RANGE = 0x60,
        /// <summary>The function id is invalid.</summary>
        TS_ID_NOT_FOUND = 0x5F,
        /// <summary>The variable id is invalid.</summary>
        TS_VARIABLE_ID_NOT_FOUND = 0x5E,
        /// <summary>Persistent variable operation failed.</summary>
        TS_VAR_OPERATION_FAILED = 0x5C,
        /// <summary>The response will be followed by a notification.
        ///     This state indicates that the command response is sent now. 
        ///     The notification will follow soon.</summary>
        TS_EVENT_FOLLOWS = 0x5B,
        /// <summary>function interface is not found; maybe the FI is not connected </summary>
        TS_FI_NOT_FOUND = 0x5A,
        /// <summary>unexpected request or response received</summary>
        TS_UNEXPECTED_REQUEST = 0x59,
        /// <summary>access denied according to function-guard setting</summary>
        TS_ACCESS_DENIED = 0x58,
        /// <summary>no target prism available</summary>
        TS_NO_TARGET = 0x57,
        /// <summary>command already in progress</summary>
        TS_IN_PROGRESS = 0x56,
        /// <summary>command / function not supported</summary>
        TS_NOT_SUPPORTED = 0x55,
        /// <summary>command not allowed in current state</summary>
        TS_NOT_ALLOWED = 0x54,
        /// <summary>current operation was aborted</summary>
        TS_ABORTED = 0x53,
        /// <summary>Laser status rejected - occurs when a FI tries to set the laser on/off if
        ///     it is currently not in control.</summary>
        TS_LASER_STATUS_REJECTED = 0x52,
        /// <summary>the event is unknown</summary>
        TS_EVENT_ID_NOT_FOUND = 0x51,
        /// <summary>the function is unknown</summary>
        TS_FUNCTION_ID_NOT_FOUND = 0x50,
        /// <summary>Requested zF position not reachable (general error).</summary>
        TS_POSITION_NOT_REACHABLE = 0x4F,
        /// <summary>No valid zFLens position could be computed, e.g. because an object was too close.</summary>
        TS_NO_VALID_ZFLENS_POS = 0x4E,
        /// <summary>two issues have to be taken care of: first,  indicates the end of recovery mode. This
        ///     reply is also send as a normal response to function call F_SET_VARIABLE with the
        ///     I2C_RECOVER_LOST program variable, where SNP is configured to perform a
        ///     forward recovery. A reply of TS_OPERATION_STARTED only says that the forward recovery
        ///     was initiated and is started not later than after the current command/event
        ///     processing is finished.
        /// 
        ///     As a second issue belongs the PSD FI. These FIs send commands directly through SNP
        ///     to their sub component. If a sub component fails to answer these commands properly
        ///     the PSD FI can send  to its SNP again and SNP resume recovering its I2C
        ///     again (the commands of PSD then fail with ).
        /// </summary>
        TS_RECOVER = 0x4D,
        /// <summary>
        /// Lies outside the block that runs down from 0x63.
        /// </summary>
        TS_EXCEPTION = 0x46,

        // The names the callers use for these states.
        OK = TS_OK, Ok = TS_OK, OKAY = TS_OK, GOOD = TS_OK, NONE = TS_OK, STATE_OK = TS_OK, EURT_OK = TS_OK,
        FI_OK = TS_OK, FI_SUCCESS = TS_OK, FI_ERR_OK = TS_OK, RES_SUCCESS = TS_OK, FI_COLLI_NO_ERROR = TS_OK,
        FI_STATE_OK = TS_OK, FI_STATE_ERROR_OK = TS_OK, FI_STATE_DONE_ACK = TS_OK, FI_STATE_RUN = TS_OK,
        FI_STATE_MULTI_LONG_CMD_OK = TS_MULTILONGCMD_OK,
        NOK = TS_FAIL, ERR = TS_FAIL, ExeError = TS_FAIL, FI_FAILED = TS_FAIL, FI_ERR_FUNCT_CALL = TS_FAIL, FI_STATE_FAIL = TS_FAIL,
        BUSY = TS_BUSY, FI_BUSY = TS_BUSY, FI_STATE_BUSY = TS_BUSY, FI_STATE_ERROR_PARALLEL = TS_BUSY,
        FI_TIMEOUT = TS_TIMEOUT, FI_STATE_TIMEOUT = TS_TIMEOUT,
        OUTOFRANGE = TS_OUT_OF_RANGE, FI_BADARGUMENT_VAL = TS_OUT_OF_RANGE, FI_INVALID_VALUE = TS_OUT_OF_RANGE,
        FI_STATE_OUT_OF_RANGE = TS_OUT_OF_RANGE,
        FI_STATE_ID_ERROR = TS_ID_NOT_FOUND,
        FI_STATE_VAR_ID_ERROR = TS_VARIABLE_ID_NOT_FOUND,
        FI_STATE_VAR_OP_FAIL = TS_VAR_OPERATION_FAILED,
        EVENTFOLLOWS = TS_EVENT_FOLLOWS, FI_STATE_EVENT_FOLLOWS = TS_EVENT_FOLLOWS, FI_ERR_OK_EVT_PENDING = TS_EVENT_FOLLOWS,
        FI_STATE_OK_WAIT = TS_EVENT_FOLLOWS, FI_EXECUTION_ASYNC = TS_EVENT_FOLLOWS, RESULT_PENDING = TS_EVENT_FOLLOWS, FI_PENDING = TS_EVENT_FOLLOWS,
        Operating = TS_EVENT_FOLLOWS, FI_STATE_ERROR_NOT_SYNCHRON_CALLABLE = TS_EVENT_FOLLOWS,
        FI_STATE_FUNC_ID_ERROR = TS_FI_NOT_FOUND,
        UNEXPECTEDREQUEST = TS_UNEXPECTED_REQUEST, FI_STATE_UNEXPECTED_REQ = TS_UNEXPECTED_REQUEST,
        ACCESSDENIED = TS_ACCESS_DENIED, FI_STATE_ACCESS_DENIED = TS_ACCESS_DENIED, EURT_F_IM_VAR_IS_LOCKED = TS_ACCESS_DENIED,
        FI_STATE_NO_TARGET = TS_NO_TARGET,
        FI_STATE_IN_PROGRESS = TS_IN_PROGRESS,
        NOTSUPPORTED = TS_NOT_SUPPORTED, FI_STATE_NOT_SUPPORTED = TS_NOT_SUPPORTED, FI_ERR_FUNCT_NOT_SUPPORTED = TS_NOT_SUPPORTED,
        FI_STATE_ERROR_NOT_IMPLEMENTED = TS_NOT_SUPPORTED,
        FI_STATE_NOT_ALLOWED = TS_NOT_ALLOWED,
        FI_STATE_ABORTED = TS_ABORTED,
        FI_STATE_LASER_STATUS_REJECTED = TS_LASER_STATUS_REJECTED,
        FI_STATE_POS_NOT_REACHABLE = TS_POSITION_NOT_REACHABLE, FI_DONT_REACH_POS = TS_POSITION_NOT_REACHABLE,
        EURT_F_IM_LOWER_ANGLE_LIMIT = TS_POSITION_NOT_REACHABLE, EURT_F_IM_ANGLELIMIT = TS_OUT_OF_RANGE,
        // The collimator answers a request whose result its event brings with this name.
        FI_STATE_ERROR_WRONGPARAM = TS_EVENT_FOLLOWS,
        FI_CAM_SENDIMAGE = TS_EVENT_FOLLOWS, FI_REQUIRES_SENSOR = TS_EVENT_FOLLOWS, FI_STATE_EVENTDATA = TS_EVENT_FOLLOWS,
        FI_IGISFAILURE = TS_FAIL, FI_PROFILER_LDSAFETYOFF1 = TS_LASER_STATUS_REJECTED,

        // The production library's states that no unit sends: a drive blocked in the positive or
        // negative direction, and the state of an exchange that has none (no event came, or the
        // failure is the library's own check).
        FI_IM_MOTOR_BLOCKED_POS1 = 0x45,
        FI_IM_MOTOR_BLOCKED_NEG1 = 0x44,
        FI_STATE_UNKNOWN = 0xFF, UNKNOWN_RESULT = FI_STATE_UNKNOWN, NOT_EXECUTED = FI_STATE_UNKNOWN, HTL = FI_STATE_UNKNOWN,
        FI_IM_IMAGE_NOT_TAKEN = FI_STATE_UNKNOWN, FI_EV_COLLI_NEW_COORD_NOCHG = FI_STATE_UNKNOWN,
    }
    
    public interface ISnpResponse
    {
        FI_STATE Status 
        { 
            get; 
        }
    }

    public interface ISnpEvent
    {
        FI_STATE Status 
        { 
            get; 
        }
    }

    /// <summary>
    /// Names share values: ON, TRUE and ENABLE are all 1, so ToString of a value returns only one
    /// of these names.
    /// </summary>
    public enum COMMON_VALUES : byte
    {
        T_ON = 0x01,
        T_OFF = 0x00,
        T_TRUE = 0x01,
        T_FALSE = 0x00,
        T_ENABLE = 0x01,
        T_DISABLE = 0x00
    };

    /// <summary>
    /// Values are single bits and may be combined.
    /// </summary>
    [Flags]
    public enum EFLAGS : int
    {
        FLAG_NONE = 0x0,
        FLAG_FW = 0x1,
        FLAG_MIN = 0x2,
        FLAG_MAX = 0x4,
        FLAG_BASE = 0x8,
        FLAG_CONST = 0x10,

        NONE = FLAG_NONE,
        IS_CONST_FLAG = FLAG_CONST,
        /// <summary>Neither set nor stored from outside.</summary>
        IS_READ_ONLY_FLAG = 0x20,
        /// <summary>Kept in the FI's non-volatile memory.</summary>
        PERSISTENT = 0x40,
        /// <summary>Written by a store only, not by a set.</summary>
        SETVAROFF = 0x80
    };

    /// <summary>
    /// The numbers are sent on the wire. They are not continuous: 13, 14 and 18 are unused.
    /// </summary>
    public enum VarTypeID
    {
        /*! ungesigned byte */
        ID_U8				    = 1,
        /*! unsigned word (16 bit) native byte order - calculated flash address */
        ID_U16			        = 2,
        /*! unsigned long (32 bit) native byte order - calculated flash address */
        ID_U32			        = 3,
        /*! signed byte */
        ID_S8				    = 4,
        /*! signed word (16 bit) native byte order - calculated flash address */
        ID_S16                  = 5,
        /*! signed long (32 bit) native byte order - calculated flash address */
        ID_S32                  = 6,
        /*! float (32 bit) native byte order */
        ID_FLOAT                = 7,
        /*! double (64 bit) native byte order */
        ID_DOUBLE               = 8,
        /*! Orion Version type (uint16_t) svn rev and major, minor */
        ID_ORION_VERSION        = 9,
        /*! Orion 30 byte string type */
        ID_STRING_30            = 10,
        /*! ASCII string with max length 256 with zero termination (c-type) */
        ID_STRING_256           = 11,
        /*! Orion 255 bytes string type */
        ID_ORION_STRING         = 12,
        /*! Orion 255 bytes array type */
        ID_ORION_ARRAY           = 15,
        /*! Orion 16 kB string type, stored as string length and content by Orion FI, platform independent */
        ID_ORION_LONG_STRING       = 16,
        /*! Orion 16 kB array type, stored as flash address by Orion FI, native compiler flash address encoding */
        ID_ORION_LONG_ARRAY        = 17,
        /*! Orion FI I2C Sector type */
        ID_I2C_SECTOR              = 19,
        /*! Orion FI I2C ErrorLog type */
        ID_I2C_ERRORLOG            = 20,

        // The names the callers use for these types.
        Unknown = 0,
        Uint8V = ID_U8, VAR_TYPE_BININT8 = ID_U8, VAR_TYPE_UINT8_TPL = ID_U8,
        Uint16V = ID_U16, VAR_TYPE_BININT16 = ID_U16,
        Uint32V = ID_U32, VAR_TYPE_BININT32 = ID_U32, VAR_TYPE_UINT32 = ID_U32, General = ID_U32,
        VAR_TYPE_BINSINT8 = ID_S8,
        INT16 = ID_S16, VAR_TYPE_INT16 = ID_S16, VAR_TYPE_BINSINT16 = ID_S16,
        VAR_TYPE_INT32 = ID_S32, VAR_TYPE_BINSINT32 = ID_S32, ID_INT4 = ID_S32,
        Single = ID_FLOAT, VAR_TYPE_FLOAT = ID_FLOAT, ID_REAL4 = ID_FLOAT,
        Double = ID_DOUBLE, DoubleV = ID_DOUBLE, FI_DOUBLE = ID_DOUBLE, VAR_TYPE_DOUBLE = ID_DOUBLE,
        String = ID_STRING_256,
  }
}
