using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the caller to the F_IMU API implementation.
    /// The implementation replies with a <see cref="FEnableOrientation_Res"/> message.
    /// </summary>
    public class FEnableOrientation_Req : SNPFIMsg
    {
        public FEnableOrientation_Req(bool enable, uint interval) : base(SNPFIMsg.EMsgType.REQ, 0xDD)
        {
            // A one-byte flag comes first, then the four-byte interval, so the interval starts at
            // payload offset 1.
            AddSNPData(new byte[] { enable ? (byte)1 : (byte)0 });
            AddSNPData(BinConvert.UInt32ToBytes(interval));
        }
    }
}
