/*
 * Gives names to the numeric codes of a device interface, grouped into enums: function and event
 * identifiers, update interface ids, camera and capture modes, lens positions, collimation
 * settings and Wi-Fi options. Each enum fixes its underlying integer type, so a cast to or from
 * that type keeps its width and range. Many members are second names that carry another member's
 * value. Function (F_) and event (EV_) identifiers share one numeric space within an enum, so one
 * number can stand for several names. The types hold no logic.
 */
namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// Marks the enum as a bit set. Each member is a distinct power of two from 1 to 32, so options
    /// combine with | and are tested with &amp; or HasFlag. For example, WF_ACCEPT_INDOOR_ONLY |
    /// WF_AVOID_5_0_BAND is 17, and ToString on it lists both names. No member is 0, so a value
    /// with no option set, which is also the default of a field of this type, prints as 0.
    /// </summary>
    [System.Flags]
    public enum FI_IM_WIFIFLAGS : int
    {
        WF_ACCEPT_INDOOR_ONLY = 1,
        WF_ACCEPT_1_MIN_DFS = 2,
        WF_ACCEPT_10_MIN_DFS = 4,
        WF_AVOID_2_4_BAND = 8,
        WF_AVOID_5_0_BAND = 16,
        /// <summary>
        /// A new option needs the next free power of two, 64. A value such as 48 would overlap
        /// WF_AVOID_5_0_BAND and WF_ENABLE_CH149PLUS.
        /// </summary>
        WF_ENABLE_CH149PLUS = 32,
    }
    /// <summary>
    /// Several members here share a value: UnknownDist_DR_1 and DR1_Autofocus are both 100, and
    /// ConstFOVnear and ConstFOVIDMin are both 1000. Turning 100 back into text may give either
    /// name, and a switch may hold only one case label per value or it will not compile.
    /// </summary>
    public enum FI_IM_ZFLENSPOS : ushort
    {
        ZF_LENSPOS_UNDEFINED = 0,
        Interpol1 = 1,
        Interpol2 = 2,
        SelfCalibration = 10,
        Overview = 20,
        Overview2 = 21,
        TargetSearch1 = 25,
        TargetSearch2 = 30,
        LaserPlummet = 40,
        /// <summary>
        /// VideoPlummetMin and VideoPlummetMax bound a span rather than naming single positions. A
        /// value such as 75 has no member, so Enum.IsDefined returns false for it, and only a
        /// comparison against these two bounds places it inside 50..99.
        /// </summary>
        VideoPlummetMin = 50,
        VideoPlummetMax = 99,
        UnknownDist_DR_1 = 100,
        UnknownDist_DR_2 = 110,
        UnknownDist_DR_3 = 120,
        UnknownDist_PR_1 = 130,
        DR1_Autofocus = 100,
        DR2_Autofocus = 110,
        DR3_Autofocus = 120,
        PR1_Autofocus = 130,
        /// <summary>
        /// ConstFOVnear and ConstFOVfar repeat the numbers of ConstFOVIDMin and ConstFOVIDMax.
        /// ConstMag is 5001, one past the top of that 1000..5000 span, so an inclusive check
        /// against ConstFOVIDMax leaves ConstMag outside it.
        /// </summary>
        ConstFOVnear = 1000,
        ConstFOVfar = 5000,
        ConstFOVIDMin = 1000,
        ConstFOVIDMax = 5000,
        ConstMag = 5001,

        // The names the production library (041) uses.
        LASER_POINTER = SelfCalibration,
    }
    /// <summary>
    /// F_MEMS_T is 0, so it is also what an unassigned field of this type holds.
    /// </summary>
    public enum FI_MEMS_ID : int
    {
        F_MEMS_T = 0,
        F_MEMS_A = 1,
        F_MEMS_B = 2,

        // The names the production library (041) uses.
        FI_MEMS_ID_YZ = F_MEMS_T,
        ADIS = F_MEMS_A,
    }
    /// <summary>
    /// UNKNOWN is 0 and therefore the default, so a field never assigned reads as UNKNOWN rather
    /// than as one of the two named types.
    /// </summary>
    public enum FI_MEMS_MEMSTYPE : int
    {
        UNKNOWN = 0,
        SCA103T = 1,
        SCL3300 = 2,

        // The names the production library (041) uses.
        MEMSTYPE_5MN = SCL3300,
    }
    /// <summary>
    /// Only 0 and 10 are named. A cast such as (FI_SHARED_IM_IDLECHANHOPMODE)5 compiles, but
    /// Enum.IsDefined reports false for it.
    /// </summary>
    public enum FI_SHARED_IM_IDLECHANHOPMODE : int
    {
        ICH_OFF = 0,
        ICH_TOGGLE_24_50 = 10,
    }
    /// <summary>
    /// WC_AUTO_CHANNEL is 0, and each other member uses its channel number as its value. A channel
    /// without a member, such as 6, can still be expressed by casting that number.
    /// </summary>
    public enum FI_SHARED_IM_WIFICHANNEL : int
    {
        WC_AUTO_CHANNEL = 0,
        WC_CHANNEL_1 = 1,
        WC_CHANNEL_11 = 11,
        WC_CHANNEL_36 = 36,
        WC_CHANNEL_165 = 165,
    }
    /// <summary>
    /// Held in one byte, so every value must stay within 0..255; the largest here is 112. No member
    /// is 0, so the default of this type matches no interface.
    /// </summary>
    public enum FI_UPDATE_INTERFACES : byte
    {
        FI_IM_UPDATE = 3,
        FI_TAM_UPDATE = 12,
        FI_ANGLE_HZ_UPDATE = 22,
        FI_ANGLE_VE_UPDATE = 27,
        FI_ZOOMFOCUS_UPDATE = 52,
        FI_TELLIGHT_UPDATE = 72,
        FI_BRONTES_UPDATE = 82,
        FI_MEMS_A_UPDATE = 92,
        FI_MEMS_T_UPDATE = 97,
        FI_CDMC_UPDATE = 102,
        FI_COLLI_UPDATE = 112,
    }
    /// <summary>
    /// Function and event codes share one 16-bit space. F_TRACKER_GET_PARAMS and EV_TRACKER_PARAMS
    /// are both 1511, and F_TRACKER_STOP and EV_TRACKER_MEASURE_COMPLETED are both 1513. A raw
    /// number alone therefore does not say whether it is a command or an event, and turning it back
    /// into a name may return either member.
    /// </summary>
    public enum FUNCID_FI_HURRICANE_IM : ushort
    {
        F_BRONTES_EXT_CMD_RET_DATA_SIZE = 1050,
        F_STATUSLIGHT = 1500,
        F_STATUSLIGHT_SET_BRIGHTNESS = 1501,
        F_STATUSLIGHT_GET_LED_PARAMS = 1502,
        F_STATUSLIGHT_STORE_LED_PARAMS = 1503,
        F_RINGLIGHT_SET_TESTMODE = 1504,
        F_RINGLIGHT_GET_STATUS = 1505,
        F_RINGLIGHT_SET_38KHZBURSTMODE = 1506,
        F_RINGLIGHT_SET_STATUS_LIGHT_INTERVAL = 1507,
        F_RINGLIGHT_SET_MODE = 1508,
        F_TRACKER_SET_PARAMETERTABLE = 1509,
        F_TRACKER_SET_PARAMS = 1510,
        F_TRACKER_GET_PARAMS = 1511,
        F_TRACKER_START = 1512,
        F_TRACKER_STOP = 1513,
        F_REGISTER_TARGET = 1514,
        F_UNREGISTER_TARGETS = 1515,
        F_SET_SEARCH_WINDOW = 1516,
        F_SEARCH = 1517,
        /// <summary>
        /// Members are not declared in numeric order: F_SEARCH_2 is 1535 though it sits among
        /// values near 1517. Each member has an explicit value, so order does not matter. A member
        /// added without a value would take the previous member's value plus one.
        /// </summary>
        F_SEARCH_2 = 1535,
        F_TARGET_SEARCH_GET_DATA = 1518,
        F_TARGET_SEARCH = 1519,
        F_TARGET_SEARCH_GET_RECENT_DATA = 1520,
        F_TARGET_SEARCH_STOP = 1521,
        F_SET_VESTPROTECTION_ON_OFF = 1522,
        F_GET_VESTPROTECTION_ON_OFF = 1523,
        F_TAM_TEST_SET_LOCK_ON_WINDOW = 1524,
        F_TRACKER_GET_NEXT_FRAME = 1525,
        F_TARGET_SEARCH_VERIFY_TARGET = 1526,
        F_TAM_TEST_SET_TRACKING_MODE = 1527,
        F_TRACKER_SETCENTROIDFILTEROPTIONS = 1528,
        F_TRACKER_GETCENTROIDFILTERENABLESTATE = 1529,
        F_START_MEASURE = 1530,
        F_SET_INSTRUMENT_MODE = 1531,
        F_GET_TRACKERPARAMETERTABLEENTRY = 1533,
        F_UPDATE_TRACKERPARAMETERTABLEENTRY = 1534,
        F_RESET_TRACKER_PARAMETERTABLE_TO_DEFAULTS = 1536,
        F_GET_VISUAL_PIPELINE_STATISTICS = 1538,
        F_RESET_VISUAL_PIPELINESTATISTICS = 1539,
        F_CAPTURE_VIDEOSTREAM = 1540,
        /// <summary>
        /// F_SET_H264CODEC_PARAMS is 1548 while the zoom and focus codes after it start at 1542,
        /// and 1541 is declared far below as F_ZOOMFOCUS_SETMODE. Finding a free number means
        /// scanning the whole enum, not the nearby lines.
        /// </summary>
        F_SET_H264CODEC_PARAMS = 1548,
        F_ZOOMFOCUS_GETPOSITION = 1542,
        F_ZOOMFOCUS_SET_LENSPOS = 1543,
        F_ZOOMFOCUS_GET_LENSPOS = 1544,
        F_ZOOMFOCUS_CMD = 1545,
        F_ZOOMFOCUS_MOVE_TOHK2 = 1546,
        F_ZOOMFOCUS_GET_TORQUE_LEVEL = 1547,
        F_SET_RELAXED_WATCHDOGS = 1551,
        F_GET_RELAXED_WATCHDOGS = 1552,
        F_BRONTES_CMD = 1570,
        F_BRONTES_EXT_CMD = 1571,
        F_TEST_TRACKERCAMERA_START = 1580,
        F_TEST_TRACKERCAMERA_STOP = 1581,
        F_TESTSETADDITIONALVBLANKINGS = 1582,
        F_HUR_PLUMMET = 1720,
        F_MEASURE_INSTRUMENT_HEIGHT = 1576,
        /// <summary>
        /// F_CAMCALIB_GETSUPPORTEDCOUNT is 600, far below the surrounding 1500..1800 block. The
        /// same name and number also appear in FUNCID_FI_SHARED_IM.
        /// </summary>
        F_CAMCALIB_GETSUPPORTEDCOUNT = 600,
        F_CAMCALIB_LENSPOS_GETSUPPORTEDCOUNT = 1600,
        F_CAMCALIB_LENSPOS_GET = 1601,
        F_CAMCALIB_LENSPOS2_GET = 1611,
        F_CAMCALIB_LENSPOS_STORE = 1602,
        F_CAMCALIB_LENSPOS_SET = 1603,
        F_CAMCALIB_LENSPOS2_SET = 1613,
        F_CAMCALIB_LENSPOS_CLEAR_ALL = 1605,
        F_CAMCALIB_LENSPOS_GET_STATUS = 1606,
        F_CAMCALIB_LENSPOS_SET_STATUS = 1607,
        F_CAPTURE_STILLIMAGE = 1610,
        F_READ_GPIO_CHANNEL = 1640,
        F_WRITE_GPIO_CHANNEL = 1641,
        F_WRITE_PLLGLOBAL = 1642,
        F_READ_PLLGLOBAL = 1643,
        F_WRITE_PLLCHANNEL = 1644,
        F_READ_PLLCHANNEL = 1645,
        F_SET_TRACKERISP_MODE = 1646,
        F_GET_ASICFPGA_TIMING = 1651,
        F_SET_ASICFPGA_TIMING = 1652,
        F_GET_ASICFPGA_TESTPATTERN = 1653,
        F_SET_ASICFPGA_TESTPATTERN = 1654,
        F_GET_ASICFPGA_CLAMP = 1655,
        F_SET_ASICFPGA_CLAMP = 1656,
        F_GET_ASICFPGA_BLACKSUMMATION = 1657,
        F_SET_ASICFPGA_BLACKSUMMATION = 1658,
        F_GET_ASICFPGA_BLACKSUMMATIONRODATA = 1659,
        F_GET_ASICFPGA_HDRGAIN = 1661,
        F_SET_ASICFPGA_HDRGAIN = 1662,
        F_GET_ASICFPGA_BAYERPATTERN = 1663,
        F_SET_ASICFPGA_BAYERPATTERN = 1664,
        F_GET_ASICFPGA_AUTOEXPOSURE = 1665,
        F_SET_ASICFPGA_AUTOEXPOSURE = 1666,
        F_GET_ASICFPGA_AUTOEXPOSURERODATA = 1667,
        F_GET_ASICFPGA_HIGHLIGHTSHADOWCOMPENSATION = 1668,
        F_SET_ASICFPGA_HIGHLIGHTSHADOWCOMPENSATION = 1669,
        F_GET_ASICFPGA_SHADOWHIGHLIGHTCOMPENSATIONRODATA = 1670,
        F_GET_ASICFPGA_LENSSHADINGCORRECTION = 1671,
        F_SET_ASICFPGA_LENSSHADINGCORRECTION = 1672,
        F_GET_ASICFPGA_DEFECTIVEPIXELCORRECTION = 1673,
        F_SET_ASICFPGA_DEFECTIVEPIXELCORRECTION = 1674,
        F_GET_ASICFPGA_COLORCORRECTION = 1675,
        F_SET_ASICFPGA_COLORCORRECTION = 1676,
        F_GET_ASICFPGA_GAMMACORRECTION = 1677,
        F_SET_ASICFPGA_GAMMACORRECTION = 1678,
        F_GET_ASICFPGA_YCBCRCONTROL = 1679,
        F_SET_ASICFPGA_YCBCRCONTROL = 1680,
        F_GET_ASICFPGA_EDGEENHANCEMENT = 1681,
        F_SET_ASICFPGA_EDGEENHANCEMENT = 1682,
        F_GET_ASICFPGA_ASICSET2DNOISEREDUCTION = 1683,
        F_SET_ASICFPGA_ASICSET2DNOISEREDUCTION = 1684,
        F_GET_ASICFPGA_AUTOWHITEBALANCE = 1685,
        F_SET_ASICFPGA_AUTOWHITEBALANCE = 1686,
        F_GET_ASICFPGA_AUTOWHITEBALANCERODATA = 1687,
        F_GET_ASICFPGA_AUTOFOCUS = 1688,
        F_SET_ASICFPGA_AUTOFOCUS = 1689,
        F_GET_ASICFPGA_AUTOFOCUSRODATA = 1690,
        F_SET_ASICFPGA_DEFAULTS = 1691,
        F_ASICFPGA_READRAWREGISTER32 = 1692,
        F_ASICFPGA_ASICREADRAWFROMADDRESS32 = 1693,
        F_ASICFPGA_WRITERAWREGISTER32 = 1694,
        F_ASICFPGA_ASICWRITERAWFROMADDRESS32 = 1695,
        /// <summary>
        /// Each register read and write code has two names: F_READ_VISCAM_REG and F_READ_CAM_REG
        /// are both 1696, and the two write names are both 1697. A switch can list only one name
        /// from each pair.
        /// </summary>
        F_READ_VISCAM_REG = 1696,
        F_WRITE_VISCAM_REG = 1697,
        F_READ_CAM_REG = 1696,
        F_WRITE_CAM_REG = 1697,
        F_VISCAM_ENABLETN9148BSETTINGS = 1698,
        F_SET_ASICFPGA_NEUTRAL_SETTINGS = 1699,
        F_HUR_GET_MEMSA_TEMPCORR = 1710,
        F_HUR_SET_MEMSA_TEMPCORR = 1711,
        F_HUR_GET_MEMST_AVGTEMP = 1715,
        F_GET_CMB_CONFIGURATION = 1801,
        F_ZOOMFOCUS_SETMODE = 1541,
        F_SET_EDM_BEAM_EXPANDER = 1730,
        F_CAM_POWER_CTRL = 1731,
        /// <summary>
        /// 1717 and 1718 appear with the same names in FUNCID_FI_SHARED_IM. The two enums are
        /// distinct types, so a value of one needs an explicit cast to be used as the other.
        /// </summary>
        F_GET_ASICFPGA_AUTOEXPOSUREAOIREL = 1717,
        F_SET_ASICFPGA_AUTOEXPOSUREAOIREL = 1718,
        F_GET_OBU_SERIAL = 1805,
        F_STORE_OBU_SERIAL = 1806,
        F_SET_TARGET_LOST_SCAN_TIME = 1810,
        F_GET_TARGET_LOST_SCAN_TIME = 1811,
        F_GET_PANORAMA_CAM_SETTINGS = 1812,
        F_SEND_AI_TARGET_DATA = 1815,
        F_GET_STSC_TIMESTAMP = 1816,
        /// <summary>
        /// These two events hold 3 and 172, outside the block used by the other codes, and they
        /// collide with no F_ member of this enum.
        /// </summary>
        EV_MEASURE_COMPLETED_NUM_CENTROIDS = 3,
        EV_CAPTURE_STILLIMAGE_COMPLETED = 172,
        EV_TRACKER_PARAMS = 1511,
        EV_TRACKER_MEASURE_COMPLETED = 1513,
        EV_TRACKER_DATA = 1514,
        EV_TRACKER_STATISTIC = 1515,
        EV_SEARCH_COMPLETED = 1517,
        EV_TARGET_SEARCH_COMPLETED = 1518,
        EV_TARGET_SEARCH_DATA = 1519,
        EV_TARGET_SEARCH_INFO = 1520,
        EV_TARGET_SEARCH_NOTPOTENTIALTARGETS_DATA = 1521,
        EV_TARGET_SEARCH_PROGRESS = 1522,
        EV_TARGET_SEARCH_VERIFY_TARGET_COMPLETED = 1526,
        EV_MEASURE_COMPLETED = 1530,
        EV_SET_INSTRUMENT_MODE_COMPLETED = 1531,
        EV_AUTOFOCUS_COMPLETED = 1543,
        EV_ZOOMFOCUS_SET_LENSPOS_COMPLETED = 1544,
        EV_ZOOMFOCUS_CMD_COMPLETED = 1545,
        EV_BRONTES_CMD = 1570,
        EV_HUR_PLUMMET_COMPLETED = 1576,
        EV_CAMCALIB_LENSPOS_CHANGED = 1601,
        EV_CAMCALIB_LENSPOS2_CHANGED = 1611,
        EV_TILT_VALIDATOR_DATA = 1700,
        /// <summary>
        /// A member appended here without an explicit value would become 1702, one more than
        /// EV_TILT_VALIDATOR_MEASUREMENT_DATA.
        /// </summary>
        EV_TILT_VALIDATOR_MEASUREMENT_DATA = 1701,
    }
    /// <summary>
    /// Events share numbers with functions here too. F_GET_TIME and EV_INSTRUMENT_READY are both
    /// 100, and F_MEMS_MEASURE_MEMS and EV_MEMS_MEASURE_MEMS_COMPLETED are both 400.
    /// </summary>
    public enum FUNCID_FI_SHARED_IM : ushort
    {
        F_GET_TIME = 100,
        F_SET_TIME = 101,
        F_GET_SERVICE_TIME = 110,
        F_SET_SERVICE_TIME = 111,
        F_SERVICE_GET_STATS = 112,
        F_SERVICE_STORE_VALID_SINCE = 113,
        F_SERVICE_STORE_ADD_INTERVALL = 114,
        F_SET_LASER_POINTER = 115,
        F_SET_EV_IDLEDATA_RATE = 120,
        F_SET_COMPENSATOR_ON_OFF = 122,
        F_GET_COMPENSATOR_ON_OFF = 123,
        F_TILT_FUNCT = 124,
        F_SET_POSITION_PARAM = 131,
        F_POSITION = 132,
        F_SWITCH_FACE = 133,
        F_JOYSTICK_TURN = 134,
        F_CONST_HORZ_TURN = 135,
        F_POSITION_HOLD_TASK = 136,
        F_TAM_REINIT = 137,
        F_IM_TAM_GET_STATUS = 138,
        F_FIELD_CALIBRATION_IS_REQUIRED = 145,
        F_FIELD_CALIBRATION = 146,
        F_GET_LOCK = 160,
        F_TRY_KEY = 161,
        F_CAM_SET_PARAMS = 170,
        F_CAM_GET_PARAMS = 171,
        F_GET_CAPABILITIES = 180,
        F_CAPTURE_ENABLE_F2FLIP = 181,
        F_GET_INSTRUMENT_CORRECTIONS = 182,
        F_SET_INSTRUMENT_CORRECTIONS = 183,
        F_SET_HA_OMEGA = 185,
        F_GET_HA_OMEGA = 186,
        F_GET_CONFIGURATION = 190,
        F_GET_DYNAMIC_CONFIGURATION = 191,
        F_SET_INSTRUMENT_SERVICE_MODE = 192,
        F_GET_IM_HWID = 193,
        F_SYSTEM_CMD = 194,
        F_CONSOLEAPP_CMD = 195,
        F_SECURED_CMD = 196,
        F_GET_LICENSE_SLOT_DETAILS = 197,
        F_LICENSE_REQUEST_EMERGENCY_EXTENSION = 198,
        F_SNP_PING = 210,
        F_SNP_HEARTBEAT_ENABLE = 211,
        F_SNP_HEARTBEAT_PING = 212,
        F_TAM_MOVE_STEPS = 216,
        F_TAM_STOP_MOVEMENT = 217,
        F_SET_HOLDING_MODE = 218,
        F_DRIVES_ENABLE = 220,
        F_GET_WIFI_PARAMS = 228,
        F_STORE_WIFI_PARAMS = 229,
        /// <summary>
        /// F_GET_WIFI_CHANNEL_STATS is 219 although it follows 228 and 229, and
        /// F_DRIVES_SET_AXIS_MODE below is 222. Between F_SET_HOLDING_MODE at 218 and that 222,
        /// only 221 is still free.
        /// </summary>
        F_GET_WIFI_CHANNEL_STATS = 219,
        F_SET_AUTOSTART_PROCESS = 230,
        F_GET_AUTOSTART_PROCESS = 231,
        F_DRIVES_SET_AXIS_MODE = 222,
        F_GET_INSTRUMENT_CORRECTIONS_MODE = 232,
        F_SET_INSTRUMENT_CORRECTIONS_MODE = 233,
        F_SET_IS_CONNECTED = 239,
        F_TAM_GET_VARIABLE_FLOAT = 240,
        F_SUBSYSTEM_GET_VARIABLE = 241,
        F_SUBSYSTEM_SET_STORE_VARIABLE = 242,
        F_SHUTDOWN = 270,
        F_ARCHIVE_MESSAGE_LOG = 285,
        F_BEEP = 320,
        F_ONBOARDDIAG_TEST = 390,
        F_MEMS_MEASURE_MEMS = 400,
        /// <summary>
        /// F_MEMS_SET_AVERAGECT is 401, the same number as EV_MEMS_MEASURE_MEMS_EXT_COMPLETED.
        /// </summary>
        F_MEMS_SET_AVERAGECT = 401,
        F_MEMS_GET_TEMP = 402,
        F_MEMS_COARSE_TILT = 403,
        F_COLLI_MEASURE = 430,
        F_COLLI_SET_MODE = 431,
        F_COLLI_SEARCH_SPOT = 432,
        F_COLLI_CISREADFRAME = 433,
        F_COLLI_SET_UNIT = 434,
        F_COLLI_SET_LED = 435,
        F_COLLI_GET_LED = 436,
        F_COLLI_GET_EXPTIME = 437,
        F_COLLI_SET_EXPTIME = 438,
        F_COLLI_PUTTOCIS = 439,
        F_COLLI_GETFROMCIS = 440,
        F_COLLI_REGUL = 441,
        F_COLLI_DEFECTIVE_PIXEL_DETECTION = 442,
        F_CAM_TAKE_IMAGE = 500,
        F_ADD_OPTION_KEY = 530,
        F_GET_OPTION_KEY = 531,
        F_CLEAR_OPTION_KEY = 532,
        F_CHANGE_IPADDR = 540,
        F_RESET_IPADDR = 541,
        F_CAMCALIB_GETSUPPORTEDCOUNT = 600,
        F_CAMCALIB_GET = 601,
        F_CAMCALIB_STORE = 602,
        F_GET_ASICFPGA_AUTOEXPOSUREAOIREL = 1717,
        F_SET_ASICFPGA_AUTOEXPOSUREAOIREL = 1718,
        /// <summary>
        /// The event codes start here. EV_SYSTEM_CMD and EV_CONSOLEAPP_CMD take exactly the numbers
        /// of F_SYSTEM_CMD and F_CONSOLEAPP_CMD.
        /// </summary>
        EV_INSTRUMENT_READY = 100,
        EV_SERVICE_WARNING = 110,
        EV_IDLEDATA = 120,
        EV_TILT_STATUS = 123,
        EV_TILT_FUNCT_COMPLETED = 124,
        EV_POSITION_COMPLETED = 132,
        EV_FIELD_CALIBRATION_COMPLETED = 146,
        EV_FIELD_CALIBRATION_DIAG = 147,
        EV_DYNAMIC_CONFIGURATION = 191,
        EV_ONBOARDDIAG_TEST_STATUS = 390,
        EV_ONBOARDDIAG_TEST_COMPLETED = 391,
        EV_CAM_TAKE_IMAGE_DATA = 501,
        EV_VIDEO_DATA = 502,
        EV_SYSTEM_CMD = 194,
        EV_CONSOLEAPP_CMD = 195,
        EV_MEMS_MEASURE_MEMS_COMPLETED = 400,
        EV_MEMS_MEASURE_MEMS_EXT_COMPLETED = 401,
        EV_COLLI_MEASURE_COMPLETED = 430,
        EV_COLLI_SEARCH_SPOT_COMPLETED = 432,
        EV_COLLI_CIS_READFRAME = 433,
        EV_COLLI_DEFECTIVE_PIXEL_DETECTION_COMPLETED = 442,
        /// <summary>
        /// EV_CAM_TAKE_IMAGE_COMPLETED is 500, the same as F_CAM_TAKE_IMAGE. EV_CAM_TAKE_IMAGE_DATA
        /// is the next number, 501.
        /// </summary>
        EV_CAM_TAKE_IMAGE_COMPLETED = 500,
    }
    /// <summary>
    /// Numbers are not declared in order; F_UPDATE_WRITE_SECTOR, 103, follows 204. No member is 0,
    /// so the default of this type names no code.
    /// </summary>
    public enum FUNCID_FI_TH_UPDATE : ushort
    {
        F_STOP = 91,
        F_START_UPDATE = 102,
        F_INIT_TH_UPDATE = 200,
        F_UPDATE_TH_FIRMWARE = 202,
        F_UPDATE_TH_SAT = 204,
        F_UPDATE_WRITE_SECTOR = 103,
        F_RESTART_FROM_FLASH = 104,
        F_READ_HW_BININFO = 105,
        F_START_UPDATE_BOOTLOADER = 201,
        /// <summary>
        /// EV_UPDATE and EV_UPDATE_COMPLETED, 20 and 21, are the lowest values here and overlap no
        /// F_ code, whose smallest value is 91.
        /// </summary>
        EV_UPDATE = 20,
        EV_UPDATE_COMPLETED = 21,
        EV_UPDATE_PROGRESS = 209,
        EV_TH_STATUS_MESS = 205,
        EV_TH_EACH_UNIT_STATUS_MESS = 206,
        EV_TH_STATUS_TRACKER = 207,
        EV_TH_EACH_UNIT_STATUS_TRACKER = 208,
        EV_TH_FWUPDATE_LOG_MESS = 210,
        EV_UPDATE_STATUS = 212,
        EV_TH_UPDATE_COMPLETED = 213,
    }
    /// <summary>
    /// Commands and their completion events share numbers here: F_CDMC_TURN_TO_ANGLE and
    /// EV_CDMC_TURN_TO_ANGLE_COMPLETED are both 1001.
    /// </summary>
    public enum FUNCID_FI_TORNADO_IM : ushort
    {
        F_CDMC_SET_SPEED = 1000,
        F_CDMC_TURN_TO_ANGLE = 1001,
        F_CDMC_POSITION = 1002,
        /// <summary>
        /// F_CDMC_STOP_AT is 1020, outside the 1000..1009 run it is declared in.
        /// </summary>
        F_CDMC_STOP_AT = 1020,
        F_CDMC_AMS_ENABLE_ANGLE_MEASURE_EVENTS = 1003,
        F_CDMC_STOP_IMMEDIATELY = 1004,
        F_CDMC_GET_SPEED = 1005,
        F_CDMC_GET_AUTO_INIT_CFG = 1007,
        F_CDMC_STORE_AUTO_INIT_CFG = 1008,
        F_CDMC_GET_AUTO_INIT_TIME = 1009,
        F_TSL_OFF = 1010,
        F_TSL_SET_RGB_COLOR = 1011,
        F_SCAN_DOME = 1100,
        F_SCAN_PAUSE = 1101,
        F_SCAN_RESUME = 1102,
        F_SCAN_INTERRUPT = 1103,
        F_PROFILER_GET_MEASURES = 1104,
        F_PROFILER_GET_TOP_MEASURE = 1131,
        F_PROFILER_UNLOCK_LASER_SECURITY = 1106,
        F_GET_FPGA_TEMPERATURE = 1107,
        F_SCAN_POINT = 1108,
        F_SCAN_PROFILE = 1109,
        F_PROFILER_LASER_SHOOT = 1110,
        F_PROFILER_LASER_SHOOT_HV = 1116,
        F_PROFILER_LASER_SHOOT_STOP = 1112,
        F_PROFILER_GET_SPEED_OK = 1113,
        F_GET_EXT_SYNC_TIME = 1118,
        F_CAMERA_MOZAIC = 1120,
        F_CAMERA_RESUME_MOZAIC = 1121,
        F_CAMERA_PAUSE_MOZAIC = 1122,
        F_CAMERA_INTERRUPT_MOZAIC = 1123,
        F_CAMERA_TEST_PATTERN = 1126,
        F_IMU_CHECK_IMU = 1150,
        F_IMU_WRITE_READ = 1151,
        F_IMU_START_TRACKING = 1152,
        F_IMU_STOP_TRACKING = 1153,
        F_IMU_RESET_TRACKING = 1154,
        F_IMU_GET_POSITION = 1155,
        F_IMU_GET_HEADING = 1156,
        F_IMU_GET_STEPLISTSIZE = 1157,
        F_IMU_GET_STEPFROMLIST = 1158,
        F_IMU_GET_IMUPARAM = 1159,
        F_IMU_SET_IMUPARAM = 1160,
        F_IMU_GET_COARSETILT = 1161,
        F_IMU_GET_MOVING_STATE = 1162,
        F_TAZ_IMU_START = 1165,
        F_TAZ_IMU_STOP = 1166,
        F_TAZ_IMU_CALIBRATE_ORIENTATION = 1167,
        F_TAZ_IMU_ENABLE_ORIENTATION = 1168,
        F_TAZ_IMU_RESET_ORIENTATION = 1169,
        F_TAZ_IMU_SET_ORIENTATION = 1170,
        F_TAZ_IMU_SET_ORIENTATION_PARAMETERS = 1171,
        F_TAZ_IMU_GET_ORIENTATION_PARAMETERS = 1172,
        F_SWITCH_FACE_CAMERA = 1210,
        F_POWER_CAMERAS = 1215,
        F_DU_LUT_GET = 1300,
        F_DU_LUT_STORE = 1301,
        F_TEMPCAL_GET_MAXENTRIES = 1400,
        F_TEMPCAL_GET_ENTRY = 1401,
        F_TEMPCAL_STORE_ENTRY = 1402,
        F_MEMS_B_GET_SENSORCALIBDATA = 1411,
        F_MEMS_B_STORE_SENSORCALIBDATA = 1412,
        F_MEMS_B_GET_COARSETILT = 1413,
        EV_CDMC_SET_SPEED_COMPLETED = 1000,
        EV_CDMC_TURN_TO_ANGLE_COMPLETED = 1001,
        EV_CDMC_POSITION_COMPLETED = 1002,
        EV_CDMC_STOP_AT_COMPLETED = 1020,
        EV_CDMC_AMS_ANGLE_MEASUREMENT = 1003,
        EV_CDMC_STOP_IMMEDIATELY_COMPLETED = 1004,
        /// <summary>
        /// EV_SCAN_PROGRESS is 1099, one below F_SCAN_DOME and EV_SCAN_FINISHED, which both hold
        /// 1100.
        /// </summary>
        EV_SCAN_PROGRESS = 1099,
        EV_SCAN_FINISHED = 1100,
        EV_PROFILER_MEASURES = 1104,
        EV_PROFILER_GET_MEASURES_COMPLETED = 1105,
        EV_PROFILER_GET_TOP_MEASURE = 1131,
        EV_PROFILER_GET_TOP_MEASURE_COMPLETED = 1132,
        EV_SCAN_POINT = 1108,
        EV_PROFILER_SHOOT = 1110,
        EV_PROFILER_LASER_SHOOT_COMPLETED = 1111,
        EV_CAMERA_MOZAIC_PROGRESS = 1119,
        EV_CAMERA_MOZAIC_COMPLETED = 1120,
        EV_IMU_NEW_POSITION = 1152,
        EV_TAZ_IMU_READING = 1165,
        EV_TAZ_IMU_CALIBRATE_ORIENTATION_COMPLETE = 1167,
        EV_TAZ_IMU_ORIENTATION = 1168,
        EV_IMU_MOVING_STATE_CHANGE = 1162,
        /// <summary>
        /// These function codes come after the events, so the split between functions and events is
        /// not by position. Only the name prefix marks which kind a member is.
        /// </summary>
        F_SINGLE_SHOOT_GET_PCSPCONFIG = 1420,
        F_SINGLE_SHOOT_STORE_PCSPCONFIG = 1421,
    }
    public enum F_BRONTES_EXT_CMD_DIAGCMD : byte
    {
        BEC_GETPUBLICPARAM = 1,
        BEC_GETDYNSUMBUF = 2,
    }
    public enum F_CAPTURE_VIDEOSTREAM_STREAM_MODE : int
    {
        VSM_DEFAULT = 0,
        VSM_H264_RTP_UDP = 1,
    }
    /// <summary>
    /// Only 1, 2, 3 and 6 are named. A cast from 0, 4 or 5 gives a value that Enum.IsDefined
    /// rejects.
    /// </summary>
    public enum F_CAPTURE_VIDEO_RESOLUTION : byte
    {
        VIS_BIN_1280_720 = 1,
        VIS_BIN_960_540 = 2,
        VIS_AOI_1920_1080 = 3,
        VIS_AOI_960_540 = 6,
    }
    /// <summary>
    /// OP_DETECT_DEFECTIVE_PIXEL_ON_FI, COLLI_DEF_PIXEL_DETECT and CDP_DETECT are all the value 1,
    /// so they compare equal.
    /// </summary>
    public enum F_COLLI_DEFECTIVE_PIXEL_DETECTION_OPERATION : int
    {
        CDP_AUTO = 0,
        CDP_DETECT = 1,
        CDP_GET = 2,
        CDP_STORE = 3,

        // The names the production library (041) uses.
        COLLI_DEF_PIXEL_DETECT = CDP_DETECT,
        COLLI_DEF_PIXEL_STORE = CDP_STORE,
        OP_DETECT_DEFECTIVE_PIXEL_ON_FI = CDP_DETECT,
        OP_GET_STORED_DEFECTIVE_PIXEL_ON_FI = CDP_GET,
    }
    /// <summary>
    /// COLLILEDSOURCE_1_2 is 3, numerically COLLILEDSOURCE_1 | COLLILEDSOURCE_2. The enum has no
    /// [Flags], but the combined value has its own name, so ToString prints that one name.
    /// </summary>
    public enum F_COLLI_LED_SOURCE : byte
    {
        COLLILEDSOURCE_OFF = 0,
        COLLILEDSOURCE_1 = 1,
        COLLILEDSOURCE_2 = 2,
        COLLILEDSOURCE_1_2 = 3,

        // The names the production library (041) uses.
        F_COLLI_LED_ON = COLLILEDSOURCE_1,
    }
    /// <summary>
    /// Values are powers of two from 1 to 128, with 32 unused, yet there is no [Flags] attribute. A
    /// combination such as COLLIMODE_AKF_HURRICANE | COLLIMODE_FULL_INFO, which is 17, has no name,
    /// so ToString prints 17.
    /// </summary>
    public enum F_COLLI_SET_MODE_PARAM0 : byte
    {
        COLLIMODE_AKF_HURRICANE = 1,
        COLLIMODE_LASERPOINTER = 2,
        COLLIMODE_AKF_TORNADO = 4,
        COLLIMODE_LASER_TORNADO = 8,
        COLLIMODE_FULL_INFO = 16,
        COLLIMODE_SEARCH_SPOT = 64,
        COLLIMODE_TEST = 128,

        // The names the production library (041) uses.
        EXP_MODE = COLLIMODE_AKF_TORNADO,
        F_USR_MODE_1 = COLLIMODE_AKF_TORNADO,
        F_USR_MODE_2 = COLLIMODE_AKF_HURRICANE,
        F_ICO_CALIB_MODE = COLLIMODE_LASERPOINTER,
        F_CHIP_ERROR_MODE = COLLIMODE_LASER_TORNADO,
        COLLI_SET_STATUS_PIX_AVG = COLLIMODE_LASER_TORNADO,
        FI_COLLI_SET_MODE_MANUAL_EXPOSURE_TIME = COLLIMODE_LASER_TORNADO,
        /// <summary>
        /// F_COLLI_MODE_NOT_USED is the only member equal to 0, and it is written as a literal
        /// rather than an alias. It is what an unassigned field of this type reads as.
        /// </summary>
        F_COLLI_MODE_NOT_USED = 0,
        /// <summary>
        /// Counting the added names, 4 and 8 each gain three, 1 gains two and 2 gains one, so text
        /// made from a raw mode may be any of several names.
        /// </summary>
        F_COLLI_MODE_MIRROR = COLLIMODE_AKF_HURRICANE,
        F_COLLI_MODE_CCL = COLLIMODE_AKF_TORNADO,
    }
    public enum F_COLLI_SET_UNIT_UNIT : byte
    {
        COLLIUNIT_CC = 0,
        COLLIUNIT_CENTI_PIXEL = 1,
        COLLIUNIT_MICRORAD = 2,
        COLLIUNIT_ARCSEC = 3,

        // The names the production library (041) uses.
        F_COLLI_SET_UNIT_ISCU = COLLIUNIT_CC,
        COLLI_SET_UNIT_PIX = COLLIUNIT_CENTI_PIXEL,
        F_COLLI_CIRCLE_UNIT_CENTIGON = COLLIUNIT_CC,
    }
    /// <summary>
    /// Must stay int-backed: FCO_STOP is 99999, which exceeds a ushort's maximum of 65535.
    /// Calculate, FIELD_CALIBRATION_FASCH and FCO_TOR_FIELD_DU_LUT_K_FAST are one value, 110.
    /// </summary>
    public enum F_FIELD_CALIBRATION_OPERATION : int
    {
        FCO_NONE = 0,
        FCO_TOR_FIELD_DU_LUT_K_FAST = 110,
        FCO_TOR_FIELD_DU_LUT_K_PREC = 111,
        FCO_TOR_FIELD_LP_C_I_K = 120,
        FCO_TOR_FIELD_CONSTDU_C_I_K = 130,
        FCO_HUR_FIELD_LP_C_I_K = 1120,
        FCO_STOP = 99999,

        // The names the production library (041) uses.
        FIELD_CALIBRATION_FASCH = FCO_TOR_FIELD_DU_LUT_K_FAST,
        FIELD_CALIBRATION_PRECISE = FCO_TOR_FIELD_DU_LUT_K_PREC,
        Calculate = FCO_TOR_FIELD_DU_LUT_K_FAST,
    }
    /// <summary>
    /// Not [Flags], so 1024 combined with 1 prints as the number 1025 rather than as names.
    /// </summary>
    public enum F_FIELD_CALIBRATION_PARAM4 : int
    {
        LUTKFast_Auto = 0,
        LUTKFast_DO_K = 1,
        LUTKFast_SKIP_K = 2,
        LUTKFast_IndoorHighProductivity = 1024,
    }
    /// <summary>
    /// NORMAL, LEVELLING, ACTIVE_TARGET and SPECIAL_CHECK_100_HZ appear again in
    /// F_FI_IM_CAPTURE_MODE with the same numbers, 0, 1, 2 and 7. They are separate types, though,
    /// so converting between them takes a cast.
    /// </summary>
    public enum F_FI_HURRICANE_IM_CAPTURE_MODE : byte
    {
        CM_VIS_WVGA_752_480 = 0,
        CM_VIS_AOI_376_240 = 1,
        CM_VIS_AOI_184_120 = 2,
        CM_TRK_WVGA_752_480 = 3,
        CM_TRK_AOI_376_240 = 4,
        CM_TRK_AOI_184_120 = 5,
        CM_TRK_BIN_376_240 = 6,
        CM_TRK_BIN_184_120 = 7,

        // The names the production library (041) uses.
        NORMAL = CM_VIS_WVGA_752_480,
        LEVELLING = CM_VIS_AOI_376_240,
        ACTIVE_TARGET = CM_VIS_AOI_184_120,
        EDM_AUTO = CM_TRK_WVGA_752_480,
        EDM_AUTO_PIN_ZOOM_50_HZ = CM_TRK_AOI_376_240,
        EDM_WITH_4_FLASHING = CM_TRK_AOI_184_120,
        GUIDELIGHT_4_FLASHING = CM_TRK_BIN_376_240,
        SPECIAL_CHECK_100_HZ = CM_TRK_BIN_184_120,
    }
    public enum F_FI_HURRICANE_IM_STILLIMAGE_FORMAT : byte
    {
        SMF_RAW = 0,
        SMF_RGB_TIFF = 1,
        SMF_JPEG = 2,
        SMF_RGB = 3,
        SMF_YCbYCr = 4,
        SMF_Opencv = 5,

        // The names the production library (041) uses.
        GREY_8BIT = SMF_RAW,
        JPEG_NO_SCALE = SMF_RGB_TIFF,
        JPEG_8BIT = SMF_JPEG,
        YUV422_10BIT = SMF_YCbYCr,
    }
    public enum F_FI_HURRICANE_IM_STILLIMAGE_PROT : byte
    {
        SMP_SNP = 0,
        SMP_FILE = 10,
    }
    public enum F_FI_HURRICANE_IM_TRACKER_FRAMEID : byte
    {
        TFID_NEG = 0,
        TFID_POS = 1,
        TFID_DIFF = 2,
    }
    /// <summary>
    /// The underlying type is uint, hence the u suffix. No member is 0, and PIPELINE_FI_FOCUS
    /// equals VCAM_IMAGE, 1.
    /// </summary>
    public enum F_FI_HURRICANE_VISUALCAM_PIPELINEID : uint
    {
        VCAM_IMAGE = 1u,
        VCAM_VIDEO = 2u,

        // The names the production library (041) uses.
        PIPELINE_FI_FOCUS = VCAM_IMAGE,
    }
    /// <summary>
    /// Two numbering schemes share one range: CAMNUM_TOR_DOWN and CAMNUM_HUR_VISUAL are both 0, and
    /// CAMNUM_TOR_MID and CAMNUM_HUR_TRACKER are both 1. The stored number does not record which
    /// scheme it came from; only CAMNUM_TOR_UP, 2, is unique.
    /// </summary>
    public enum F_FI_IM_CAMNUM : byte
    {
        CAMNUM_TOR_DOWN = 0,
        CAMNUM_TOR_MID = 1,
        CAMNUM_TOR_UP = 2,
        CAMNUM_HUR_VISUAL = 0,
        CAMNUM_HUR_TRACKER = 1,

        // The names the production library (041) uses.
        FI_IM_CAM_DWN = CAMNUM_TOR_DOWN,
        FI_IM_CAM_MID = CAMNUM_TOR_MID,
        FI_IM_CAM_UP = CAMNUM_TOR_UP,
        FI_IM_CAMNUM_0 = CAMNUM_HUR_VISUAL,
        FI_IM_CAMNUM_1 = CAMNUM_HUR_TRACKER,
        FI_IM_CE_0 = CAMNUM_HUR_VISUAL,
        FI_IM_CE_1 = CAMNUM_HUR_TRACKER,
    }
    /// <summary>
    /// CM_VIS_FULL_2748_3840 equals CM_VIS_BIN_1280_720 at 1, and CM_VIS_AOI_458_640 equals
    /// CM_VIS_BIN_960_540 at 2. Comparing a value with either member gives the same result.
    /// </summary>
    public enum F_FI_IM_CAPTURE_MODE : byte
    {
        CM_VIS_FULL_2748_3840 = 1,
        CM_VIS_AOI_458_640 = 2,
        CM_VIS_BIN_640_480 = 0,
        CM_VIS_BIN_1280_720 = 1,
        CM_VIS_BIN_960_540 = 2,
        CM_VIS_AOI_1920_1080 = 3,
        CM_VIS_AOI_2560_1440 = 4,
        CM_VIS_FULL_2592_1944 = 5,
        CM_TRK_FULL_752_480 = 6,
        CM_TRK_BIN_376_240 = 7,
        CM_TRK_BIN_184_120 = 8,
        CM_TRK_AOI_376_240 = 9,
        CM_TRK_AOI_184_120 = 10,

        // The names the production library (041) uses.
        FI_IM_CAP_MODE_0 = CM_VIS_BIN_640_480,
        FI_IM_CAP_MODE_1 = CM_VIS_BIN_1280_720,
        FI_IM_CAP_MODE_2 = CM_VIS_BIN_960_540,
        FI_IM_CAP_MODE_3 = CM_VIS_AOI_1920_1080,
        FI_IM_CAP_MODE_4 = CM_VIS_AOI_2560_1440,
        FI_IM_CAP_MODE_5 = CM_VIS_FULL_2592_1944,
        FI_IM_CAP_MODE_6 = CM_TRK_FULL_752_480,
        FI_IM_CAPTURE_MODE_QQ = CM_VIS_BIN_640_480,
        /// <summary>
        /// FI_IM_CAPTURE_MODE_Q is 7, so with CM_TRK_BIN_376_240 and SPECIAL_CHECK_100_HZ, the
        /// value 7 has three names.
        /// </summary>
        FI_IM_CAPTURE_MODE_Q = CM_TRK_BIN_376_240,
        /// <summary>
        /// F_HR brings the names for 1 to five: CM_VIS_FULL_2748_3840, CM_VIS_BIN_1280_720,
        /// FI_IM_CAP_MODE_1, F_HR and LEVELLING.
        /// </summary>
        F_HR = CM_VIS_FULL_2748_3840,
        TRACKER = CM_TRK_FULL_752_480,
        F_FI_IM_CAPTURE_MODE_FIXED_AV = CM_TRK_FULL_752_480,
        /// <summary>
        /// These six are literal numbers, not aliases, so they do not follow a CM_ member that is
        /// renumbered. By value, NORMAL matches CM_VIS_BIN_640_480, TARGET_TRACK matches
        /// CM_VIS_AOI_1920_1080 and TARGET_VISUAL matches CM_VIS_AOI_2560_1440.
        /// </summary>
        NORMAL = 0,
        LEVELLING = 1,
        ACTIVE_TARGET = 2,
        TARGET_TRACK = 3,
        TARGET_VISUAL = 4,
        SPECIAL_CHECK_100_HZ = 7,
    }
}
