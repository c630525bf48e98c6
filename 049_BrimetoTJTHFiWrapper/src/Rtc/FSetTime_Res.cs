/*
 * Exposes the FI_STATE status in byte 0 of a received payload, the only field this reply decodes.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Rtc
{
    public class FSetTime_Res : SNPFIMsg, ISnpResponse
    {
        public FSetTime_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }
    }
}
