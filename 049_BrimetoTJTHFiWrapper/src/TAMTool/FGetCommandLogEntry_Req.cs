/*
 * Builds request number 243, whose payload is the 32-bit entry index converted by BinConvert.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    public class FGetCommandLogEntry_Req : SNPFIMsg
    {
        public FGetCommandLogEntry_Req(uint index) 
            : base(EMsgType.SNP_MESSAGE, (ushort)243)
        {
            AddSNPData(BinConvert.UInt32ToBytes(index));
        }
    }
}
