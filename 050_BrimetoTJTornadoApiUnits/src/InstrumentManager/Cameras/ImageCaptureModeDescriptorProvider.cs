/*
 * Builds a fixed table of descriptors for the six visual capture modes when constructed and
 * answers lookups by mode. Tracker modes are never registered, so looking one up yields null.
 */
using System.Collections.Generic;

namespace Brimeto.TJ.TornadoApi.Units.InstrumentManager.Cameras {
  public class ImageCaptureModeDescriptorProvider {
    #region Fields

    /// <summary>
    /// Filled only by the constructor through add; no member removes or replaces entries
    /// afterwards.
    /// </summary>
    private Dictionary<ImageCaptureMode, ImageCaptureModeDescriptor> _descriptors = new Dictionary<ImageCaptureMode, ImageCaptureModeDescriptor>();

    #endregion

    #region Construction

    public ImageCaptureModeDescriptorProvider() {
      add( new ImageCaptureModeDescriptor( ImageCaptureMode.Visual_640x480, 640, 480 ) );
      add( new ImageCaptureModeDescriptor( ImageCaptureMode.Visual_960x540_Binning, 960, 540 ) );
      add( new ImageCaptureModeDescriptor( ImageCaptureMode.Visual_1280x720_Binning, 1280, 720 ) );
      add( new ImageCaptureModeDescriptor( ImageCaptureMode.Visual_1920x1080_AOI, 1920, 1080 ) );
      add( new ImageCaptureModeDescriptor( ImageCaptureMode.Visual_2560x1440_AOI, 2560, 1440 ) );
      add( new ImageCaptureModeDescriptor( ImageCaptureMode.Visual_2592x1944, 2592, 1944 ) );
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Returns null instead of throwing for a mode with no entry, so callers must check the result
    /// before using it.
    /// </summary>
    public ImageCaptureModeDescriptor Lookup( ImageCaptureMode captureMode ) {
      if (_descriptors.ContainsKey( captureMode )) {
        return _descriptors[captureMode];
      }
      else {
        return null;
      }
    }

    #endregion

    #region Non-public methods

    /// <summary>
    /// Dictionary.Add throws ArgumentException on a repeated mode, so each mode can be registered
    /// only once.
    /// </summary>
    private void add( ImageCaptureModeDescriptor descriptor ) {
      _descriptors.Add( descriptor.Mode, descriptor );
    }

    #endregion
 }
}
