namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// Status of a test
    /// </summary>
    public enum TestStatusT
    {
        None,
        Init,
        Testing,
        Cleanup,
        Passed,
        Failed,
        Skipped,
    };

    /// <summary>
    /// Mirrors TestStatusT and adds Firmware at the end, so the shared members have the same
    /// numeric values in both enums.
    /// </summary>
    public enum StatusT
    {
        None,
        Init,
        Testing,
        Cleanup,
        Passed,
        Failed,
        Skipped,
        Firmware,
    };

    /// <summary>
    /// delegate for the status string update
    /// </summary>
    /// <param name="Status">new status, that shall be displayed</param>
    public delegate void StatusChangedEventhandler(string Status);

    /// <summary>
    /// Value defining the drive of a telescope.
    /// </summary>
    public enum Direction : uint
    {
        /// <summary>
        /// Values are fixed because they are compared as uint codes; Invalid marks a direction that
        /// was not determined.
        /// </summary>
        Forward = 0,
        Bckward = 1,
        Invalid = 2
    }

    public enum Face
    {
        One = 0,
        Two = 1
    }

    /// <summary>
    /// Error codes for drive actions on both axis
    /// </summary>
    public enum DriveIssueCodes
    {
        /// <summary>
        /// Codes are grouped by axis: 3xx horizontal, 4xx vertical, 5xx for the whole positioning
        /// step.
        /// </summary>
        None = 0,
        BlockedHz   = 300,
        StoppedHz = 301,
        InitializationFailedHz = 302,
        PositionTimeoutHz = 303,
        AngleHzError = 304,
        BlockedV = 400,
        StoppedV = 401,
        InitializationFailedV = 402,
        PositionTimeoutV = 403,
        AngleVeError = 404,
        PositioningFailed = 500,
        CommunicationError = 501
    }

    /// <summary>
    /// Error codes of the DOMESCAN instrument
    /// </summary>
    public enum DOMESCAN_FAIL_REASON : uint
    {
        /// <summary>
        /// Values are instrument codes and have gaps, so new entries must keep the existing numbers
        /// unchanged.
        /// </summary>
        NONE = 0,
        GENERAL_ERROR = 0x01,     // generall error, must be described in a log file
        WRONG_PARAM = 0x02,       // parameter check failed
        SYNC_HANG = 0x03,         // SYNC laser doesn't respond correct
        TZF_HANG = 0x04,          // TZF sensor doesn't respond correct
        DIST_AUTOCALIB = 0x05,       // distance measurement autocalibration failed
        NO_SDCARD = 0x0A,         // no sdcard inserted
        SDCARD_NO_SPACE_LEFT = 0x0B,      // sdcard is full
        SDCARD_READ_ONLY = 0x0C,      // secure digital card can be read only (write protection tab)
        NO_CAM_SYSTEM = 0x0F,         // no camera system detected
        DRIVE_BLOCKED = 0x14,   // drive blocked by barriere
        FIELDCALIBRATION = 0x65, // fieldcalibration of the instrumetn is open (not finish)
        TILT = 0X66, // error with the tilt of the instrument
        CDMC = 0x67, // error while camera time measurement
        EDM = 0x68, // error with the tachyeter EDM measurement.
        TOPO = 0x69, // error while topo measurement
        EXT_LASER = 0x6A // error with extern laser stripe
    }

    /// <summary>
    /// Structur including all sensor data for the Bundle Instrument
    /// </summary>
    public struct InstrumentIdleData
    {
        public Brimeto.TJ.THFiWrapper.IM.TARGET_STATUS              TargetStatus;
    }
}
