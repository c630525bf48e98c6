/*
 * Builds SNP_MESSAGE request number 241 with an empty data section.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    public class FResetDeviceControlStats_Req : SNPFIMsg
    {
        public FResetDeviceControlStats_Req() 
            : base(EMsgType.SNP_MESSAGE, (ushort)241)
        {

        }
    }
}
