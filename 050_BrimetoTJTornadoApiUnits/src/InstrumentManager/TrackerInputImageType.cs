/*
 * Tracker input image types as bytes, where Diff is 0 and Positive is 1.
 */
namespace Brimeto.TJ.TornadoApi.Units.InstrumentManager
{
    public enum TrackerInputImageType : byte
    {
        Diff,
        Positive,
    }
}
