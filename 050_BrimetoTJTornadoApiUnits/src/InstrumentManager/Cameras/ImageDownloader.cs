/*
 * Downloads one camera image from the instrument manager into a byte buffer. Each Download method
 * resets its state, subscribes to TakeImageCompleted and CameraImageData, starts the capture, then
 * waits up to 1 s for the take to complete and up to 3 s for all image data; an error signal or a
 * timeout ends it with a CommonApiException. The handlers run under a lock, copy blocks into
 * ImageBuffer and set the wait handles. Handlers are always unsubscribed in finally, and
 * WriteToStream afterwards writes the received bytes.
 */
using System;
using System.IO;
using System.Threading;
using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.CommonApi.ExceptionHandling;

namespace Brimeto.TJ.TornadoApi.Units.InstrumentManager.Cameras {
  public class ImageDownloader {
    #region Constants

    /// <summary>
    /// Extra bytes reserved in the buffer beyond the pixel data computed by FrameInfo.
    /// </summary>
    public const uint BitmapHeaderSize = 54u;

    #endregion

    #region Fields

    private ITornadoInstrumentManager _instrumentManager;

    private AutoResetEvent _eventTakeComplete = new AutoResetEvent( false );

    private AutoResetEvent _eventDataComplete = new AutoResetEvent( false );

    /// <summary>
    /// Set by either handler on failure; it sits at index 0 in both waits, and WaitAny reports the
    /// lowest signalled index, so an error wins when it and completion are both set.
    /// </summary>
    private AutoResetEvent _errorEvent = new AutoResetEvent( false );

    #endregion

    #region Properties

    public ImageCaptureMode CaptureMode { get; private set; }

    public FrameInfo FrameInfo { get; private set; }
    
    public TakeImageCompleteEventArgs TakeImageCompleteEventArgs { get; private set; }

    public uint BufferSize { get; private set; }

    public uint SizeReceived { get; private set; }

    /// <summary>
    /// Stays UInt32.MaxValue until the block marked last arrives, then holds the end offset of that
    /// block.
    /// </summary>
    public uint OverallSize { get; private set; }

    public byte[] ImageBuffer { get; private set; }

    #endregion

    #region Construction

    public ImageDownloader( ITornadoInstrumentManager instrumentManager, ImageCaptureMode captureMode ) {
      if (instrumentManager == null) {
        throw new ArgumentNullException( "instrumentManager" );
      }
      CaptureMode = captureMode;
      _instrumentManager = instrumentManager;
      FrameInfo = global::Brimeto.TJ.TornadoApi.Units.InstrumentManager.Cameras.FrameInfo.FromCaptureMode( captureMode );
      // For Visual_640x480 this is 921600 + 54 = 921654 bytes, fixed for the life of the object.
      BufferSize = FrameInfo.RequiredBufferSize + BitmapHeaderSize;
    }

    #endregion

    #region Public methods

    public void WriteToStream( Stream stream ) {
      
      // UInt32.MaxValue means no last block was received, and zero means an empty image; both are
      // refused before writing.
      if(OverallSize == UInt32.MaxValue) {
        throw new InvalidOperationException( "OverallSize = UInt32.MaxValue" );
      }
      if(OverallSize == 0) {
        throw new InvalidOperationException( "OverallSize =0" );
      }
      if(ImageBuffer == null || OverallSize > (uint)ImageBuffer.Length) {
        throw new InvalidOperationException( "OverallSize exceeds image buffer" );
      }
      stream.Write( ImageBuffer, 0, (int)OverallSize );
    }

    public void DownloadTrackerImage( TrackerFrameType trackerFrameType ) {
      // Clears the results of any earlier download so stale sizes or take results are not read as
      // this one's.
      SizeReceived = 0u;
      OverallSize = UInt32.MaxValue;
      TakeImageCompleteEventArgs = null;

      try {
        // A new buffer per call, so a reference to an earlier ImageBuffer keeps the older image.
        ImageBuffer = new byte[BufferSize];
        _eventTakeComplete.Reset();
        _eventDataComplete.Reset();
        _errorEvent.Reset();

        // Handlers are attached before the capture is started so events raised right after the
        // call are not missed.
        _instrumentManager.TakeImageCompleted += onTakeImageCompleted;
        _instrumentManager.CameraImageData += onCameraImageData;
        _instrumentManager.TakeTrackerImageWithDefaultSettings( trackerFrameType );

        // Phase one: the take itself must report OK within 1 s before any data wait starts.
        int index = WaitHandle.WaitAny( new AutoResetEvent[] {_errorEvent, _eventTakeComplete }, TimeSpan.FromMilliseconds(1000) );
        switch (index) {
          // errorEvent
          case 0:
            throw new CommonApiException( "Take Image failed", CommonApiError.General );

          // globalTimeout
          case WaitHandle.WaitTimeout:
            throw new CommonApiException( "Take Image timed out", CommonApiError.Timeout );
        }

        // Phase two: all blocks must arrive within 3 s after the take completed.
        index = WaitHandle.WaitAny( new AutoResetEvent[] { _errorEvent, _eventDataComplete }, TimeSpan.FromMilliseconds(3000) );
        switch (index) {
          // errorEvent
          case 0:
            throw new CommonApiException( "Read image data failed", CommonApiError.General );

          // globalTimeout
          case WaitHandle.WaitTimeout:
            throw new CommonApiException( "Read image data timed out", CommonApiError.Timeout );
        }
      }
      finally {
        // Runs on success and on every exception, so no handler stays attached to the manager
        // between downloads.
        _instrumentManager.TakeImageCompleted -= onTakeImageCompleted;
        _instrumentManager.CameraImageData -= onCameraImageData;
      }
    }

