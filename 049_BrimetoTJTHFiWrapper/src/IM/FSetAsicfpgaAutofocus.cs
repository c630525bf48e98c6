/*
 * Builds a request from ten one-byte values, window A's four coordinates, window B's four, then
 * Coring and Control. It wraps a reply that is read only for its status byte.
 */
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
  public class FSetAsicfpgaAutofocus_Req : SNPMasterMCPP.SNPFIMsg
  {
    
    public FSetAsicfpgaAutofocus_Req (byte pWindowAStartX, byte pWindowAStartY, byte pWindowAEndX, byte pWindowAEndY, byte pWindowBStartX, byte pWindowBStartY, byte pWindowBEndX, byte pWindowBEndY, byte pCoring, byte pControl)
        : base (SNPMasterMCPP.SNPFIMsg.EMsgType.EvtMsg, 1689)
    {
      // Keep this order in step with FGetAsicfpgaAutofocus_Res, which reads these fields at
      // payload indices 1 to 10 in the same sequence.
      base.AddSNPData (new byte[] { pWindowAStartX });
      base.AddSNPData (new byte[] { pWindowAStartY });
      base.AddSNPData (new byte[] { pWindowAEndX });
      base.AddSNPData (new byte[] { pWindowAEndY });
      base.AddSNPData (new byte[] { pWindowBStartX });
      base.AddSNPData (new byte[] { pWindowBStartY });
      base.AddSNPData (new byte[] { pWindowBEndX });
      base.AddSNPData (new byte[] { pWindowBEndY });
      base.AddSNPData (new byte[] { pCoring });
      base.AddSNPData (new byte[] { pControl });
    }
  }

  public class FSetAsicfpgaAutofocus_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
  {
    public FSetAsicfpgaAutofocus_Res (SNPMasterMCPP.SNPFIMsg Msg) : base (Msg) { }
  
    public FI_STATE Status { get { return ((FI_STATE)base.Payload[0]); } }
    
  }
}
