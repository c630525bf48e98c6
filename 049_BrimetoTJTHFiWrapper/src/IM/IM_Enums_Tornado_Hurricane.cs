/*
 * Fixes the numeric values, underlying widths and bit layouts of the codes for instrument models,
 * modes, states, tilt, tracker, zoom/focus, access levels and option settings. Nothing here runs:
 * each enum only names numbers, so casting between an enum and its underlying type, or between two
 * enums whose values match, keeps the number unchanged. Many enums carry below_range/above_range
 * members that bracket the named values, and many carry alias members that share a value with
 * another member, so one number can have several names. Types marked with FlagsAttribute are bit
 * sets combined with |, while the rest hold one code at a time.
 */
namespace Brimeto.TJ.THFiWrapper.IM 
{
    using System;
        
    /// <summary>
    /// Stored as int, so a field of this type that is never set holds 0, which is Undefined. The
    /// named codes are not contiguous (880, 881, 898, 899), so a simple range test cannot replace
    /// Enum.IsDefined when checking a number cast into this type.
    /// </summary>
    public enum TornadoInstrModelCode : int
    {
        
        Undefined = 0,
        
        Tornado_Brimeto = 898,
        
        TAZ_Brimeto = 899,
        
        Tornado_Quasavel = 880,
        
        Tornado_Quasavel2 = 881,
    }
    

    
    /// <summary>
    /// Same layout as the Tornado codes: 0 is Undefined and the default, and the other codes are
    /// scattered between 820 and 896, so an incoming int has to be checked member by member.
    /// </summary>
    public enum HurricaneInstrModelCode : int
    {
        
        Undefined = 0,
        
        Hurricane_Elteza_PLT400_2 = 894,
        
        Hurricane_Elteza_PLT400_4 = 896,
        
        Hurricane_Brimeto_RPT_Ri = 867,
        
        Hurricane_Elteza_CBi = 821,
        
        Hurricane_Brimeto_CBi = 820,
    }


    /// <summary>
    /// Bit set in one byte where each member owns one bit, so several can be reported at once; for
    /// example, new angles plus new temperature is 1 | 4 = 5. Test a member with (value &amp;
    /// member) != 0 or HasFlag.
    /// </summary>
    [System.FlagsAttribute()]
    public enum IDLECONT : byte
    {
        
        IDLECONT_NEW_ANGLES = 1,
        
        IDLECONT_NEW_TILT = 2,
        
        IDLECONT_NEW_TEMP = 4,
    }


    /// <summary>
    /// Only the two bounds are named, and the speed itself is any int lying strictly between
    /// -1200000 and 1200000. A check written as below_range_js &lt; v &amp;&amp; v &lt;
    /// above_range_js rejects the bounds themselves.
    /// </summary>
    public enum JOYSTICK_SPEED : int
    {
        
        below_range_js = -1200000,

        above_range_js = 1200000,
    }

    
    /// <summary>
    /// Bit set over int. The first ten members occupy distinct bits (1 through 64, then 1024, 2048
    /// and 32768), but OC1_RI_ACCURACY_2, _25 and _5 reuse 1, 2 and 4. A set bit 1 therefore reads
    /// both as OC1_X7_Basic_V1 and as OC1_RI_ACCURACY_2, so which reading applies must come from
    /// where the value came from.
    /// </summary>
    [System.FlagsAttribute()]
    public enum OptionCodes1 : int
    {
        
        OC1_X7_Basic_V1 = 1,
        
        OC1_X7_Elite_V1 = 2,
        
        OC1_X9_Prod_Service_V1 = 4,
        
        OC1_X9_Shipped_V1 = 8,
        
        OC1_X9_Prod_Service_V2 = 16,
        
        OC1_X9_Perpetual_V1 = 32,
        
        OC1_X8_Perpetual_V1 = 64,
        
        OC1_X9_Subscription_V1 = 1024,
        
        OC1_X8_Subscription_V1 = 2048,
        
        OCI_X9_Basic_V1 = 32768,
        
        OC1_RI_ACCURACY_2 = 1,
        
        OC1_RI_ACCURACY_25 = 2,
        
        OC1_RI_ACCURACY_5 = 4,

        /// <summary>
        /// 262144 is bit 18 (0x40000), above every other member of this enum.
        /// </summary>
        Marker = 262144,
    }


    /// <summary>
    /// Each member is a single bit from 0x400 to 0x2000, but without FlagsAttribute a combination
    /// such as 0x400 | 0x800 prints as the number 3072 rather than as names. No member is 0, so
    /// default(OptionCodes2) is unnamed.
    /// </summary>
    public enum OptionCodes2 : int
    {
        OC2_RI_NOEDMRANGELIMIT = 0x400,

        OC2_RI_EDMRANGELIMIT_25 = 0x800,

        OC2_RI_EDMRANGELIMIT_100 = 0x1000,

        OC2_RI_EDMRANGELIMIT_PR_150 = 0x2000,

        /// <summary>
        /// Evaluates to 8388608, which is 0x800000 or bit 23.
        /// </summary>
        Marker = 1024 * 1024 * 8,
    }


