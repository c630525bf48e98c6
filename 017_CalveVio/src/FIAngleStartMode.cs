namespace CalveVio;

/// <summary>
/// Enumeration of Angle device modes.
/// </summary>
public enum FIAngleStartMode
{

    /// <summary>
    /// Idle mode.
    /// </summary>
    AngleStartModeIdle = 1,

    /// <summary>
    /// Start normal measuring mode.
    /// </summary>
    AngleStartModeMeasure = 2,

    /// <summary>
    /// Start raw mode.
    /// </summary>
    AngleStartModeRaw = 3,

    /// <summary>
    /// Raw tilt self test.
    /// </summary>
    TestModeRawTilt = 4,

    /// <summary>
    /// Unfiltered tilt self test.
    /// </summary>
    TestModeUnfilteredTilt = 5,

    /// <summary>
    /// Reference plane self test.
    /// </summary>
    TestModeReferencePlaneTilt = 6,

    /// <summary>
    /// H1H2 separated self test.
    /// </summary>
    TestModeH1H2Separated = 7,

    /// <summary>
    /// V1V2 separated self test.
    /// </summary>
    TestModeV1V2Separated = 8,

    /// <summary>
    /// H1H2 sin/amplitude separated self test.
    /// </summary>
    TestModeH1H2SinAmplitude = 9,

    /// <summary>
    /// V1V2 sin/amplitude separated self test.
    /// </summary>
    TestModeV1V2SinAmplitude = 10,

    /// <summary>
    /// HV-compensation self test.
    /// </summary>
    TestModeHVCompensation = 11,

    /// <summary>
    /// Accelerometer values self test.
    /// </summary>
    TestModeAccValues = 12,

    /// <summary>
    /// Separated H1H2V1V2 self test.
    /// </summary>
    TestModeH1H2V1V2Separated = 13,
}
