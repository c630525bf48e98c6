/*
 * Adapters that turn raw camera event messages from the wrapper into the event-argument types the
 * API raises. Each ConvertTo builds a new argument object from the source fields and casts the
 * numeric status to FiState.
 */
namespace Brimeto.TJ.TornadoApi.Units.InstrumentManager
{
    using Brimeto.TJ.CommonApi.Common;

    public class CameraCalibrationChangedEventConverter : IPltApiTypeConverter<Brimeto.TJ.THFiWrapper.IM.CamCalibLensPosChanged_Evt, Cameras.CameraCalibrationChangedEventArgs>
    {
        public Cameras.CameraCalibrationChangedEventArgs ConvertTo(Brimeto.TJ.THFiWrapper.IM.CamCalibLensPosChanged_Evt source)
        {
            return new Cameras.CameraCalibrationChangedEventArgs((FiState)source.Status, source.PixelScale, source.PixelScale_IR, source.CrossX, source.CrossY);
        }
    }

    public class CameraImageDataEventConverter : IPltApiTypeConverter<Brimeto.TJ.THFiWrapper.IM.CamTakeImageData_Evt, Cameras.CameraImageDataEventArgs>
    {
        public Cameras.CameraImageDataEventArgs ConvertTo(Brimeto.TJ.THFiWrapper.IM.CamTakeImageData_Evt source)
        {
            // LastBlock arrives as a number, and any nonzero value marks the final image block.
            return new Cameras.CameraImageDataEventArgs((FiState)source.Status, source.Address, source.BlockLen, source.LastBlock != 0, source.FirstData);
        }
    }
}
