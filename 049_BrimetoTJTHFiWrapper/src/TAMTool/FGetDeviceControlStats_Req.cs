/*
 * Builds statistics request number 240, which carries no payload data.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    public class FGetDeviceControlStats_Req : SNPFIMsg
    {
        public FGetDeviceControlStats_Req() 
            : base(EMsgType.SNP_MESSAGE, (ushort)240)
        {

        }
    }
}
