/*
 * Builds the get-LED request; the constructor adds no payload data.
 */
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FColliGetLed_Req : SNPFIMsg
    {
        public FColliGetLed_Req()
          : base(SNPFIMsg.EMsgType.FI_REQUEST, (ushort)436)
        {
        }
    }
}
