/*
 * Switches orientation output on or off and sets its interval, using a five-byte payload of a flag
 * byte and a UInt32. The reply holds only a status byte. TAZIMUOrientation_Evt decodes the events
 * as seven floats.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FTAZIMUEnableOrientation_Req : SNPFIMsg
    {
        public FTAZIMUEnableOrientation_Req(bool Enabled, UInt32 Interval) : base(SNPFIMsg.EMsgType.EMsgType_Req, F_FI_IM.Im_TAZIMUEnableOrientation)
        {
            // True is written as 0x01 and false as 0x00. This byte must come before the interval,
            // because fields are appended in call order.
            AddSNPData(new byte[] {(byte)(Enabled ? 0x01 : 0x00)});
            AddSNPData(BinConvert.UInt32ToBytes(Interval));
        }
    }

    public class FTAZIMUEnableOrientation_Res: SNPFIMsg, ISnpResponse
    {
        public FTAZIMUEnableOrientation_Res(SNPFIMsg Msg):
            base(Msg)
        {
        }

        // Accessors for response parameters
        public FI_STATE Status { get { return (FI_STATE) Payload[0]; } }
    }
    public class TAZIMUOrientation_Evt : SNPFIMsg, ISnpEvent
    {
        public TAZIMUOrientation_Evt(SNPFIMsg Msg) : base(Msg){}
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }

        /// <summary>
        /// The seven floats sit at 1 + 4n for n = 0..6: Q0 at 1 and Yaw at 25, so the event needs
        /// 29 payload bytes.
        /// </summary>
        public float Q0 { get { return BinConvert.BytesToFloat(Payload, 1); } }
        public float Q1 { get { return BinConvert.BytesToFloat(Payload, 5); } }
        public float Q2 { get { return BinConvert.BytesToFloat(Payload, 9); } }
        public float Q3 { get { return BinConvert.BytesToFloat(Payload, 13); } }
        public float Roll { get { return BinConvert.BytesToFloat(Payload, 17); } }
        public float Pitch { get { return BinConvert.BytesToFloat(Payload, 21); } }
        public float Yaw { get { return BinConvert.BytesToFloat(Payload, 25); } }
    }
}
