/*
 * Tracker capture mode codes as uint; Tracker_376x240_AOI is 0x03 while Tracker_184x120_Binning is
 * 0x02, so declaration order differs from value order.
 */
namespace Brimeto.TJ.TornadoApi.Units.InstrumentManager.Cameras
{
    public enum TrackerImageCaptureMode : uint
    {
        Tracker_752x480 = 0x00,
        Tracker_376x240_Binning = 0x01,
        Tracker_376x240_AOI = 0x03,
        Tracker_184x120_Binning = 0x02,
        Tracker_282x172_AOI = 0x04,
    }
}
