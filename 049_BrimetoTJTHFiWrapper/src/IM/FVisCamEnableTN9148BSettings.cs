/*
 * Builds a request carrying one 32-bit Enable value, sent as a full four-byte field rather than a
 * single byte, and wraps a reply that exposes only its status byte.
 */
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
  public class FVisCamEnableTN9148BSettings_Req : SNPMasterMCPP.SNPFIMsg
  {
    
    public FVisCamEnableTN9148BSettings_Req (uint Enable)
        : base (SNPMasterMCPP.SNPFIMsg.EMsgType.EvtMsg, 1698)
    {
                              base.AddSNPData (BinConvert.UInt32ToBytes (Enable));
    }
  }

  public class FVisCamEnableTN9148BSettings_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
  {
    public FVisCamEnableTN9148BSettings_Res (SNPMasterMCPP.SNPFIMsg Msg) : base (Msg) { }

    public FI_STATE Status { get { return ((FI_STATE)base.Payload[0]); } }
  }
}
