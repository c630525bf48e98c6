/*
 * Decodes only the FI_STATE status from payload byte 0 of the received message, reading it again
 * on each access.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    public class FSetWriteProtectionMask_Res : SNPFIMsg, ISnpResponse
    {
        public FSetWriteProtectionMask_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }
    }
}
