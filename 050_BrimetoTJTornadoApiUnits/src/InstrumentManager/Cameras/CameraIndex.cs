/*
 * Camera selection, where VisualCamera is 0 and TrackerCamera is 1.
 */
namespace Brimeto.TJ.TornadoApi.Units.InstrumentManager.Cameras
{
    public enum CameraIndex
    {
        VisualCamera = 0,
        TrackerCamera = 1
    }
}
