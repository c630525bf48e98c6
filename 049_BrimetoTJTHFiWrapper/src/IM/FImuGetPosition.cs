/*
 * Requests the tracked position, with no request parameters, and decodes the reply. After the
 * status byte come five floats at offsets 1, 5, 9, 13 and 17, so a full reply is 21 payload bytes.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FImuGetPosition_Req : SNPFIMsg
    {
    	public FImuGetPosition_Req() : base(SNPFIMsg.EMsgType.EMsgType_Req, F_FI_IM.Im_GetPosition)
    	{
    	}
    }

    public class FImuGetPosition_Res: SNPFIMsg, ISnpResponse
    {
        public FImuGetPosition_Res(SNPFIMsg Msg): 
            base(Msg)
        {
        }

        // Accessors for response parameters
        public FI_STATE Status { get { return (FI_STATE) Payload[0]; } }

        /// <summary>
        /// ImuNewPosition_Evt reads this same layout, so a change to these offsets must be made in
        /// both classes.
        /// </summary>
        public float posX { get { return BinConvert.BytesToFloat(Payload, 1); } }
        public float posY { get { return BinConvert.BytesToFloat(Payload, 5); } }
        public float posZ { get { return BinConvert.BytesToFloat(Payload, 9); } }
        public float heading { get { return BinConvert.BytesToFloat(Payload, 13); } }
        public float confidence { get { return BinConvert.BytesToFloat(Payload, 17); } }
    }
}