    public enum OptionCodes3 : int
    {
        /// <summary>
        /// 1024 * 1024 * 512 is 536870912, which is 0x20000000 or bit 29 and still below the int
        /// sign bit. Across the three option enums the Marker values sit at bits 18, 23 and 29.
        /// </summary>
        Marker = 1024 * 1024 * 512,
    }

    /// <summary>
    /// PS_UNKNOWN (2) is a code of its own, not a combination of the other two.
    /// </summary>
    public enum POWER_SOURCE : byte
    {

        PS_INTERNAL_BATTERY = 0,

        PS_EXTERNAL_SOURCE = 1,

        PS_UNKNOWN = 2,
    }


    /// <summary>
    /// The classifications 1 to 5 lie strictly between the bounds 0 and 6, so a range test on those
    /// two members accepts exactly the named codes.
    /// </summary>
    public enum F_REGISTER_TARGET_TARGET_CLASSIFICATION : int
    {
        
        F_REGISTER_TARGET_TARGET_CLASSIFICATION_below = 0,
        
        F_REGISTER_TARGET_TARGET_CLASSIFICATION_FIXED_TARGET_DB = 1,
        
        F_REGISTER_TARGET_TARGET_CLASSIFICATION_FIXED_TARGET_TGT_SEARCH = 2,
        
        F_REGISTER_TARGET_TARGET_CLASSIFICATION_MEASURABLE_FALSE_TARGET = 3,
        
        F_REGISTER_TARGET_TARGET_CLASSIFICATION_NOT_MEASURABLE_FALSE_TARGET = 4,
        
        F_REGISTER_TARGET_TARGET_CLASSIFICATION_EXCLUSION_AREA = 5,

        F_REGISTER_TARGET_TARGET_CLASSIFICATION_above = 6,
    }


    /// <summary>
    /// The valid axes are 1, 2 and 3, between the bounds 0 and 4. PHV_BOTH equals PHV_HORIZONTAL |
    /// PHV_VERTICAL numerically, although the enum has no FlagsAttribute. Every alias below maps
    /// onto one of these three values, so comparing numbers is unaffected by which name was used.
    /// </summary>
    public enum F_POSITION_AXIS : byte
    {
        
        below_range_phv = 0,
        
        PHV_HORIZONTAL = 1,
        
        PHV_VERTICAL = 2,
        
        PHV_BOTH = 3,

        above_range_phv = 4,

        // The names the production library (041) uses.
        POSITION_HORIZONTAL = PHV_HORIZONTAL,
        POSITION_VERTICAL = PHV_VERTICAL,
        POSITION_BOTH = PHV_BOTH,
        /// <summary>
        /// POSITION_ABSOLUTE has the same value as POSITION_BOTH (3). Because case labels with
        /// equal constants do not compile, a switch over this enum can list only one name per
        /// value.
        /// </summary>
        POSITION_ABSOLUTE = PHV_BOTH,
        AXIS_HZ = PHV_HORIZONTAL,
        AXIS_BOTH = PHV_BOTH,
        FI_IM_HORIZONTAL = PHV_HORIZONTAL,
        FI_IM_VERTICAL = PHV_VERTICAL,
        FI_IM_ANGLE_ALL = PHV_BOTH,
        F_IM_V = PHV_VERTICAL,
        F_IM_HZ_VT = PHV_BOTH,
        F_POS_AXIS_ALL = PHV_BOTH,
    }
    

    /// <summary>
    /// The rates are ordered codes rather than frequencies: they run from off (1) to 20 Hz (7),
    /// with 0 and 8 as the bounds.
    /// </summary>
    public enum F_SET_EV_IDLEDATA_RATE_RATE : byte
    {
        
        below_range_sder = 0,
        
        SET_IDLEDATA_RATE_OFF = 1,
        
        SET_IDLEDATA_RATE_05_HZ = 2,
        
        SET_IDLEDATA_RATE_1_HZ = 3,
        
        SET_IDLEDATA_RATE_3_HZ = 4,
        
        SET_IDLEDATA_RATE_5_HZ = 5,
        
        SET_IDLEDATA_RATE_10_HZ = 6,
        
        SET_IDLEDATA_RATE_20_HZ = 7,

        above_range_sder = 8,

        /// <summary>
        /// This is code 6, the 10 Hz rate, since 1 / 10 Hz = 100 ms.
        /// </summary>
        Period_100ms = SET_IDLEDATA_RATE_10_HZ,

        // The names the production library (041) uses.
        EV_RATE_1_50S = SET_IDLEDATA_RATE_20_HZ,
    }


    /// <summary>
    /// Bit set where 0 means no laser, and 1 and 2 may be set together, giving 3 when the pointer
    /// and EDM are both on. HasFlag(LASERSTATUS_NONE) returns true for any value, so test for none
    /// with == instead.
    /// </summary>
    [System.FlagsAttribute()]

    public enum LASER_STATUS : byte
    {

        LASERSTATUS_NONE = 0,

        LASERSTATUS_POINTER = 1,

        LASERSTATUS_EDM = 2,
    }


    /// <summary>
    /// STRUCTVERSION_CURRENT is an alias pinned to GCS_TH_V2 (1). Any use of it yields 1 until the
    /// alias is pointed at a newer member.
    /// </summary>
    public enum F_GET_CONFIGURATION_STRUCTVERSION : int
    {

