using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    /// <summary>
    /// The answer of a TAM tool request that stores settings of the motor drivers (such as
    /// FSetTMC2130MsLookupTable_Req): the status only.
    /// </summary>
    public class FStoreCurrentSettings_Res : SNPFIMsg, ISnpResponse
    {
        public FStoreCurrentSettings_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status => (FI_STATE)Payload[0];
    }
}
