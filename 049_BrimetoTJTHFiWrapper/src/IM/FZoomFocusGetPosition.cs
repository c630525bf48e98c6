/*
 * Sends a parameterless request for the zoom and focus positions and decodes the reply. After the
 * status byte, the reply holds eight signed 16-bit words: zoom position, minimum, maximum and
 * hysteresis, then the same four for focus.
 */
using System;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FZoomFocusGetPosition_Req : SNPMasterMCPP.SNPFIMsg
    {
        public FZoomFocusGetPosition_Req()
            : base(SNPMasterMCPP.SNPFIMsg.EMsgType.MSG_REQUEST, SnpOpCodes.OP_ZOOMFOCUS_GET_POSITION_REQ)
        {
        }
    }

    public class FZoomFocusGetPosition_Res : SNPMasterMCPP.SNPFIMsg, Common.FiWrapper.Common.ISnpResponse
    {
        public FZoomFocusGetPosition_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }

        public Common.FiWrapper.Common.FI_STATE Status
        {
            get { return (Common.FiWrapper.Common.FI_STATE)Payload[0]; }
        }

        /// <summary>
        /// Each word sits two bytes after the previous one. Zoom fields use offsets 1 to 7 and
        /// focus fields 9 to 15, so the reply is 17 bytes long.
        /// </summary>
        public Int16 ZMPos
        {
            get { return Common.FiWrapper.Common.BinConvert.BytesToInt16(Payload, 1); }
        }
        public Int16 ZMMin
        {
            get { return Common.FiWrapper.Common.BinConvert.BytesToInt16(Payload, 3); }
        }
        public Int16 ZMMax
        {
            get { return Common.FiWrapper.Common.BinConvert.BytesToInt16(Payload, 5); }
        }
        public Int16 ZMHyst
        {
            get { return Common.FiWrapper.Common.BinConvert.BytesToInt16(Payload, 7); }
        }
        public Int16 FSPos
        {
            get { return Common.FiWrapper.Common.BinConvert.BytesToInt16(Payload, 9); }
        }
        public Int16 FSMin
        {
            get { return Common.FiWrapper.Common.BinConvert.BytesToInt16(Payload, 11); }
        }
        public Int16 FSMax
        {
            get { return Common.FiWrapper.Common.BinConvert.BytesToInt16(Payload, 13); }
        }
        public Int16 FSHyst
        {
            get { return Common.FiWrapper.Common.BinConvert.BytesToInt16(Payload, 15); }
        }
    }    
}