        GCS_TH_LEGACY_V1 = 0,

        GCS_TH_V2 = 1,

        STRUCTVERSION_CURRENT = GCS_TH_V2,
    }


    /// <summary>
    /// Levels are ushort values declared in ascending order from 0 to 400, so a numeric comparison
    /// orders them. For example, 140 satisfies level &gt;= ACC_APPLICATION_LEVEL (90) but not level
    /// &gt;= ACC_SERVICE_LEVEL (200).
    /// </summary>
    public enum F_GET_LOCK_ACCESSLEVEL : ushort
    {
        
        ACC_INVALID = 0,

        ACC_BARRED = 1,

        ACC_LOCKED = 2,

        ACC_APPLICATION_LEVEL = 90,

        ACC_TOR_BRIMETO = 130,

        ACC_TOR_ELTEZA = 131,

        ACC_HUR_BRIMETO = 140,

        ACC_HUR_ELTEZA = 141,

        ACC_SERVICE_LEVEL = 200,

        ACC_PRODUCTION_LEVEL = 300,

        ACC_UNLOCKED = 400,

        /// <summary>
        /// ACCESS_USER is 90, the same number as ACC_APPLICATION_LEVEL, so ToString on 90 may
        /// return either name.
        /// </summary>
        ACCESS_USER = ACC_APPLICATION_LEVEL,
    }


    /// <summary>
    /// No member is 0, so default(F_SEARCH_RANGE) is unnamed. The values 1, 2 and 10 are codes, not
    /// a scale.
    /// </summary>
    public enum F_SEARCH_RANGE : int
    {

        SEARCH_NEAR = 1,

        SEARCH_FAR = 2,

        SEARCH_EVERYWHERE = 10,
    }


    /// <summary>
    /// The named target modes are 1 to 6, 20, 21 and 50, between the bounds 0 and 51. A test on the
    /// bounds also lets through unnamed numbers such as 7 to 19 or 22 to 49, so Enum.IsDefined is
    /// the stricter check.
    /// </summary>
    public enum F_SET_INSTRUMENT_MODE_TARGETMODE : byte
    {
        
        /// <summary>
        /// TM_NOTARGET, declared further down, is also 0, so a "no target" value fails a strict
        /// below_range_set_tm &lt; v test.
        /// </summary>
        below_range_set_tm = 0,
        
        TM_IM_DR = 1,
        
        TM_IM_PRISM = 2,
        
        TM_IM_FOIL = 3,
        
        TM_IM_CATEYE = 4,
        
        TM_IM_360PRISM = 5,
        
        TM_IM_360CATEYE = 6,
        
        TM_IM_360ACTIVE_FOIL = 20,

        // The name the Tornado unit API (050) uses.
        PRISM = TM_IM_PRISM,
        
        TM_IM_360ACTIVE_CATEYE = 21,
        
        TM_IM_EDMLASER = 50,

        above_range_set_tm = 51,

        // The names the production library (041) uses.
        TM_NOTARGET = below_range_set_tm,
        TM_REFLEX_FAST_MEAS = TM_IM_DR,
        TM_PRISM_MEAS = TM_IM_PRISM,
        TM_FOIL = TM_IM_FOIL,
        TM_CATEYE_SMALL_MEAS = TM_IM_CATEYE,
        TM_360PRISM = TM_IM_360PRISM,
        TM_360CATEYE = TM_IM_360CATEYE,
        TM_ACTIVE_FOIL = TM_IM_360ACTIVE_FOIL,
        TM_ACTIVE_360_CATEYE = TM_IM_360ACTIVE_CATEYE,
    }
    

    /// <summary>
    /// Three modes, 1 to 3, are bracketed by 0 and 4. MM_NORMAL below is a second name for
    /// MM_SINGLE (1).
    /// </summary>
    public enum F_SET_INSTRUMENT_MODE_MEASURINGMODE : byte
    {

        below_range_smm = 0,

        MM_SINGLE = 1,

        MM_SINGLE_REP = 2,

        MM_TRACKING = 3,

        above_range_smm = 4,

        // The names the production library (041) uses.
        MM_NORMAL = MM_SINGLE,
    }
    

    /// <summary>
    /// The named modes are 1, 2, 3, 100 and 200, with bounds 0 and 201. As with target modes, the
    /// bounds alone admit unnamed numbers in the gaps.
    /// </summary>
    public enum F_SET_INSTRUMENT_MODE_WORKINGMODE : byte
    {
        
        below_range_set_wm = 0,
        
        WM_MANUAL = 1,
        
        WM_AUTOLOCK = 2,
        
        WM_AUTOLOCK_NOLENS = 3,
        
        WM_TARGETDETECT = 100,
        
        WM_PLUMMETMODE = 200,

        above_range_set_wm = 201,

        // The names the production library (041) uses.
        WM_POSITION = WM_MANUAL,
        WM_LOCK_ON = WM_AUTOLOCK,
    }
    
    /// <summary>
    /// below_range_mt and MT_NONE are both 0, so the lower bound is also a named value. A strict
    /// bound check rejects MT_NONE, while Enum.IsDefined accepts it. The aliases below all resolve
    /// to 2 or 3.
    /// </summary>
    public enum F_START_MEASURE_TYPE : byte
    {
        below_range_mt = 0,
        MT_NONE = 0,
        MT_ANGLE = 1,
        MT_BOTH = 2,
        MT_BOTH_NOLENS = 3,
        above_range_mt = 4,

