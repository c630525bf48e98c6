/*
 * Builds a request from twelve one-byte values, four for each of three windows, and wraps a reply
 * that is read only for its status byte.
 */
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
  public class FSetAsicfpgaAutowhitebalance_Req : SNPMasterMCPP.SNPFIMsg
  {
    
    public FSetAsicfpgaAutowhitebalance_Req (byte pWindow1StartX, byte pWindow1StartY, byte pWindow1EndX, byte pWindow1EndY, byte pWindow2StartX, byte pWindow2StartY, byte pWindow2EndX, byte pWindow2EndY, byte pWindow3StartX, byte pWindow3StartY, byte pWindow3EndX, byte pWindow3EndY)
        : base (SNPMasterMCPP.SNPFIMsg.EMsgType.EvtMsg, 1686)
    {
      // Each window is sent as start X, start Y, end X, end Y before the next window begins.
      // FGetAsicfpgaAutowhitebalance_Res reads the same sequence at payload indices 1 to 12, so
      // both classes must change together.
      base.AddSNPData (new byte[] { pWindow1StartX });
      base.AddSNPData (new byte[] { pWindow1StartY });
      base.AddSNPData (new byte[] { pWindow1EndX });
      base.AddSNPData (new byte[] { pWindow1EndY });
      base.AddSNPData (new byte[] { pWindow2StartX });
      base.AddSNPData (new byte[] { pWindow2StartY });
      base.AddSNPData (new byte[] { pWindow2EndX });
      base.AddSNPData (new byte[] { pWindow2EndY });
      base.AddSNPData (new byte[] { pWindow3StartX });
      base.AddSNPData (new byte[] { pWindow3StartY });
      base.AddSNPData (new byte[] { pWindow3EndX });
      base.AddSNPData (new byte[] { pWindow3EndY });
    }
  }

  public class FSetAsicfpgaAutowhitebalance_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
  {
    public FSetAsicfpgaAutowhitebalance_Res (SNPMasterMCPP.SNPFIMsg Msg) : base (Msg) { }
  
    public FI_STATE Status { get { return ((FI_STATE)base.Payload[0]); } }
    
  }
}
