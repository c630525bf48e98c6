using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the caller to the F_IMU API implementation.
    /// The implementation replies with a <see cref="FSetOrientation_Res"/> message.
    /// </summary>
    public class FSetOrientation_Req : SNPFIMsg
    {
        public FSetOrientation_Req(float q0, float q1, float q2, float q3) : base(SNPFIMsg.EMsgType.REQ, 0xDE)
        {
            // Four floats of four bytes each in order q0 to q3, sixteen bytes total, matching the
            // Q0 to Q3 order in orientation events.
            this.AddSNPData(BinConvert.FloatToBytes(q0));
            this.AddSNPData(BinConvert.FloatToBytes(q1));
            this.AddSNPData(BinConvert.FloatToBytes(q2));
            this.AddSNPData(BinConvert.FloatToBytes(q3));
        }
    }
}
