/*
 * Wraps the IM compensator on/off exchange. Requests are eEvent messages tagged with an
 * IM_FI_EVENTS code, and responses wrap a received SNPFIMsg and decode the Payload each time a
 * property is read.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FSetCompensatorOnOff_Req : SNPMasterMCPP.SNPFIMsg
    {
        public FSetCompensatorOnOff_Req(T_Status OnOffState)
            : base(EMsgType.eEvent, IM_FI_EVENTS.FI_IM_SETONOFFCOMPREQ)
        {
            // The T_Status value is sent as a single byte, so only its low eight bits survive the
            // cast.
            AddSNPData(new byte[1] { (byte)OnOffState });
        }
    }

    public class FSetCompensatorOnOff_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
    {
        public FSetCompensatorOnOff_Res(SNPMasterMCPP.SNPFIMsg Msg)
            : base(Msg)
        {
            // nothing
        }

        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
    }

    public class FGetCompensatorOnOff_Req : SNPMasterMCPP.SNPFIMsg
    {
        public FGetCompensatorOnOff_Req()
            : base(EMsgType.eEvent, IM_FI_EVENTS.FI_IM_GETONOFFCOMPREQ)
        {
            // nothing
        }
    }

    public class FGetCompensatorOnOff_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
    {
        public FGetCompensatorOnOff_Res(SNPMasterMCPP.SNPFIMsg Msg)
            : base(Msg)
        {
            // nothing
        }

        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        /// <summary>
        /// Byte 1 follows the status byte and is cast straight back to T_Status.
        /// </summary>
        public T_Status OnOffState { get { return (T_Status)Payload[1]; } }
    }
}
