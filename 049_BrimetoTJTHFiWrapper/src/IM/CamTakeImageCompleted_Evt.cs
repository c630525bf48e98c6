/*
 * Reuses the take-image response field layout for the completion event, adding only the ISnpEvent
 * marker.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class CamTakeImageCompleted_Evt : FCamTakeImage_Res, ISnpEvent
    {
        public CamTakeImageCompleted_Evt(SNPFIMsg Msg) : base((SNPFIMsg)Msg)
        {
        }
    }
}
