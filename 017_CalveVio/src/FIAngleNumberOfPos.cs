namespace CalveVio;

/// <summary>
/// Enumeration of Angle Finding values
/// </summary>
public enum FIAngleNumberOfPos
{
    /// <summary>
    /// Each value equals the count of positions it names, so a cast to int gives the number
    /// directly.
    /// </summary>
    AngleTwoPos = 2,
    AngleFourPos = 4,
    AngleEightPos = 8,
    AngleSexteenPos = 16,
}