        // The names the production library (041) uses.
        MEASURE_DFLT_REDUCED = MT_BOTH,
        MEASURE_DIRECTWHOLE = MT_BOTH_NOLENS,

        // The names the Tornado unit API (050) uses.
        ANGLEDIST = MT_BOTH,
        ANGLEDIST_NOLENS = MT_BOTH_NOLENS,
    }
    
    /// <summary>
    /// ACTIVE is a second name for TSM_1PASS (0), which is also the value of an unset field.
    /// </summary>
    public enum F_TARGET_SEARCH_MODE : int
    {
        
        TSM_1PASS = 0,
        
        TSM_2PASS = 1,

        // The name the Tornado unit API (050) uses for the default search.
        ACTIVE = TSM_1PASS,
    }


    /// <summary>
    /// The values are single bits 1, 2, 4 and 8, but without FlagsAttribute a combination such as
    /// visible sector plus IR sector (1 | 4 = 5) prints as 5. No member is 0.
    /// </summary>
    public enum F_TARGET_SEARCH_DOSTILLIMAGE : int
    {
        
        TSD_VIS_SECTOR_IMAGE = 1,

        TSD_VIS_TARGET_IMAGE = 2,

        TSD_IR_SECTOR_IMAGE = 4,

        TSD_IR_TARGET_IMAGE = 8,
    }

    /// <summary>
    /// TSP_BOTH is 2, a code of its own; it is not TSP_WIDE_VIEW_ONLY | TSP_SMALL_VIEW_ONLY, which
    /// would be 1.
    /// </summary>
    public enum F_TARGET_SEARCH_PATTERN : int
    {

        TSP_WIDE_VIEW_ONLY = 0,

        TSP_SMALL_VIEW_ONLY = 1,
        
        TSP_BOTH = 2,
    }

    
    /// <summary>
    /// Seven light modes, 1 to 7, lie between the bounds 0 and 8.
    /// </summary>
    public enum F_STATUSLIGHT_MODE : byte
    {
        
        below_range_tl = 0,
        
        TL_OFF = 1,
        
        TL_ON = 2,
        
        TL_SLOW = 3,
        
        TL_FAST = 4,
        
        TL_TRK_FAST_WHEN_LOCKED = 5,
        
        TL_TRK_ON_WHEN_LOCKED = 6,
        
        TL_TRK_ON_WHEN_UNLOCKED = 7,

        above_range_tl = 8,
    }


    /// <summary>
    /// Four exposure-control codes run from 0 to 3, and EXPCTRL_AUTO is 0 and thus the default.
    /// </summary>
    public enum F_FI_IM_EXPCTRL : int
    {
        
        EXPCTRL_AUTO = 0,
        
        EXPCTRL_AUTOGAIN = 1,
        
        EXPCTRL_AUTOTIME = 2,

        EXPCTRL_MANUAL = 3,
    }


    /// <summary>
    /// WB_MANUAL is 0 and thus the default of an unset field. FI_IM_WB_AUTO below equals WB_AUTO
    /// (1).
    /// </summary>
    public enum F_FI_IM_WBCTRL : int
    {
        
        WB_MANUAL = 0,
        
        WB_AUTO = 1,

        WB_AUTO_X = 2,

        // The names the production library (041) uses.
        FI_IM_WB_AUTO = WB_AUTO,
    }


    /// <summary>
    /// These are byte codes 0 to 2, and every alias below maps to one of them. FORMAT_JPEG and
    /// FI_IM_IFMT_JPG are both 0, the default.
    /// </summary>
    public enum F_FI_IM_IMAGE_FORMAT : byte
    {

        IMF_JPEG = 0,

        IMF_BMP = 1,

        IMF_PNG = 2,

        // The names the production library (041) uses.
        FI_IM_IFMT_JPG = IMF_JPEG,
        FI_IM_IFMT_BMP = IMF_BMP,
        FI_IM_IFMT_PNG = IMF_PNG,
        FORMAT_JPEG = IMF_JPEG,
    }


    /// <summary>
    /// There are two protocol codes, and F_FTP and FI_IM_TFP_SFTP both equal IMT_FTP_SFTP (0).
    /// </summary>
    public enum F_FI_IM_TRANSFER_PROTOCOL : byte
    {

        IMT_FTP_SFTP = 0,

        IMT_SNP = 1,

        // The names the production library (041) uses.
        FI_IM_TFP_SFTP = IMT_FTP_SFTP,
        F_FTP = IMT_FTP_SFTP,
        FI_IM_TFP_SNP = IMT_SNP,
    }


    /// <summary>
    /// The parameter selectors start at 2 and run without gaps to 11; 0 and 1 are unnamed.
    /// </summary>
    public enum F_FI_IM_IMU_PARAM : int
    {

        IMUP_RMIN = 2,

        IMUP_RMAX = 3,

        IMUP_DMIN = 4,

        IMUP_DMAX = 5,

        IMUP_AMIN = 6,

        IMUP_AMAX = 7,

