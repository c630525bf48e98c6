/*
 * Builds IM position requests and wraps their status-only responses. One request carries accuracy,
 * speed and acceleration values; the other carries an axis byte, two angle values and a reference
 * axis.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FSetPositionParam_Req : SNPMasterMCPP.SNPFIMsg
    {
        public FSetPositionParam_Req(uint Accuracy, uint Speed, uint Acceleration)
            : base(EMsgType.eEvent, IM_FI_EVENTS.FI_IM_SETPOSITIONPARAMREQ)
        {
            // AddSNPData is called in this order, so Accuracy, Speed and Acceleration follow each
            // other in the payload. Reordering these lines reorders the payload.
            AddSNPData(BinConvert.UInt32ToBytes(Accuracy));
            AddSNPData(BinConvert.UInt32ToBytes(Speed));
            AddSNPData(BinConvert.UInt32ToBytes(Acceleration));
        }
    }

    public class FSetPositionParam_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
    {
        public FSetPositionParam_Res(SNPMasterMCPP.SNPFIMsg Msg)
            : base(Msg)
        {
            // nothing
        }

        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
    }

    public class FPosition_Req : SNPMasterMCPP.SNPFIMsg
    {
        public FPosition_Req(F_POSITION_AXIS Axis, uint HAngle, uint VAngle, F_POSITION_REFAXIS RefAxis = F_POSITION_REFAXIS.PRA_REFAXIS0)
            : base(EMsgType.eEvent, IM_FI_EVENTS.FI_IM_POSITIONREQ)
        {
            // Axis goes first as a single byte, so only its low eight bits are sent, while RefAxis
            // is widened to a uint. Callers that omit RefAxis send PRA_REFAXIS0.
            AddSNPData(new byte[1] { (byte)Axis });
            AddSNPData(BinConvert.UInt32ToBytes(HAngle));
            AddSNPData(BinConvert.UInt32ToBytes(VAngle));
            AddSNPData(BinConvert.UInt32ToBytes((uint)RefAxis));
        }
    }

    public class FPosition_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
    {
        public FPosition_Res(SNPMasterMCPP.SNPFIMsg Msg)
            : base(Msg)
        {
            // nothing
        }

        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
    }
}
