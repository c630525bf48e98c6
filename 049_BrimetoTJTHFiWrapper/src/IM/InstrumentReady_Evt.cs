/*
 * Wraps an instrument-ready event built from a received message. Its status is read from payload
 * byte 0.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class InstrumentReady_Evt : SNPFIMsg, ISnpEvent
    {
        public InstrumentReady_Evt(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        #region Properties
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        #endregion
    }
}
