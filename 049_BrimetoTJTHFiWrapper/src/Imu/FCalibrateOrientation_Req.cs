using System.Linq;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the caller to the F_IMU API implementation.
    /// The implementation replies with a <see cref="FCalibrateOrientation_Res"/> message.
    /// </summary>
    public class FCalibrateOrientation_Req : SNPFIMsg
    {
        public FCalibrateOrientation_Req(uint numSamples) : base(SNPFIMsg.EMsgType.REQ, 0xDC)
        {
            // The sample count goes as one four-byte unsigned value and is the whole payload.
            this.AddSNPData(BinConvert.UInt32ToBytes(numSamples));
        }
    }
}
