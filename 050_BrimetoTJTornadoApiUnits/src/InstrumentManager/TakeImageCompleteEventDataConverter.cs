/*
 * Maps a wrapper camera take-image-completed event onto TakeImageCompleteEventArgs field by field,
 * so consumers get typed enums and booleans instead of raw numbers.
 */
using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.TornadoApi.Units.InstrumentManager.Cameras;

namespace Brimeto.TJ.TornadoApi.Units.InstrumentManager
{
    public class TakeImageCompleteEventDataConverter : IPltApiTypeConverter<THFiWrapper.IM.CamTakeImageCompleted_Evt, TakeImageCompleteEventArgs>
    {
        public TakeImageCompleteEventArgs ConvertTo(THFiWrapper.IM.CamTakeImageCompleted_Evt source)
        {
            // Flip and CrosshairValid become true for any nonzero value, e.g. 2 gives true; enum
            // casts keep the number unchanged, so undefined codes pass through unchecked.
            return new TakeImageCompleteEventArgs(
                 (FiState)source.Status, (Cameras.CameraIndex)source.CamNum, (Cameras.ImageFormat)source.Format,
                 (Cameras.ImageCaptureMode)source.CaptureMode, source.HAngle, source.VAngle, source.Flip != 0,
                 source.CrosshairValid != 0, source.CrosshairX, source.CrosshairY, source.Timestamp);
        }
    }
}
