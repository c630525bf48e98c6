/*
 * Sets the lens position, either by a lens position number or by a focus distance, reads it back,
 * and decodes the replies and two completion events. All three request constructors write the same
 * 11-byte layout: a selector byte, an 8-byte double and a 16-bit word, with the unused value set
 * to zero. Both events decode a status byte, a double at offset 1 and a 16-bit word at offset 9.
 * The get reply returns two lens position words.
 */
using System;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FZoomFocusSetLensPos_Req : SNPMasterMCPP.SNPFIMsg
    {
        /// <summary>
        /// The parameterless form sends selector 0, with both the distance and the position set to
        /// zero.
        /// </summary>
        public FZoomFocusSetLensPos_Req()
            : base(SNPMasterMCPP.SNPFIMsg.EMsgType.MSG_REQUEST, SnpOpCodes.OP_ZOOMFOCUS_SET_LENSPOS_REQ)
        {
            AddSNPData(new byte[] { 0 });
            AddSNPData(Common.FiWrapper.Common.BinConvert.DoubleToBytes(0));
            AddSNPData(Common.FiWrapper.Common.BinConvert.UInt16ToBytes(0));
        }

        public FZoomFocusSetLensPos_Req(UInt16 ZFLensPos)
            : base(SNPMasterMCPP.SNPFIMsg.EMsgType.MSG_REQUEST, SnpOpCodes.OP_ZOOMFOCUS_SET_LENSPOS_REQ)
        {
            // Selector 2 goes with a lens position. The distance slot is still written as 0 so
            // that ZFLensPos stays at offset 9.
            AddSNPData(new byte[] { 2 });
            AddSNPData(Common.FiWrapper.Common.BinConvert.DoubleToBytes(0));
            AddSNPData(Common.FiWrapper.Common.BinConvert.UInt16ToBytes(ZFLensPos));
        }

        public FZoomFocusSetLensPos_Req(double pFocusDist)
            : base(SNPMasterMCPP.SNPFIMsg.EMsgType.MSG_REQUEST, SnpOpCodes.OP_ZOOMFOCUS_SET_LENSPOS_REQ)
        {
            // Selector 1 goes with a focus distance. The position word is written as 0 to keep the
            // payload length fixed.
            AddSNPData(new byte[] { 1 });
            AddSNPData(Common.FiWrapper.Common.BinConvert.DoubleToBytes(pFocusDist));
            AddSNPData(Common.FiWrapper.Common.BinConvert.UInt16ToBytes(0));
        }
    }

    public class FZoomFocusSetLensPos_Res : SNPMasterMCPP.SNPFIMsg, Common.FiWrapper.Common.ISnpResponse
    {
        public FZoomFocusSetLensPos_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }

        public Common.FiWrapper.Common.FI_STATE Status
        {
            get { return (Common.FiWrapper.Common.FI_STATE)Payload[0]; }
        }
    }

    public class ZoomFocusSetLensPosCompleted_Evt : SNPMasterMCPP.SNPFIMsg, Common.FiWrapper.Common.ISnpEvent
    {
        public ZoomFocusSetLensPosCompleted_Evt(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }

        public Common.FiWrapper.Common.FI_STATE Status
        {
            get { return (Common.FiWrapper.Common.FI_STATE)Payload[0]; }
        }
      
        public double FocusDist
        {
            // The double fills offsets 1 to 8, which is why ZFLensID starts at 9.
            get { return Common.FiWrapper.Common.BinConvert.BytesToDouble(Payload, 1); }
        }
        public UInt16 ZFLensID
        {
            get { return Common.FiWrapper.Common.BinConvert.BytesToUInt16(Payload,9); }
        }
    }

    //
    // AutoFocusCompleted
    //
    public class AutoFocusCompleted_Evt : SNPMasterMCPP.SNPFIMsg, Common.FiWrapper.Common.ISnpEvent
    {
        public AutoFocusCompleted_Evt(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }

        public Common.FiWrapper.Common.FI_STATE Status
        {
            get { return (Common.FiWrapper.Common.FI_STATE)Payload[0]; }
        }
      
        /// <summary>
        /// Decodes exactly like ZoomFocusSetLensPosCompleted_Evt: a double at offset 1, then the
        /// 16-bit word at offset 9.
        /// </summary>
        public double FocusDist
        {
            get { return Common.FiWrapper.Common.BinConvert.BytesToDouble(Payload, 1); }
        }
        public UInt16 ZFLensID
        {
            get { return Common.FiWrapper.Common.BinConvert.BytesToUInt16(Payload,9); }
        }
    }
    
    public class FZoomFocusGetLensPos_Req : SNPMasterMCPP.SNPFIMsg
    {
        public FZoomFocusGetLensPos_Req()
            : base(SNPMasterMCPP.SNPFIMsg.EMsgType.MSG_REQUEST, SnpOpCodes.OP_ZOOMFOCUS_GET_LENSPOS_REQ)
        {
        }
    }

    public class FZoomFocusGetLensPos_Res : SNPMasterMCPP.SNPFIMsg, Common.FiWrapper.Common.ISnpResponse
    {
        public FZoomFocusGetLensPos_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }

        public Common.FiWrapper.Common.FI_STATE Status
        {
            get { return (Common.FiWrapper.Common.FI_STATE)Payload[0]; }
        }
        
        public UInt16 ZFLensPos
        {
            // Both words follow the status byte, ZFLensPos at offset 1 and NearestZFLensPos at
            // offset 3.
            get { return Common.FiWrapper.Common.BinConvert.BytesToUInt16(Payload, 1); }
        }

        public UInt16 NearestZFLensPos
        {
            get { return Common.FiWrapper.Common.BinConvert.BytesToUInt16(Payload, 3); }
        }
    }   
}
