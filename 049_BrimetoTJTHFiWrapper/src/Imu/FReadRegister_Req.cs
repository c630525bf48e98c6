using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the caller to the F_IMU API implementation.
    /// The implementation replies with a <see cref="FReadRegister_Res"/> message.
    /// </summary>
    public class FReadRegister_Req : SNPFIMsg
    {
        public FReadRegister_Req(byte bank, byte register) : base(SNPFIMsg.EMsgType.REQ, 0xDB)
        {
            // Two single bytes, bank then register; the reply echoes both before the value read.
            AddSNPData(new byte[] { bank, register });
        }
    }
}