        IMUP_STEP_DURATION_MIN = 8,

        IMUP_STEP_DURATION_MAX = 9,

        IMUP_STEP_STRIDE_SLOPE = 10,

        IMUP_STEP_STRIDE_OFFSET = 11,
    }


    /// <summary>
    /// Bit set over uint in which 0x1 to 0x20 and 0x100 are named, while 0x40 and 0x80 are not. For
    /// example, tilt K plus tilt XY0 is 1 | 2 = 3.
    /// </summary>
    [System.FlagsAttribute()]
    public enum F_FI_IM_CORRECTIONS_MISC : uint
    {
        
        CTILT_K = 1,
        
        CTILT_XY0 = 2,
        
        CHAVA_TILT = 4,
        
        CHAVA_AXISERROR = 8,
        
        CDIST_M = 0x10,
        
        CDIST_A = 0x20,

        CCAMERA_FIELDCALIB_CROSSXY = 0x100,
    }


    /// <summary>
    /// Several members are second names for the same bit (CHA_PROD_C and CHA_CAMCALIB_C are both 1,
    /// CHA_SERV_K and CHA_SERVCALIB_K both 0x800). HasFlag therefore cannot tell paired names
    /// apart, and ToString may print either one. Declaration order does not follow bit order:
    /// CHA_TRACKER is 0x10 but is listed after 0x100.
    /// </summary>
    [System.FlagsAttribute()]
    public enum F_FI_IM_CORRECTIONS_HANGLE : uint
    {

        CHA_PROD_C = 1,

        CHA_CAMCALIB_C = 1,
        
        CHA_PROD_K = 2,
        
        CHA_CAMCALIB_K = 2,

        CHA_CUST_C = 4,

        CHA_FIELDCALIB_C = 4,

        CHA_CUST_K = 8,

        CHA_FIELDCALIB_K = 8,

        CHA_OMEGA = 0x20,

        CHA_C_LP = 0x100,

        CHA_TRACKER = 0x10,

        CHA_SERV_C = 0x400,

        CHA_SERVCALIB_C = 0x400,

        CHA_SERV_K = 0x800,

        CHA_SERVCALIB_K = 0x800,

        /// <summary>
        /// Bit 15 (0x8000) is the highest bit named in this set.
        /// </summary>
        CHA_BATTERYCORR_K = 0x8000,
    }


    /// <summary>
    /// Bits 0x10, 0x100 and 0x400 sit at the same positions as in the horizontal-angle set, but
    /// bits 1, 2 and 4 carry different names there. A cast between the two types keeps the number,
    /// not the meaning of every bit.
    /// </summary>
    [System.FlagsAttribute()]
    public enum F_FI_IM_CORRECTIONS_VANGLE : uint
    {

        CVA_ORIENTATION = 1,

        CVA_PROD_I = 2,

        CVA_CAMCALIB_I = 2,
        
        CVA_CUST_I = 4,

        CVA_FIELDCALIB_I = 4,

        CVA_I_LP = 0x100,

        CVA_TRACKER = 0x10,

        CVA_SERV_I = 0x400,

        CVA_SERVCALIB_I = 0x400,
    }


    /// <summary>
    /// These are sequential modes 0 to 5 without FlagsAttribute, so CM_ALLON (3) is its own mode
    /// and not CM_ALLOFF | CM_VORIENTATIONONLY. CM_UNKNOWN is 0, the default, and the aliases below
    /// collapse many names onto 1 to 4.
    /// </summary>
    public enum F_FI_IM_CORRECTIONS_MODE : uint
    {

        CM_UNKNOWN = 0,

        CM_ALLOFF = 1,

        CM_VORIENTATIONONLY = 2,

        CM_ALLON = 3,

        CM_ALLONBUTNOHAOMEGA = 4,

        CM_ALLONPLUMMET = 5,

        // The names the production library (041) uses.
        FI_IM_NO_CORRECTIONS = CM_ALLOFF,
        F_FI_IM_CORRECTIONS_OFF = CM_ALLOFF,
        F_FI_IM_UNCORR_INDICATIONS = CM_ALLOFF,
        FI_IM_CORRECT_MODE_VARIABLE_VALUES = CM_ALLON,
        F_FI_IM_CORRECTIONS_MODE_CAL = CM_VORIENTATIONONLY,
        F_IM_CORRECTIONS_MAG_INC_EDM_OFFSET = CM_ALLONBUTNOHAOMEGA,
    }


    /// <summary>
    /// AP_NONE is 0, so HasFlag(AP_NONE) is true for any value; test for no process with ==
    /// AP_NONE. AP_TARGET_SEARCH is bit 10, leaving the values 4 through 512 unnamed. For example,
    /// tilt plus target search is 1 | 1024 = 1025.
    /// </summary>
    [System.FlagsAttribute()]
    public enum F_PLT_IM_AUTOSTART_PROCESS : int
    {
        
        AP_NONE = 0,
        
        AP_TILT_MEASURE = 1,
        
        AP_FIELD_CALIBRATION = 2,

        AP_TARGET_SEARCH = 1024,
    }


    /// <summary>
    /// Only 0 and 101 are named. CURRENT is also 0, which is the default as well.
    /// </summary>
    public enum F_POSITION_REFAXIS : uint
    {
        PRA_REFAXIS0 = 0,
        PRA_REFAXIS1 = 101,

