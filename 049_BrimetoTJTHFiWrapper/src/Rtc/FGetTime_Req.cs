/*
 * Builds an SNP_MESSAGE request numbered 100 that carries no payload data.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Rtc
{
    public class FGetTime_Req : SNPFIMsg
    {
        public FGetTime_Req() 
            : base(EMsgType.SNP_MESSAGE, (ushort)100)
        {

        }

    }
}
