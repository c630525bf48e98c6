/*
 * Starts tracking with an empty request whose reply holds only a status byte. This file also
 * defines ImuNewPosition_Evt, an ISnpEvent rather than a response. Its payload layout matches
 * FImuGetPosition_Res: a status byte, then five floats at offsets 1, 5, 9, 13 and 17.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FImuStartTracking_Req : SNPFIMsg
    {
    	public FImuStartTracking_Req() : base(SNPFIMsg.EMsgType.EMsgType_Req, F_FI_IM.Im_StartTracking)
    	{
    	}
    }

    public class FImuStartTracking_Res: SNPFIMsg, ISnpResponse
    {
        public FImuStartTracking_Res(SNPFIMsg Msg): 
            base(Msg)
        {
        }

        // Accessors for response parameters
        public FI_STATE Status { get { return (FI_STATE) Payload[0]; } }
    }

    public class ImuNewPosition_Evt : SNPFIMsg, ISnpEvent
    {
        public ImuNewPosition_Evt(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        // Accessors for response parameters
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }

        /// <summary>
        /// These offsets must stay the same as those in FImuGetPosition_Res, which decodes the same
        /// 21-byte payload.
        /// </summary>
        public float posX { get { return BinConvert.BytesToFloat(Payload, 1); } }
        public float posY { get { return BinConvert.BytesToFloat(Payload, 5); } }
        public float posZ { get { return BinConvert.BytesToFloat(Payload, 9); } }
        public float heading { get { return BinConvert.BytesToFloat(Payload, 13); } }
        public float confidence { get { return BinConvert.BytesToFloat(Payload, 17); } }
    }
}
