/*
 * Wraps a received SNPFIMsg and decodes only its FI_STATE status from payload byte 0; an empty
 * payload makes Status throw.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Rtc
{
    public class FReset_Res : SNPFIMsg, ISnpResponse
    {
        public FReset_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }
    }
}