        // The name the Tornado unit API (050) uses for the default reference axis.
        CURRENT = PRA_REFAXIS0,
    }


    /// <summary>
    /// State bit set over uint in which several bits may be on at once; for example, ready with
    /// idle data is 0x2 | 0x20 = 0x22. No member is 0, so a value of 0 prints as "0".
    /// </summary>
    [System.FlagsAttribute()]
    public enum INSTRUMENT_OPERATIONS : uint
    {
        
        IMSTATE_INIT = 0x1,
        
        IMSTATE_READY = 0x2,
        
        IMSTATE_INUSE = 0x4,
        
        IMSTATE_CONLOST = 0x8,
        
        IMSTATE_ERROR = 0x10,
        
        IMSTATE_IDLEDATA = 0x20,
        
        IMSTATE_TOR_SCAN_DOME = 0x400,
        
        IMSTATE_TOR_SCAN_DOME_PAUSED = 0x800,
        
        IMSTATE_TOR_MOZAIC = 0x8000,
        
        IMSTATE_TOR_MOZAIC_PAUSED = 0x10000,
        
        IMSTATE_POSITION = 0x100000,
        
        IMSTATE_JOYSTICK = 0x200000,
        
        IMSTATE_TILT_MEASUREMENT = 0x2000000,
        
        IMSTATE_TILT_BUBBLE = 0x4000000,
        
        IMSTATE_FWUPDATE = 0x20000000,

        IMSTATE_FIELD_CALIBRATION = 0x40000000,
    }


    /// <summary>
    /// The codes 0, 1, 10 and 100 carry no FlagsAttribute. OFF below equals PLUMMET_OFF (100), not
    /// PLUMMET_NONE (0).
    /// </summary>
    public enum F_HUR_PLUMMET_MODE : uint
    {
        
        PLUMMET_NONE = 0,
        
        PLUMMET_LASER_ON = 1,
        
        PLUMMET_VIDEO_ON = 10,

        PLUMMET_OFF = 100,

        // The names the production library (041) uses.
        OFF = PLUMMET_OFF,
    }


    /// <summary>
    /// TS_STATE_OK is 0 and each code from 1 to 7 is a distinct outcome, so success is status ==
    /// TS_STATE_OK.
    /// </summary>
    public enum TARGET_SEARCH_STATUS : int
    {
        
        TS_STATE_OK = 0,
        
        TS_STATE_FAIL = 1,
        
        TS_STATE_DRIVES_FAIL = 2,
        
        TS_STATE_SET_INSTRUMENT_MODE_FAIL = 3,
        
        TS_STATE_ABORT = 4,
        
        TS_STATE_LENS_FAIL = 5,
        
        TS_STATE_TRACKER_CAMERA_FAIL = 6,

        TS_STATE_RINGLIGHT_FAIL = 7,
    }


    /// <summary>
    /// The ushort ids run 94, 95, then 98 to 121 without gaps; 96 and 97 are unnamed.
    /// </summary>
    public enum VARID_FI_AVR_UPD : ushort
    {
        
        VAR_FIRSTLASTSC_VERS = 94,
        
        VAR_HARDWARE_VERS = 95,
        
        VAR_SERIALNUMBER = 98,
        
        VAR_COMMUPD_VERS = 99,
        
        VAR_LASTLOGGEDERROR = 100,
        
        VAR_UPDATEERROR = 101,
        
        VAR_OSEEWORK0 = 102,
        
        VAR_OSEEWORK1 = 103,
        
        VAR_TRACE = 104,
        
        VAR_ERRORLOG = 105,
        
        VAR_RESETSTATUS = 106,
        
        VAR_PRODDATAHEADER = 107,
        
        VAR_UPDSTATUS = 108,
        
        VAR_FLASHRD = 109,
        
        VAR_EEPROMRDWR = 110,
        
        VAR_RAMRDWR = 111,
        
        VAR_MEMADDRESS = 112,
        
        VAR_UPDMEMTYPE = 113,
        
        VAR_SATSTATUSFLAGS = 114,
        
        VAR_DATABUFFER = 115,
        
        VAR_UPDBLOCKSIZE = 116,
        
        VAR_BYTECNT = 117,
        
        VAR_KEY = 118,
        
        VAR_WORK_C = 119,
        
        VAR_LOADER_VERS = 120,

        VAR_ALLIF_VERS = 121,
    }


    /// <summary>
    /// The only member is 1. No member is 0, so the default is an unnamed value.
    /// </summary>
    public enum F_TILT_FUNCT_FLAGS : byte
    {
        
        TFF_NOVALIDATOR = 1,
    }


    /// <summary>
    /// The function codes run from 0 to 7, and StandardFunction below is TILT_MEASURE (0), the
    /// default.
    /// </summary>
    public enum F_TILT_FUNCT_FUNCT : byte
    {
        
        TILT_MEASURE = 0,
        
        TILT_CHECK = 1,
        
        TILT_BUBBLE_FAST_START = 2,
        
        TILT_BUBBLE_SLOW_START = 3,
        
        TILT_BUBBLE_STOP = 4,
        
