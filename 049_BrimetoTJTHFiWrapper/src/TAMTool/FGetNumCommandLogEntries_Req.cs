/*
 * Builds SNP_MESSAGE request number 242 with no payload data.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    public class FGetNumCommandLogEntries_Req : SNPFIMsg
    {
        public FGetNumCommandLogEntries_Req() 
            : base(EMsgType.SNP_MESSAGE, (ushort)242)
        {

        }
    }
}
