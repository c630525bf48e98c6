namespace CalveVio;

/// <summary>
/// Enumeration of Sensor offset axes.
/// </summary>
public enum FIAngleSensorOffsetAxis
{
    /// <summary>
    /// AngleBoth is the value 2, which is a distinct choice and not a bit combination of 0 and 1.
    /// </summary>
    AngleHorizontal = 0,
    AngleVertical = 1,
    AngleBoth = 2,
}
