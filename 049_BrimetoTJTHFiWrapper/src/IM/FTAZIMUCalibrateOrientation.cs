/*
 * Sends an orientation calibration request that carries a sample count as a four-byte UInt32. The
 * reply holds only a status byte. The three offset results are decoded from
 * TAZIMUCalibrateOrientation_Evt as floats at payload offsets 1, 5 and 9.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FTAZIMUCalibrateOrientation_Req : SNPFIMsg
    {
        public FTAZIMUCalibrateOrientation_Req(UInt32 NumSamples) : base(SNPFIMsg.EMsgType.EMsgType_Req, F_FI_IM.Im_TAZIMUCalibrateOrientation)
        {
            AddSNPData(BinConvert.UInt32ToBytes(NumSamples));
        }
    }

    public class FTAZIMUCalibrateOrientation_Res: SNPFIMsg, ISnpResponse
    {
        public FTAZIMUCalibrateOrientation_Res(SNPFIMsg Msg):
            base(Msg)
        {
        }

        // Accessors for response parameters
        public FI_STATE Status { get { return (FI_STATE) Payload[0]; } }
    }
    public class TAZIMUCalibrateOrientation_Evt : SNPFIMsg, ISnpEvent
    {
        public TAZIMUCalibrateOrientation_Evt(SNPFIMsg Msg) : base(Msg)
        {
        }
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }

        /// <summary>
        /// The event payload is thirteen bytes in all: a status byte plus three four-byte floats, 1
        /// + 3 * 4 = 13.
        /// </summary>
        public float OffsetGX { get { return BinConvert.BytesToFloat(Payload, 1); } }
        public float OffsetGY { get { return BinConvert.BytesToFloat(Payload, 5); } }
        public float OffsetGZ { get { return BinConvert.BytesToFloat(Payload, 9); } }
    }
}