    /// <summary>
    /// The buffer keeps the size computed from the constructor's mode; this parameter is passed
    /// only to the capture call.
    /// </summary>
    public void DownloadVisualImage( ImageCaptureMode captureMode ) {
      SizeReceived = 0u;
      OverallSize = UInt32.MaxValue;
      TakeImageCompleteEventArgs = null;

      try {
        ImageBuffer = new byte[BufferSize];
        _eventTakeComplete.Reset();
        _eventDataComplete.Reset();
        _errorEvent.Reset();

        _instrumentManager.TakeImageCompleted += onTakeImageCompleted;
        _instrumentManager.CameraImageData += onCameraImageData;
        _instrumentManager.TakeVisualImageWithDefaultSettings( captureMode );

        int index = WaitHandle.WaitAny( new AutoResetEvent[] { _errorEvent, _eventTakeComplete }, TimeSpan.FromMilliseconds(1000) );
        switch(index) {
          // errorEvent
          case 0:
            throw new CommonApiException( "Take Image failed", CommonApiError.General );

          // globalTimeout
          case WaitHandle.WaitTimeout:
            throw new CommonApiException( "Take Image timed out", CommonApiError.Timeout );
        }

        index = WaitHandle.WaitAny( new AutoResetEvent[] { _errorEvent, _eventDataComplete }, TimeSpan.FromMilliseconds(3000) );
        switch (index) {
          // errorEvent
          case 0:
            throw new CommonApiException( "Read image data failed", CommonApiError.General );

          // globalTimeout
          case WaitHandle.WaitTimeout:
            throw new CommonApiException( "Read image data timed out", CommonApiError.Timeout );
        }
      }
      finally {
        _instrumentManager.TakeImageCompleted -= onTakeImageCompleted;
        _instrumentManager.CameraImageData -= onCameraImageData;
      }
    }

    #endregion

    #region Private methods
    private void onCameraImageData( object sender, CameraImageDataEventArgs e ) {
      // Serializes the handlers against each other, since events may arrive on other threads while
      // a Download method waits.
      lock (this) {
        // Bounds are compared as ulong so StartIndex + BlockLen cannot wrap; with StartIndex
        // 4294967295 and BlockLen 1 the sum is 4294967296 and is rejected instead of wrapping to
        // 0.
        if (e.Data == null || ImageBuffer == null
            || (ulong)e.BlockLen > (ulong)e.Data.Length
            || (ulong)e.StartIndex + (ulong)e.BlockLen > (ulong)ImageBuffer.Length) {
          _errorEvent.Set();
          return;
        }
        Buffer.BlockCopy( e.Data, 0, ImageBuffer, (int)(e.StartIndex), (int)(e.BlockLen) );
        SizeReceived += e.BlockLen;
        if(e.IsLastBlock == true) {
          // Example: a last block at StartIndex 921000 with BlockLen 654 sets OverallSize to
          // 921654.
          OverallSize = e.StartIndex + e.BlockLen;
        }
        // While OverallSize is still UInt32.MaxValue this check cannot pass in practice, so
        // completion waits for the block marked last; blocks that arrive after it complete as soon
        // as the running total reaches the end offset.
        if (SizeReceived >= OverallSize) {
          _eventDataComplete.Set();
        }
      }
    }

    /// <summary>
    /// Keeps the event arguments only for an OK state; any other state signals the error handle and
    /// leaves TakeImageCompleteEventArgs null.
    /// </summary>
    private void onTakeImageCompleted( object sender, TakeImageCompleteEventArgs e ) {
      lock (this) {
        if (e.State == FiState.OK) {
          TakeImageCompleteEventArgs = e;
          _eventTakeComplete.Set();
        }
        else {
          _errorEvent.Set();
        }
      }
    }
    #endregion
  }
}
