/*
 * Sends a start request that carries one UInt16, SkipCt, as two bytes. It decodes a reply whose
 * only field is the status byte at payload offset 0.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FTAZIMUStart_Req : SNPFIMsg
    {
        public FTAZIMUStart_Req(UInt16 SkipCt) : base(SNPFIMsg.EMsgType.EMsgType_Req, F_FI_IM.Im_TAZIMUStart)
        {
            AddSNPData(BinConvert.UInt16ToBytes(SkipCt));
        }
    }

    public class FTAZIMUStart_Res: SNPFIMsg, ISnpResponse
    {
        public FTAZIMUStart_Res(SNPFIMsg Msg):
            base(Msg)
        {
        }

        // Accessors for response parameters
        public FI_STATE Status { get { return (FI_STATE) Payload[0]; } }
    }
}
