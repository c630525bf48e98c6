/*
 * Builds the tilt request with code 0xE1, carrying an enable flag and an interval.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    public class FEnableTilt_Req : SNPFIMsg
    {
        public FEnableTilt_Req(bool enabled, uint interval) : base(SNPFIMsg.EMsgType.REQ, 0xE1)
        {
            // The flag goes first as one byte, 1 or 0.
            this.AddSNPData(new byte[] { (byte)(enabled ? 1 : 0) });
            this.AddSNPData(BinConvert.UInt32ToBytes(interval));
        }
    }
}
