/*
 * Tracker frame types with implicit values 0 to 2, starting with Difference.
 */
namespace Brimeto.TJ.TornadoApi.Units.InstrumentManager.Cameras
{
    public enum TrackerFrameType
    {
        Difference,

        Positive,

        Negative
    }
}
