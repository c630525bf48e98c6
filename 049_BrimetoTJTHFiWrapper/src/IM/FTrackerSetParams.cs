/*
 * Builds requests that set or query tracker parameters and wraps their replies, which decode only
 * the status byte at payload offset 0. The set request packs its five arguments into 12 bytes, and
 * the get request sends a single flag byte.
 */
using System;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FTrackerSetParams_Req : SNPMasterMCPP.SNPFIMsg
    {
        public FTrackerSetParams_Req(byte CaptureMode, UInt16 LEDIRef, UInt32 ExpTime, UInt32 Gain, byte Threshold)
            : base(SNPMasterMCPP.SNPFIMsg.EMsgType.MSG_REQUEST, SnpOpCodes.OP_TRACKER_SET_PARAM_REQ)
        {
            // Layout: CaptureMode at offset 0, LEDIRef at 1, ExpTime at 3, Gain at 7 and Threshold
            // at 11.
            AddSNPData(new byte[] { CaptureMode });
            AddSNPData(Common.FiWrapper.Common.BinConvert.UInt16ToBytes(LEDIRef));
            AddSNPData(Common.FiWrapper.Common.BinConvert.UInt32ToBytes(ExpTime));
            AddSNPData(Common.FiWrapper.Common.BinConvert.UInt32ToBytes(Gain));
            AddSNPData(new byte[] { Threshold });
        }
    }

    public class FTrackerSetParams_Res : SNPMasterMCPP.SNPFIMsg, Common.FiWrapper.Common.ISnpResponse
    {
        public FTrackerSetParams_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }

        public Common.FiWrapper.Common.FI_STATE Status
        {
            get { return (Common.FiWrapper.Common.FI_STATE)Payload[0]; }
        }
    }

    //
    // FTrackerGetParams
    //
    public class FTrackerGetParams_Req : SNPMasterMCPP.SNPFIMsg
    {
        public FTrackerGetParams_Req(bool AutoSendEvent)
            : base(SNPMasterMCPP.SNPFIMsg.EMsgType.MSG_REQUEST, SnpOpCodes.OP_TRACKER_GET_PARAM_REQ)
        {
            // The bool is sent as 1 for true and 0 for false.
            AddSNPData(new byte[] { AutoSendEvent ? (byte)1 : (byte)0 });
        }
    }

    public class FTrackerGetParams_Res : SNPMasterMCPP.SNPFIMsg, Common.FiWrapper.Common.ISnpResponse
    {
        public FTrackerGetParams_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }

        public Common.FiWrapper.Common.FI_STATE Status
        {
            get { return (Common.FiWrapper.Common.FI_STATE)Payload[0]; }
        }
    }
}
