/*
 * Carries a camera calibration update to event handlers: a result state, the pixel scales of the
 * visual and tracker images, and cross coordinates, all set once in the constructor and read-only
 * afterwards.
 */
using System;
using Brimeto.TJ.CommonApi.Common;
using System;

namespace Brimeto.TJ.TornadoApi.Units.InstrumentManager.Cameras {
  public class CameraCalibrationChangedEventArgs : EventArgs {
    public FiState State { get; private set; }
    public float PixelScaleVisual { get; private set; }
    public float PixelScaleTracker { get; private set; }
    public float CrossX { get; private set; }
    public float CrossY { get; private set; }

    public CameraCalibrationChangedEventArgs( FiState state, float pixelScaleVisual, float pixelScaleTracker, float crossX, float crossY ) {
      State = state;
      PixelScaleVisual = pixelScaleVisual;
      PixelScaleTracker = pixelScaleTracker;
      CrossX = crossX;
      CrossY = crossY;
    }

    /// <summary>
    /// Formats both pixel scales and the two cross coordinates into one line; State is left out of
    /// the text.
    /// </summary>
    public override string ToString() {
      return string.Format( "PixelScaleVisual: {0} [cc/pix], PixelScaleTracker: {1} [cc/pix], CenterX(visual) [px]: {2}; {3}", PixelScaleVisual, PixelScaleTracker, CrossX, CrossY );
    }
  }
}
