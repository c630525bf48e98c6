/*
 * Wraps the reply to the set-corrections request. Status casts the first payload byte to FI_STATE
 * and nothing more is read.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;
namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FSetInstrumentCorrections_Res : SNPFIMsg, ISnpResponse
    {
        public FSetInstrumentCorrections_Res(SNPFIMsg Msg) : base(Msg)
        {
        }

        public FI_STATE Status
        {
            get { return (FI_STATE)this.Payload[0]; }
        }

    }
}
