using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    public class FSimulateD0D1Issue_Req : SNPFIMsg
    {
        /// <summary>
        /// This message is sent from the caller to the API implementation.
        /// The implementation replies with a <see cref="FSimulateD0D1Issue_Res"/> message.
        /// </summary>
        /// <param name="function">simulation function</param>
        public FSimulateD0D1Issue_Req(uint key0, uint key1, uint key2, uint function) : base(SNPFIMsg.EMsgType.REQ, 0xE8)
        {
            // Four four-byte values in order key0, key1, key2, function, sixteen bytes in total.
            AddSNPData(BinConvert.UInt32ToBytes(key0));
            AddSNPData(BinConvert.UInt32ToBytes(key1));
            AddSNPData(BinConvert.UInt32ToBytes(key2));
            AddSNPData(BinConvert.UInt32ToBytes(function));
        }
    }
}
