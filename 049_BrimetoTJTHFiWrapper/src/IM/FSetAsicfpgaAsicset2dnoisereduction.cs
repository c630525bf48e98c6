/*
 * Builds a request holding a byte, a 16-bit pixel count and two more bytes, in this order. This is
 * the layout that FGetAsicfpgaAsicset2dnoisereduction_Res reads after its status byte, and the
 * reply here is read only for status.
 */
using System;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
  public class FSetAsicfpgaAsicset2dnoisereduction_Req : SNPMasterMCPP.SNPFIMsg
  {
    
    public FSetAsicfpgaAsicset2dnoisereduction_Req (byte pNoiseLevel, UInt16 pNRPixels, byte pFilterStrength2D, byte pOptions)
        : base (SNPMasterMCPP.SNPFIMsg.EMsgType.EvtMsg, 1684)
    {
      base.AddSNPData (new byte[] { pNoiseLevel });
      base.AddSNPData (BinConvert.UInt16ToBytes (pNRPixels));
      base.AddSNPData (new byte[] { pFilterStrength2D });
      base.AddSNPData (new byte[] { pOptions });
    }
  }

  public class FSetAsicfpgaAsicset2dnoisereduction_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
  {
    public FSetAsicfpgaAsicset2dnoisereduction_Res (SNPMasterMCPP.SNPFIMsg Msg) : base (Msg) { }
  
    public FI_STATE Status { get { return ((FI_STATE)base.Payload[0]); } }
    
  }
}
