using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the F_IMU API implementation to the caller
    /// </summary>
    public class FSetOrientation_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Wraps a received reply whose payload holds only the status byte at index zero.
        /// </summary>
        public FSetOrientation_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
    }
}
