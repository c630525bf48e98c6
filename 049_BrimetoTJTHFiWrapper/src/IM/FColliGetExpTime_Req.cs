/*
 * Builds the get-exposure-time request; the constructor adds no payload data.
 */
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FColliGetExpTime_Req : SNPFIMsg
    {
        public FColliGetExpTime_Req()
          : base(SNPFIMsg.EMsgType.FI_REQUEST, (ushort)437)
        {
        }
    }
}