        TILT_INVALIDATE = 5,
        
        TILT_MEASURE_COARSE = 6,

        TILT_BUBBLE_MEMS_START = 7,

        // The names the production library (041) uses.
        StandardFunction = TILT_MEASURE,
    }


    /// <summary>
    /// F_TILT_STATUS below has the same ten members with the same byte values, so a cast between
    /// the two types keeps the same name. Codes 0 to 8 run without gaps, and then the vibration
    /// warning jumps to 20.
    /// </summary>
    public enum TILT_STATUS : byte
    {
        
        TILTSTATE_NONE = 0,
        
        TILTSTATE_ERROR = 1,
        
        TILTSTATE_BUBBLE = 2,
        
        TILTSTATE_OK = 3,
        
        TILTSTATE_WARNING = 4,
        
        TILTSTATE_SEVERE_WARNING = 5,
        
        TILTSTATE_BUBBLE_OK = 6,
        
        TILTSTATE_BUBBLE_WARNING = 7,
        
        TILTSTATE_BUBBLE_ERROR = 8,

        TILTSTATE_WARNING_VIBRATION = 20,
    }


    /// <summary>
    /// This set is member for member identical to TILT_STATUS. A change to the values in either one
    /// must be made in both to keep casts between them meaningful.
    /// </summary>
    public enum F_TILT_STATUS : byte
    {
        
        TILTSTATE_NONE = 0,
        
        TILTSTATE_ERROR = 1,
        
        TILTSTATE_BUBBLE = 2,
        
        TILTSTATE_OK = 3,
        
        TILTSTATE_WARNING = 4,
        
        TILTSTATE_SEVERE_WARNING = 5,
        
        TILTSTATE_BUBBLE_OK = 6,
        
        TILTSTATE_BUBBLE_WARNING = 7,
        
        TILTSTATE_BUBBLE_ERROR = 8,

        TILTSTATE_WARNING_VIBRATION = 20,
    }


    /// <summary>
    /// 0 means success and 1 to 9 are failure reasons. OK and MEMS_SIGNAL_INSTABLE below are second
    /// names for 0 and 3.
    /// </summary>
    public enum TILTMEAS_STATUS : byte
    {
        
        TILTMEASSTATE_OK = 0,
        
        TILTMEASSTATE_FAILED_MOVEMENT = 1,
        
        TILTMEASSTATE_TOO_MUCH_TILTED = 2,
        
        TILTMEASSTATE_NOT_STABLE_VIBRATION = 3,
        
        TILTMEASSTATE_FAILED_MEMS_MESUREMENT = 4,
        
        TILTMEASSTATE_UNKNOWN = 5,
        
        TILTMEASSTATE_CANCELED = 6,
        
        TILTMEASSTATE_INCL_CLOSE_TO_100 = 7,
        
        TILTMEASSTATE_NOT_STABLE_DRIFT = 8,

        TILTMEASSTATE_FAILED_IMU_MEASUREMENT = 9,

        // The names the production library (041) uses.
        OK = TILTMEASSTATE_OK,
        MEMS_SIGNAL_INSTABLE = TILTMEASSTATE_NOT_STABLE_VIBRATION,
    }


    /// <summary>
    /// Diff (0) and Positive (1) have the same numbers as TRA_DIFF_IMAGE and TRA_POSITIVE_IMAGE.
    /// TRA_NEGATIVE_IMAGE (2) has no counterpart here.
    /// </summary>
    public enum F_TRACKER_INPUT_IMAGETYPE : byte
    {

        Diff = 0,

        Positive = 1,
    }


    /// <summary>
    /// F_DUMMY_FRAME and TRACKER_CAMERA_FRAME_DEFAULT below are both 0, the diff image, which is
    /// also the default.
    /// </summary>
    public enum F_TRACKER_CAMERA_FRAME_TYPE : byte
    {

        TRA_DIFF_IMAGE = 0,

        TRA_POSITIVE_IMAGE = 1,

        TRA_NEGATIVE_IMAGE = 2,

        // The names the production library (041) uses.
        TRACKER_CAMERA_FRAME_DEFAULT = TRA_DIFF_IMAGE,
        TRACKER_CAMERA_FRAME_BACKLIGHT = TRA_POSITIVE_IMAGE,
        F_DUMMY_FRAME = TRA_DIFF_IMAGE,
    }


    public enum F_RTOS_TRACKER_CAPTUREMODE : byte
    {
        
        Full = 0,
        
        Binning = 1,
        
        BinningR4C4_184_120 = 2,
        
        AOI = 3,
        
        AIOCentered_280_176 = 4,

        AOIUserDefined = 5,
    }


    /// <summary>
    /// Modes run from 0 to 4 over uint, and Off is 0 and therefore the default.
    /// </summary>
    public enum F_RTOS_TARGETMODE : uint
    {

        Off = 0,

        Diagnostic = 1,

        Tracking = 2,

        TargetSearch_1 = 3,

        TargetSearch_2 = 4,
    }


    /// <summary>
    /// Types are grouped by hundreds: 100 is Any, 2xx are prisms, 3xx are cat eyes, 400 is foil,
    /// 500 is the EDM laser, and None is 0.
    /// </summary>
    public enum F_RTOS_TARGETTYPE : uint
    {
        
