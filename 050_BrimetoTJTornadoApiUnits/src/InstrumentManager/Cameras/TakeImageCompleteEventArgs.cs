/*
 * Reports the result of a take-image request: result state, camera, image format, capture mode,
 * two angles, flip and crosshair-valid flags, crosshair position and timestamp. All values are set
 * once in the constructor and read-only afterwards. ImageDownloader keeps an instance only when
 * State is OK and then starts waiting for the image data.
 */
using System;
using Brimeto.TJ.CommonApi.Common;

namespace Brimeto.TJ.TornadoApi.Units.InstrumentManager.Cameras
{
    public class TakeImageCompleteEventArgs : EventArgs
    {
        public FiState State { get; private set; }

        public CameraIndex CameraIndex { get; private set; }

        public ImageFormat ImageFormat { get; private set; }

        public ImageCaptureMode CaptureMode { get; private set; }

        public uint AngleHz { get; private set; }

        public uint AngleVe { get; private set; }// Signed!

        public bool IsFlipped { get; private set; }

        public bool IsCrosshairValid { get; private set; }

        public float CrosshairX { get; private set; }

        public float CrosshairY { get; private set; }

        public uint Timestamp { get; private set; }

        /// <summary>
        /// Copies every argument unchanged; no value is checked or converted here.
        /// </summary>
        public TakeImageCompleteEventArgs(FiState state, CameraIndex cameraIndex, ImageFormat imageFormat, ImageCaptureMode captureMode, uint angleHz, uint angleVe,
                                          bool isFlipped, bool isCrosshairValid, float crosshairX, float crosshairY, uint timestamp) {
            State = state;
            CameraIndex = cameraIndex;
            ImageFormat = imageFormat;
            CaptureMode = captureMode;
            AngleHz = angleHz;
            AngleVe = angleVe;
            IsFlipped = isFlipped;
            IsCrosshairValid = isCrosshairValid;
            CrosshairX = crosshairX;
            CrosshairY = crosshairY;
            Timestamp = timestamp;
        }
    }
}
