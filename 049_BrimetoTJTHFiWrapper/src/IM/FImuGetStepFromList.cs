/*
 * Fetches one step list entry by a UInt16 index sent as two bytes. FImuGetStepListSize_Res reads a
 * UInt16 list size that callers can use to bound the index. The reply has a status byte, a
 * two-byte StepIndex at offset 1, and eleven floats after it.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    // Request message helper
    public class FImuGetStepFromList_Req : SNPFIMsg
    {
        public FImuGetStepFromList_Req(UInt16 idx) : base(SNPFIMsg.EMsgType.EMsgType_Req, F_FI_IM.Im_GetStepFromList)
        {
            AddSNPData(BinConvert.UInt16ToBytes(idx));
        }
    }

    public class FImuGetStepFromList_Res: SNPFIMsg, ISnpResponse
    {
        public FImuGetStepFromList_Res(SNPFIMsg Msg): 
            base(Msg)
        {
        }

        // Accessors for response parameters
        public FI_STATE Status { get { return (FI_STATE) Payload[0]; } }
        /// <summary>
        /// StepIndex is two bytes wide, so each float after it sits at 3 + 4n. Heading is at 3 and
        /// Altitude_Offset at 3 + 4 * 10 = 43, so the full reply is 47 payload bytes.
        /// </summary>
        public UInt16   StepIndex { get { return BinConvert.BytesToUInt16(Payload, 1); } }
        public float   Heading { get { return BinConvert.BytesToFloat(Payload, 3); } }
        public float   XStepDistance { get { return BinConvert.BytesToFloat(Payload, 7); } }
        public float   YStepDistance { get { return BinConvert.BytesToFloat(Payload, 11); } }
        public float   StepDistance { get { return BinConvert.BytesToFloat(Payload, 15); } }
        public float   StepTime { get { return BinConvert.BytesToFloat(Payload, 19); } }
        public float   StepAmplitude { get { return BinConvert.BytesToFloat(Payload, 23); } }
        public float   StepDutyCycle { get { return BinConvert.BytesToFloat(Payload, 27); } }
        public float   StepRatio { get { return BinConvert.BytesToFloat(Payload, 31); } }
        public float   Altitude { get { return BinConvert.BytesToFloat(Payload, 35); } }
        public float  Confidence { get { return BinConvert.BytesToFloat(Payload, 39); } }
        public float  Altitude_Offset { get { return BinConvert.BytesToFloat(Payload, 43); } }
    }
}
