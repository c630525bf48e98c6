/*
 * Builds a request carrying a 32-bit absolute address and then a 32-bit value, using the same
 * address field as the matching read request plus the value to store. It wraps the reply, of which
 * only the leading status byte is read.
 */
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
  public class FAsicfpgaAsicwriterawfromaddress32_Req : SNPMasterMCPP.SNPFIMsg
  {
    
    public FAsicfpgaAsicwriterawfromaddress32_Req (uint pAbsoluteAddress, uint pValue)
        : base (SNPMasterMCPP.SNPFIMsg.EMsgType.EvtMsg, 1695)
    {
      base.AddSNPData (BinConvert.UInt32ToBytes (pAbsoluteAddress));
      base.AddSNPData (BinConvert.UInt32ToBytes (pValue));
    }
  }

  public class FAsicfpgaAsicwriterawfromaddress32_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
  {
    public FAsicfpgaAsicwriterawfromaddress32_Res (SNPMasterMCPP.SNPFIMsg Msg) : base (Msg) { }
  
    public FI_STATE Status { get { return ((FI_STATE)base.Payload[0]); } }
    
  }
}
