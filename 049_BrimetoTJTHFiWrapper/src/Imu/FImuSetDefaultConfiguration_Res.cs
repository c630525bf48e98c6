using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the F_IMU API implementation to the caller
    /// </summary>
    public class FImuSetDefaultConfiguration_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Wraps a received message; the status byte sits at payload index zero and nothing follows
        /// it.
        /// </summary>
        public FImuSetDefaultConfiguration_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
    }
}
