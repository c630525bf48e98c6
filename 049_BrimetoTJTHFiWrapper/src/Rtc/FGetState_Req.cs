/*
 * Builds an SNP_MESSAGE request numbered 102 that carries no payload data.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Rtc
{
    public class FGetState_Req : SNPFIMsg
    {
        public FGetState_Req() 
            : base(EMsgType.SNP_MESSAGE, (ushort)102)
        {

        }

    }
}
