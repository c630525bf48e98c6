namespace CalveVio;

/// <summary>
/// Enumeration of Angle tilt driver commands.
/// </summary>
public enum FIAngleTiltDriverAction
{

    /// <summary>
    /// Load the tilt driver.
    /// </summary>
    AngleTiltActionLoadDriver = 1,

    /// <summary>
    /// Unload the tilt driver.
    /// </summary>
    AngleTiltActionUnloadDriver = 2,
}
