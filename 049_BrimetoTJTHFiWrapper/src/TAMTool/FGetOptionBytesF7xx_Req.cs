/*
 * Builds option-byte read request number 1000, which carries no payload data.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;


namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    public class FGetOptionBytesF7xx_Req : SNPFIMsg
    {
        public FGetOptionBytesF7xx_Req() 
            : base(EMsgType.SNP_MESSAGE, (ushort)1000)
        {

        }
    }
}
