using System;
using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.CommonApi.NetworkHandling;
using Brimeto.TJ.TornadoApi.Units.InstrumentManager.Cameras;

namespace Brimeto.TJ.TornadoApi.Units.InstrumentManager
{
    /// <summary>
    /// The instrument manager (IM) of a Tornado instrument.
    /// </summary>
    public interface ITornadoInstrumentManager : IBaseUnitInterface
    {
        event EventHandler<InstrumentReadyEventArgs> InstrumentReady;
        event EventHandler<IdleDataEventArgs> IdleData;
        event EventHandler<TakeImageCompleteEventArgs> TakeImageCompleted;
        event EventHandler<CameraImageDataEventArgs> CameraImageData;
        event EventHandler<CameraCalibrationChangedEventArgs> CameraCalibrationChanged;
        void Start();
        uint GetLock(AccessLevel accessLevel);
        void TryKey(uint key);
        uint CalcKey(uint lockValue, AccessLevel accessLevel);
        void SetInstrumentMode(InstrumentWorkingMode workingMode, InstrumentMeasureMode measureMode, InstrumentTargetMode targetMode);
        void SetInstrumentMode(InstrumentWorkingMode workingMode, InstrumentMeasureMode measureMode, InstrumentTargetMode targetMode, uint targetSize);
        void SetLaserPointer(bool on);
        void SetLaserPointer(bool on, float brighnessPercent);
        void SetRinglightOn(bool enable);
        void SetRinglightOn(bool enable, ushort ledRef);
        void ZoomFocusSetDistance(double distance);
        void ZoomFocusSetLensPosition(ushort position);
        void SwitchFace();
        void PositionHV(InstrumentAxis axis, float angleHz, float angleVe);
        void SendConsoleCommand(String command);
        void TakeImage(CameraIndex cameraIndex, ImageFormat format, ImageCaptureMode captureMode, ImageTransferProtocol transferProtocol, TrackerFrameType trackerFrameType);
        void TakeTrackerImageWithDefaultSettings(TrackerFrameType trackerFrameType);
        void TakeVisualImageWithDefaultSettings(ImageCaptureMode captureMode);
        void SetStatusLightMode(StatusLightMode modeRed, StatusLightMode modeGreen);
        void SetStatusLightBrightness(byte brightnessRed, byte brightnessGreen);
        void SetTrackerParameterTable(uint idOfTable);
        void SetTrackerParams(TrackerImageCaptureMode captureMode, uint iRef, uint expTime, uint gain, byte threshold);
        void GetTrackerParams(out TrackerImageCaptureMode captureMode, out uint iRef, out uint expTime, out uint gain, out byte threshold);
        void SetSearchWindow(double centerHz, double centerVe, double sizeHz, double sizeVe);
        void StartSearch();
        void StartTargetSearch();
        void StartTargetSearch(float vAngle);
        uint GetOBUSerial();
        void StartAngleAndDistanceMeasurement();
        void StartAngleAndDistanceMeasurementNoLens();
    }

    /// <summary>
    /// Working modes of the instrument, valued as the IM's F_SET_INSTRUMENT_MODE_WORKINGMODE.
    /// </summary>
    public enum InstrumentWorkingMode : byte
    {
        Manual = 1,
        Autolock = 2,
        AutolockNoLens = 3,
        TargetDetect = 100,
        PlummetMode = 200,
    }
}