        None = 0,
        
        Any = 100,
        
        Prism_360_25mm = 200,
        
        Prism_50mm = 201,
        
        Prism_25mm = 202,
        
        CatEye_360 = 300,
        
        CatEye_80mm = 301,
        
        CatEye_60mm = 302,
        
        Foil_60mm = 400,

        EDMLaser = 500,
    }


    /// <summary>
    /// Only 0 and 10 are named, and WDMODE_NORMAL is the default.
    /// </summary>
    public enum F_RELAXED_WATCHDOGS_WATCHDOGMODE : int
    {

        WDMODE_NORMAL = 0,

        WDMODE_RELAXED = 10,
    }


    /// <summary>
    /// F_ZOOMFOCUS_SETMODE_MODE below has the same three members and values, so a cast between the
    /// two keeps the name.
    /// </summary>
    public enum F_ZOOMFOCUS_SETMODE : byte
    {

        ZFM_AUTO = 0,

        ZFM_MANUAL_DIST = 1,

        ZFM_MANUAL_LENSPOS = 2,
    }


    public enum F_ZOOMFOCUS_SETMODE_MODE : byte
    {

        ZFM_AUTO = 0,

        ZFM_MANUAL_DIST = 1,

        ZFM_MANUAL_LENSPOS = 2,
    }


    /// <summary>
    /// The zoom drive is 0, so an unset drive id selects zoom.
    /// </summary>
    public enum F_ZOOMFOCUS_CMD_DRIVEID : byte
    {

        F_ZOOMFOCUS_CMD_DRIVEID_ZOOM = 0,

        F_ZOOMFOCUS_CMD_DRIVEID_FOCUS = 1,
    }


    /// <summary>
    /// The commands run from 0 to 4. GOTO and F_ZOOMFOCUS_CMD_CMD_MOVE_TO_POS both equal ZF_MOVETO
    /// (1), and ADJUST equals ZF_ADJUST (0), the default.
    /// </summary>
    public enum F_ZOOMFOCUS_CMD_CMD : byte
    {

        ZF_ADJUST = 0,

        ZF_MOVETO = 1,

        ZF_MOVESTEPS = 2,

        ZF_SELFTEST = 3,

        ZF_MOVETOHK1 = 4,

        // The names the production library (041) uses.
        ADJUST = ZF_ADJUST,
        GOTO = ZF_MOVETO,
        F_ZOOMFOCUS_CMD_CMD_MOVE_TO_POS = ZF_MOVETO,
    }


    /// <summary>
    /// The modes start at 1 and 0 is unnamed, so an unset field holds no named mode.
    /// </summary>
    public enum TAM_TRACKING_MODE : int
    {

        TRACKING_MODE_MODE_ANY_TARGET = 1,

        TRACKING_MODE_MODE_ROD_ONLY = 2,

        TRACKING_MODE_MODE_FIXED_TARGETS_ONLY = 3,

        TRACKING_MODE_MODE_USER_DEFINED_WINDOW_ONLY = 4,
    }


    /// <summary>
    /// TARGET_STATUS_LOCKED below is 1, the same as TARGET_LOCKED. TARGET_TEMPORARY_LOST (2) is
    /// distinct from unlocked (0).
    /// </summary>
    public enum TARGET_STATUS : byte
    {

        TARGET_UNLOCKED = 0,

        TARGET_LOCKED = 1,

        TARGET_TEMPORARY_LOST = 2,

        // The names the production library (041) uses.
        TARGET_STATUS_LOCKED = TARGET_LOCKED,
    }


    /// <summary>
    /// Only the bounds are named, so a time is held by casting its number to this type. Valid times
    /// are 1 through 10000, lying strictly between 0 and 10001.
    /// </summary>
    public enum F_SET_TARGET_LOST_SCAN_TIME_TIME : uint
    {
        below_range_stlstt = 0,
        above_range_stlstt = 10001,
    }


    public enum F_RL_MODE : byte
    {
        /// <summary>
        /// RLM_OFF is 0 and thus the default ring-light mode.
        /// </summary>
        RLM_OFF = 0,
        RLM_IMXCONTOLLED = 1,
        RLM_38KHZ = 2,
        RLM_TOGGLE = 3,
    }


    /// <summary>
    /// Only the numbers 0 and 1 exist, and every name below is an alias of one of them. ToString on
    /// 1 may return T_ON, T_TRUE, T_ENABLE or any other alias, so compare by value, never by name
    /// text.
    /// </summary>
    public enum T_Status : byte
    {

        T_ON = 1,

        T_OFF = 0,

        T_TRUE = 1,

        T_FALSE = 0,

        T_ENABLE = 1,

        T_DISABLE = 0,

        ST_ACTIVATED = T_ON,

        // The names the production library (041) uses.
        On = T_ON,
        Off = T_OFF,
        YES = T_ON,
        NO = T_OFF,
        Status_On = T_ON,
        Status_Off = T_OFF,
        T_Status_On = T_ON,
        T_Status_Off = T_OFF,
        T_STATUS_RUN = T_ON,
        T_STATUS_STOP = T_OFF,
        T_STATUS_STORE = T_ON,
        T_STATUS_FREE = T_OFF,
    }
}
