/*
 * Visual capture mode codes run from 0x00 to 0x05 as uint, and ImageCaptureMode copies these
 * values for its visual members.
 */
namespace Brimeto.TJ.TornadoApi.Units.InstrumentManager.Cameras
{
    public enum VisualImageCaptureMode : uint
    {
        Visual_640x480 = 0x00,
        Visual_1280x720_Binning = 0x01,
        Visual_960x540_Binning = 0x02,
        Visual_1920x1080_AOI = 0x03,
        Visual_2560x1440_AOI = 0x04,
        Visual_2592x1944 = 0x05,
    }
}
