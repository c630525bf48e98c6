/*
 * Builds an argument-free request with no payload data and wraps the reply, exposing only the
 * status byte at payload index 0.
 */
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
  public class FSetAsicfpgaDefaults_Req : SNPMasterMCPP.SNPFIMsg
  {
    
    public FSetAsicfpgaDefaults_Req ()
        : base (SNPMasterMCPP.SNPFIMsg.EMsgType.EvtMsg, 1691)
    {
    }
  }

  public class FSetAsicfpgaDefaults_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
  {
    public FSetAsicfpgaDefaults_Res (SNPMasterMCPP.SNPFIMsg Msg) : base (Msg) { }
  
    public FI_STATE Status { get { return ((FI_STATE)base.Payload[0]); } }
    
  }
}
