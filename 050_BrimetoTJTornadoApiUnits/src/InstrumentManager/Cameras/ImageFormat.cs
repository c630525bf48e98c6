/*
 * Image file formats, with Jpg as 0 and Bmp as 1.
 */
namespace Brimeto.TJ.TornadoApi.Units.InstrumentManager.Cameras
{
    public enum ImageFormat
    {
        Jpg,

        Bmp
    }
}
