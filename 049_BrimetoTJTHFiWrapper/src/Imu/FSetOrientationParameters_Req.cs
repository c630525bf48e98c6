using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the caller to the F_IMU API implementation.
    /// The implementation replies with a <see cref="FSetOrientationParameters_Res"/> message.
    /// </summary>
    public class FSetOrientationParameters_Req : SNPFIMsg
    {
        public FSetOrientationParameters_Req(float gain, float zeta, float gyroGainX, float gyroGainY, float gyroGainZ, bool storeValues) : base(SNPFIMsg.EMsgType.REQ, 0xE0)
        {
            // Five floats in this order, the same order the get reply reads them back at offsets 1
            // to 17.
            this.AddSNPData(BinConvert.FloatToBytes(gain));
            this.AddSNPData(BinConvert.FloatToBytes(zeta));
            this.AddSNPData(BinConvert.FloatToBytes(gyroGainX));
            this.AddSNPData(BinConvert.FloatToBytes(gyroGainY));
            this.AddSNPData(BinConvert.FloatToBytes(gyroGainZ));
            // The store flag goes as a four-byte value, one or zero, unlike the one-byte flags of
            // the enable requests.
            this.AddSNPData(BinConvert.UInt32ToBytes(storeValues ? 1u : 0u));
        }
    }
}
