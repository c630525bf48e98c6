/*
 * Decodes only the FI_STATE status in payload byte 0; this class ignores any bytes after it.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    public class FSetReadProtectionLevel_Res : SNPFIMsg, ISnpResponse
    {
        public FSetReadProtectionLevel_Res(SNPFIMsg Msg)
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
