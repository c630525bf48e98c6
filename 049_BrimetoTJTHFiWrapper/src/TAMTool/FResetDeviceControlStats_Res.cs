/*
 * Decodes only the FI_STATE status in payload byte 0 of the received message; this class decodes
 * no other field.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    public class FResetDeviceControlStats_Res : SNPFIMsg, ISnpResponse
    {
        public FResetDeviceControlStats_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }
    }

}
