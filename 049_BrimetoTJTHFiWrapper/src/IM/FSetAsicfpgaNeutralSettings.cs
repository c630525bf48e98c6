/*
 * Builds a request that carries no data beyond its message type and number. It wraps a reply whose
 * only exposed field is the status byte at payload index 0.
 */
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
  public class FSetAsicfpgaNeutralSettings_Req : SNPMasterMCPP.SNPFIMsg
  {
    
    public FSetAsicfpgaNeutralSettings_Req ()
        : base (SNPMasterMCPP.SNPFIMsg.EMsgType.EvtMsg, 1699) { }
  }
  
  public class FSetAsicfpgaNeutralSettings_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
  {
    public FSetAsicfpgaNeutralSettings_Res (SNPMasterMCPP.SNPFIMsg Msg) : base (Msg) { }
  
    public FI_STATE Status { get { return ((FI_STATE)base.Payload[0]); } }
    
  }
}
