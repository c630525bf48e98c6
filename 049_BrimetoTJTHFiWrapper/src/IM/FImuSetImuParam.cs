/*
 * Writes one IMU parameter. The request payload is the parameter id as a UInt16 followed by the
 * float value, six bytes appended in that order. The reply returns only a status byte.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    // Request message helper
    public class FImuSetImuParam_Req : SNPFIMsg
    {
        public FImuSetImuParam_Req(F_FI_IM_IMU_PARAM paramId, float value) : base(SNPFIMsg.EMsgType.EMsgType_Req, F_FI_IM.Im_SetImuParam)
        {
        	AddSNPData(BinConvert.UInt16ToBytes((UInt16)paramId));
            AddSNPData(BinConvert.FloatToBytes(value));
        }
    }

    public class FImuSetImuParam_Res: SNPFIMsg, ISnpResponse
    {
        public FImuSetImuParam_Res(SNPFIMsg Msg): 
            base(Msg)
        {
        }

        // Accessors for response parameters
        public FI_STATE Status { get { return (FI_STATE) Payload[0]; } }
    }
}
