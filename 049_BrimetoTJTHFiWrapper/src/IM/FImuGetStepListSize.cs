/*
 * Requests the step list size with an empty request. The reply holds a status byte and a two-byte
 * UInt16 count at offset 1. The count therefore tops out at 65535, the same range as the index
 * FImuGetStepFromList_Req sends.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
	// Request message helper
    public class FImuGetStepListSize_Req : SNPFIMsg
    {
    	public FImuGetStepListSize_Req() : base(SNPFIMsg.EMsgType.EMsgType_Req, F_FI_IM.Im_GetStepListSize)
    	{
    	}
    }

    // Response message helper
    public class FImuGetStepListSize_Res: SNPFIMsg, ISnpResponse
    {
        public FImuGetStepListSize_Res(SNPFIMsg Msg): 
            base(Msg)
        {
        }

        // Accessors for response parameters
        public FI_STATE Status { get { return (FI_STATE) Payload[0]; } }
        public UInt16 StepListSize { get { return BinConvert.BytesToUInt16(Payload, 1); } }
    }
}
