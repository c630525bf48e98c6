namespace Brimeto.Sally.InstrumentManager
{
    /// <summary>
    /// The mode in which slope distances are streamed to the cameras.
    /// </summary>
    public enum VideoDistanceMode
    {
        PointsDistance = 0,
    }
}
