/*
 * Builds a request carrying three 16-bit H.264 encoder settings (GOP size, quantization and frame
 * rate, in that order, six bytes in all) and wraps its reply. The reply decodes only the status
 * byte at payload offset 0.
 */
using System;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FSetH264CodecParams_Req : SNPMasterMCPP.SNPFIMsg
    {
        public FSetH264CodecParams_Req(UInt16 GOPSize, UInt16 Quatization, UInt16 Framerate)
            : base(SNPMasterMCPP.SNPFIMsg.EMsgType.MSG_REQUEST, SnpOpCodes.OP_SET_H264CODECPARAMS_REQ)
        {
            AddSNPData(Common.FiWrapper.Common.BinConvert.UInt16ToBytes(GOPSize));
            AddSNPData(Common.FiWrapper.Common.BinConvert.UInt16ToBytes(Quatization));
            AddSNPData(Common.FiWrapper.Common.BinConvert.UInt16ToBytes(Framerate));
        }
    }

    public class FSetH264CodecParams_Res : SNPMasterMCPP.SNPFIMsg, Common.FiWrapper.Common.ISnpResponse
    {
        public FSetH264CodecParams_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }

        public Common.FiWrapper.Common.FI_STATE Status
        {
            get { return (Common.FiWrapper.Common.FI_STATE)Payload[0]; }
        }
    }
}
