using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the caller to the F_IMU API implementation.
    /// The implementation replies with a <see cref="FWriteRegister_Res"/> message.
    /// </summary>
    public class FWriteRegister_Req : SNPFIMsg
    {
        public FWriteRegister_Req(byte bank, byte register, byte value) : base(SNPFIMsg.EMsgType.REQ, 0xDA)
        {
            // Three single bytes in order bank, register, value; the reply holds only a status
            // byte.
            AddSNPData(new byte[] { bank, register, value });
        }
    }
}
