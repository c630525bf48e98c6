/*
 * Describes the buffer geometry of a frame for each image capture mode. FromCaptureMode maps every
 * supported mode to fixed width, height, stride, channel count, binning factor and origin, and
 * RequiredBufferSize turns these into a byte count. ImageDownloader builds one of these from its
 * capture mode and sizes its receive buffer from RequiredBufferSize. All values are set once in
 * the constructor and read-only afterwards.
 */
using System;

namespace Brimeto.TJ.TornadoApi.Units.InstrumentManager.Cameras {
  public class FrameInfo {
    #region Properties

    public ImageCaptureMode CaptureMode { get; private set; }

    public uint Width { get; private set; }

    public uint Height { get; private set; }

    /// <summary>
    /// RequiredBufferSize multiplies Stride by Channels, so Stride counts pixels per row, not
    /// bytes.
    /// </summary>
    public uint Stride { get; private set; }

    public uint Channels { get; private set; }

    public uint BinningFactor { get; private set; }

    public uint OriginX { get; private set; }

    public uint OriginY { get; private set; }

    /// <summary>
    /// Computed in uint; for Visual_640x480 this is 640 * 480 * 3 = 921600, and the largest mode,
    /// Visual_2592x1944, gives 2592 * 1944 * 3 = 15116544, well inside the uint range.
    /// </summary>
    public uint RequiredBufferSize { get { return Stride * Height * Channels; } }

    #endregion

    #region Construction

    public FrameInfo( ImageCaptureMode captureMode, uint width, uint height, uint stride, uint channels, uint binningFactor, uint originX, uint originY ) {
      CaptureMode = captureMode;
      Width = width;
      Height = height;
      Stride = stride;
      Channels = channels;
      BinningFactor = binningFactor;
      OriginX = originX;
      OriginY = originY;
    }

    /// <summary>
    /// Every listed mode uses 3 channels and a stride equal to its width; only the two tracker AOI
    /// modes have a nonzero origin, while all others, including the visual AOI modes, start at 0,
    /// 0.
    /// </summary>
    public static FrameInfo FromCaptureMode( ImageCaptureMode captureMode ) {
      switch (captureMode) {
        case ImageCaptureMode.Visual_640x480:
          return new FrameInfo(
             captureMode,
             640u,
             480u,
             640u,
             3u,
             4u,
             0u,
             0u );
        case ImageCaptureMode.Visual_1280x720_Binning:
          return new FrameInfo(
             captureMode,
             1280u,
             720u,
             1280u,
             3u,
             2u,
             0u,
             0u );
        case ImageCaptureMode.Visual_960x540_Binning:
          return new FrameInfo(
             captureMode,
             960u,
             540u,
             960u,
             3u,
             2u,
             0u,
             0u );
        case ImageCaptureMode.Visual_1920x1080_AOI:
          return new FrameInfo(
             captureMode,
             1920u,
             1080u,
             1920u,
             3u,
             1u,
             0u,
             0u );
        case ImageCaptureMode.Visual_2560x1440_AOI:
          return new FrameInfo(
             captureMode,
             2560u,
             1440u,
             2560u,
             3u,
             1u,
             0u,
             0u );
        case ImageCaptureMode.Visual_2592x1944:
          return new FrameInfo(
             captureMode,
             2592u,
             1944u,
             2592u,
             3u,
             1u,
             0u,
             0u );
        case ImageCaptureMode.Tracker_752x480:
          return new FrameInfo(
             captureMode,
             752u,
             480u,
             752u,
             3u,
             1u,
             0u,
             0u );
        case ImageCaptureMode.Tracker_376x240_Binning:
          return new FrameInfo(
             captureMode,
             376u,
             240u,
             376u,
             3u,
             2u,
             0u,
             0u );
        case ImageCaptureMode.Tracker_376x240_AOI:
          return new FrameInfo(
             captureMode,
             376u,
             240u,
             376u,
             3u,
             1u,
             188u,
             120u );
        case ImageCaptureMode.Tracker_184x120_Binning:
          return new FrameInfo(
             captureMode,
             184u,
             120u,
             184u,
             3u,
             4u,
             0u,
             0u );
        case ImageCaptureMode.Tracker_282x172_AOI:
          return new FrameInfo(
             captureMode,
             282u,
             172u,
             282u,
             3u,
             1u,
             235u,
             154u );
        // Any mode not listed above, including an undefined enum value, throws
        // ArgumentOutOfRangeException, which also makes the ImageDownloader constructor throw.
        default:
          throw new ArgumentOutOfRangeException( "captureMode", captureMode, null );
      }
    }

    #endregion
  }
}
