namespace Brimeto.TJ.TornadoApi.Units.TAMTool
{
    /// <summary>
    /// Id of serial driver
    /// </summary>
    public enum SerialDriverId : int
    {
        /// <summary>
        /// AngleHz
        /// </summary>
        AngleHz = 1,

        /// <summary>
        /// AngleV
        /// </summary>
        AngleV = 2,

        /// <summary>
        /// Tracker
        /// </summary>
        Tracker = 3
    }
}
