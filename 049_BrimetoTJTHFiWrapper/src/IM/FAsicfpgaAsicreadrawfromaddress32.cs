/*
 * Builds a request that carries one 32-bit absolute address, and wraps the reply so that its
 * status byte at payload index 0 and the 32-bit value starting at index 1 can be read by fixed
 * offset.
 */
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
  public class FAsicfpgaAsicreadrawfromaddress32_Req : SNPMasterMCPP.SNPFIMsg
  {
    
    public FAsicfpgaAsicreadrawfromaddress32_Req (uint pAbsoluteAddress)
        : base (SNPMasterMCPP.SNPFIMsg.EMsgType.EvtMsg, 1693)
    {
      base.AddSNPData (BinConvert.UInt32ToBytes (pAbsoluteAddress));
    }
  }

  public class FAsicfpgaAsicreadrawfromaddress32_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
  {
    public FAsicfpgaAsicreadrawfromaddress32_Res (SNPMasterMCPP.SNPFIMsg Msg) : base (Msg) { }
  
    public FI_STATE Status { get { return ((FI_STATE)base.Payload[0]); } }
	  
    public uint Value { get { return ((uint)BinConvert.BytesToUInt32 (base.Payload, 1)); } }
    
  }
}
