/*
 * Requests the current zoom and focus torque levels and decodes them from the reply. The reply
 * derives from SNPFIStatusMsg and carries the two levels as single bytes after the first payload
 * byte.
 */
using System;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FZoomFocusGetTorqueLevel_Req : SNPMasterMCPP.SNPFIMsg
    {
        public FZoomFocusGetTorqueLevel_Req()
            : base(SNPMasterMCPP.SNPFIMsg.EMsgType.MSG_REQUEST, SnpOpCodes.OP_ZOOMFOCUS_GET_TORQUE_LEVEL_REQ)
        {
        }
    }

    public class FZoomFocusGetTorqueLevel_Res : SNPFIStatusMsg, Common.FiWrapper.Common.ISnpResponse
    {
        public FZoomFocusGetTorqueLevel_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }

        public byte ZMTorqueLevel
        {
            get { return Payload[1]; }
        }

        public byte FSTorqueLevel
        {
            get { return Payload[2]; }
        }
        
        public UInt16 LastUsedTorqueLevel
        {
            // A payload shorter than 4 bytes yields 0 instead of a decoded value.
            get {return (UInt16)((Payload.Length < 4) ? 0 : Common.FiWrapper.Common.BinConvert.BytesToUInt16(Payload, 3));  }
        }
    }
}
