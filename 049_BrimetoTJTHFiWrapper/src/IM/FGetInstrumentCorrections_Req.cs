/*
 * Builds the request for the instrument correction settings, sending the message id with an empty
 * payload.
 */
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM 
{
    public class FGetInstrumentCorrections_Req : SNPFIMsg
    {       
        public FGetInstrumentCorrections_Req() : base(SNPFIMsg.EMsgType.eRequest, (ushort)F_FI_IM_MSGID.F_FI_IM_MSGID_Get_InstrumentCorrections)
        {
        }
     
    }
}
