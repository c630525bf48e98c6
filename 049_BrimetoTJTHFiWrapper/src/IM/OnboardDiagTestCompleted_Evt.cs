/*
 * Wraps a received message as an event and exposes its first payload byte, cast to FI_STATE, as
 * the completion status.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class OnboardDiagTestCompleted_Evt : SNPFIMsg, ISnpEvent
    {
        public OnboardDiagTestCompleted_Evt(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get { return (FI_STATE)(Payload[0]); }
        }
    }
}
