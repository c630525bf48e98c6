/*
 * Requests one IMU parameter, selected by an F_FI_IM_IMU_PARAM value sent as a two-byte UInt16.
 * The reply holds a status byte and the float value at offset 1. FImuSetImuParam_Req encodes the
 * id the same way.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    // Request message helper
    public class FImuGetImuParam_Req : SNPFIMsg
    {
        public FImuGetImuParam_Req(F_FI_IM_IMU_PARAM paramId) : base(SNPFIMsg.EMsgType.EMsgType_Req, F_FI_IM.Im_GetImuParam)
        {
            AddSNPData(BinConvert.UInt16ToBytes((UInt16)paramId));
        }
    }

    public class FImuGetImuParam_Res: SNPFIMsg, ISnpResponse
    {
        public FImuGetImuParam_Res(SNPFIMsg Msg): 
            base(Msg)
        {
        }

        // Accessors for response parameters
        public FI_STATE Status { get { return (FI_STATE) Payload[0]; } }
        public float Value { get { return BinConvert.BytesToFloat(Payload, 1); } }
    }
}
