/*
 * Builds the collimator measure request; the constructor adds no payload data.
 */
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FColliMeasure_Req : SNPFIMsg
    {
        public FColliMeasure_Req()
          : base(SNPFIMsg.EMsgType.FI_REQUEST, (ushort)430)
        {
        }
    }
}
