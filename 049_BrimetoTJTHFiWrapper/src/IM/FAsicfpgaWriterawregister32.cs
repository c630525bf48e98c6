/*
 * Builds a request with a 32-bit bank, a 32-bit offset and a 32-bit value, in that order,
 * addressing a register the same way as FAsicfpgaReadrawregister32_Req. It wraps the reply, which
 * exposes just its status byte.
 */
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
  public class FAsicfpgaWriterawregister32_Req : SNPMasterMCPP.SNPFIMsg
  {

    public FAsicfpgaWriterawregister32_Req (uint pBank, uint pOffset, uint pValue)
        : base (SNPMasterMCPP.SNPFIMsg.EMsgType.EvtMsg, 1694)
    {
      base.AddSNPData (BinConvert.UInt32ToBytes (pBank));
      base.AddSNPData (BinConvert.UInt32ToBytes (pOffset));
      base.AddSNPData (BinConvert.UInt32ToBytes (pValue));
    }
  }

  public class FAsicfpgaWriterawregister32_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
  {
    public FAsicfpgaWriterawregister32_Res (SNPMasterMCPP.SNPFIMsg Msg) : base (Msg) { }
  
    public FI_STATE Status { get { return ((FI_STATE)base.Payload[0]); } }
    
  }
}
