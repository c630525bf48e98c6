/*
 * Wraps the defective-pixel detection response, decoding only its leading byte as an FI_STATE
 * status.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FColliDefectivePixelDetection_Res : SNPFIMsg, ISnpResponse
    {
        public FColliDefectivePixelDetection_Res(SNPFIMsg Msg)
          : base(Msg)
        {
        }

        public FI_STATE Status => (FI_STATE)this.Payload[0];
    }
}
