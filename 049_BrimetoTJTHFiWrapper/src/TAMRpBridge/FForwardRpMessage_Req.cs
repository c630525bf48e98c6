/*
 * Builds forward request number 100, which carries an RP message as a 16-bit length followed by
 * the raw bytes.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper;

namespace Brimeto.TJ.THFiWrapper.TAMRpBridge
{
    public class FForwardRpMessage_Req : SNPFIMsg
    {
        public FForwardRpMessage_Req(byte[] binaryRPMessage)
            : base(EMsgType.SNP_MESSAGE, (ushort)100)
        {
            // A null array throws here, and the length must be 65535 or less to fit the prefix.
            UInt16 count = (UInt16)binaryRPMessage.Length;

            AddSNPData(BinConvert.UInt16ToBytes(count));
            AddSNPData(binaryRPMessage);
        }

    }
}
