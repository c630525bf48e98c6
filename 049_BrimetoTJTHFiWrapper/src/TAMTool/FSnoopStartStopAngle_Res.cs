/*
 * Wraps a received message and reads only the FI_STATE status in payload byte 0.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    public class FSnoopStartStopAngle_Res : SNPFIMsg, ISnpResponse

    {
        public FSnoopStartStopAngle_Res(SNPFIMsg Msg): base(Msg) { }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }
    }
}
