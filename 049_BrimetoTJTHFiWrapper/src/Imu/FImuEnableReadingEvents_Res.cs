using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the F_IMU API implementation to the caller
    /// </summary>
    public class FImuEnableReadingEvents_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Wraps a received reply whose payload holds just the status byte at index zero.
        /// </summary>
        public FImuEnableReadingEvents_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
    }
}
