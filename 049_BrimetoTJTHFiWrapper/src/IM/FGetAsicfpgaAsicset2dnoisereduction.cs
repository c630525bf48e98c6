/*
 * Builds an empty request and wraps a reply whose payload is read by fixed offsets: status at 0, a
 * byte at 1, a 16-bit value at 2 and 3, then bytes at 4 and 5.
 */
using System;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
  public class FGetAsicfpgaAsicset2dnoisereduction_Req : SNPMasterMCPP.SNPFIMsg
  {
    
    public FGetAsicfpgaAsicset2dnoisereduction_Req ()
        : base (SNPMasterMCPP.SNPFIMsg.EMsgType.EvtMsg, 1683)
    {
    }
  }

  public class FGetAsicfpgaAsicset2dnoisereduction_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
  {
    public FGetAsicfpgaAsicset2dnoisereduction_Res (SNPMasterMCPP.SNPFIMsg Msg) : base (Msg) { }
  
    public FI_STATE Status { get { return ((FI_STATE)base.Payload[0]); } }
	  
    public byte NoiseLevel { get { return ((byte)base.Payload[1]); } }
	  
    /// <summary>
    /// The 16-bit field takes two bytes, so FilterStrength2D sits at index 4 rather than 3.
    /// </summary>
    public UInt16 NRPixels { get { return (UInt16)(BinConvert.BytesToUInt16 (base.Payload, 2)); } }
	  
    public byte FilterStrength2D { get { return ((byte)base.Payload[4]); } }
	  
    public byte Options { get { return ((byte)base.Payload[5]); } }
    
  }
}
