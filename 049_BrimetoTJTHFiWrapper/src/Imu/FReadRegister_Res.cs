using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the F_IMU API implementation to the caller
    /// </summary>
    public class FReadRegister_Res : SNPFIMsg, ISnpResponse
    {
        public FReadRegister_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        /// <summary>
        /// Bank and register are echoed at indices 1 and 2, so a reply can be matched to its
        /// request.
        /// </summary>
        public byte Bank { get { return Payload[1]; } }
        public byte Register { get { return Payload[2]; } }
        public byte Value { get { return Payload[3]; } }
    }
}
