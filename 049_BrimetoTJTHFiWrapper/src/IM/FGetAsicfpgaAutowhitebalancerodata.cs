/*
 * Builds an empty request and wraps a reply whose payload holds a status byte followed by nine
 * 16-bit sums, red, green and blue for each of three windows.
 */
using System;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
  public class FGetAsicfpgaAutowhitebalancerodata_Req : SNPMasterMCPP.SNPFIMsg
  {
    
    public FGetAsicfpgaAutowhitebalancerodata_Req ()
        : base (SNPMasterMCPP.SNPFIMsg.EMsgType.EvtMsg, 1687)
    {
    }
  }

  public class FGetAsicfpgaAutowhitebalancerodata_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
  {
    public FGetAsicfpgaAutowhitebalancerodata_Res (SNPMasterMCPP.SNPFIMsg Msg) : base (Msg) { }
  
    public FI_STATE Status { get { return ((FI_STATE)base.Payload[0]); } }
	  
    /// <summary>
    /// Sums are packed two bytes each from index 1, so window w, channel c (R=0, G=1, B=2) starts
    /// at 1 + 6(w−1) + 2c. For example, Win2SumG starts at 1 + 6 + 2 = 9, and Win3SumB ends at
    /// index 18.
    /// </summary>
    public UInt16 Win1SumR { get { return (UInt16)(BinConvert.BytesToUInt16 (base.Payload, 1)); } }
	  
    public UInt16 Win1SumG { get { return (UInt16)(BinConvert.BytesToUInt16 (base.Payload, 3)); } }
	  
    public UInt16 Win1SumB { get { return (UInt16)(BinConvert.BytesToUInt16 (base.Payload, 5)); } }
	  
    public UInt16 Win2SumR { get { return (UInt16)(BinConvert.BytesToUInt16 (base.Payload, 7)); } }
	  
    public UInt16 Win2SumG { get { return (UInt16)(BinConvert.BytesToUInt16 (base.Payload, 9)); } }
	  
    public UInt16 Win2SumB { get { return (UInt16)(BinConvert.BytesToUInt16 (base.Payload, 11)); } }
	  
    public UInt16 Win3SumR { get { return (UInt16)(BinConvert.BytesToUInt16 (base.Payload, 13)); } }
	  
    public UInt16 Win3SumG { get { return (UInt16)(BinConvert.BytesToUInt16 (base.Payload, 15)); } }
	  
    public UInt16 Win3SumB { get { return (UInt16)(BinConvert.BytesToUInt16 (base.Payload, 17)); } }
    
  }
}
