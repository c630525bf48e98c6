/*
 * Wraps a received message and exposes only the FI_STATE status cast from payload byte 0.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    public class FSetUserOptionByte_Res : SNPFIMsg, ISnpResponse
    {
        public FSetUserOptionByte_Res(SNPFIMsg Msg)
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
