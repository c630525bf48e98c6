/*
 * Defines the request and response for function 104. The request sends the enable flag as one
 * byte, 1 for true and 0 for false. The response exposes only the status byte at Payload[0].
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.Rtc
{
    #region Feed through messages

    public class FEnableCharging_Req : SNPFIMsg
    {
        public FEnableCharging_Req(bool enable)
                    : base(SNPFIMsg.EMsgType.SNPFIMSG_TYPE_REQ,
              104)
        {
            AddSNPData(new byte[]{ enable ? (byte)1 : (byte)0});
        }
    }

    public class FEnableCharging_Res : SNPFIMsg, ISnpResponse
    {
        public FEnableCharging_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }
    }
    #endregion


}
