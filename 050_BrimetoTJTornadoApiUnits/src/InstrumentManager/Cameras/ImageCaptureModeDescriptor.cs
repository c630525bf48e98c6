/*
 * Pairs an image capture mode with its width and height as signed ints; instances are read-only
 * after construction and are built by ImageCaptureModeDescriptorProvider.
 */
namespace Brimeto.TJ.TornadoApi.Units.InstrumentManager.Cameras {
  public class ImageCaptureModeDescriptor {
    #region Properties

    public ImageCaptureMode Mode { get; private set; }

    public int Width { get; private set; }

    public int Height { get; private set; }

    #endregion

    #region Construction

    public ImageCaptureModeDescriptor( ImageCaptureMode mode, int width, int height ) {
      Mode = mode;
      Width = width;
      Height = height;
    }

    #endregion
  }
}
