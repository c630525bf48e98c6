/*
 * Builds a request that names a register by a 32-bit bank and a 32-bit offset, bank first. It
 * wraps the reply, whose payload holds a status byte at index 0 and a 32-bit value starting at
 * index 1.
 */
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
  public class FAsicfpgaReadrawregister32_Req : SNPMasterMCPP.SNPFIMsg
  {
    
    public FAsicfpgaReadrawregister32_Req (uint pBank, uint pOffset)
        : base (SNPMasterMCPP.SNPFIMsg.EMsgType.EvtMsg, 1692)
    {
      base.AddSNPData (BinConvert.UInt32ToBytes (pBank));
      base.AddSNPData (BinConvert.UInt32ToBytes (pOffset));
    }
  }

  public class FAsicfpgaReadrawregister32_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
  {
    public FAsicfpgaReadrawregister32_Res (SNPMasterMCPP.SNPFIMsg Msg) : base (Msg) { }

    public FI_STATE Status { get { return ((FI_STATE)base.Payload[0]); } }
    
    public uint Value { get { return ((uint)BinConvert.BytesToUInt32 (base.Payload, 1)); } }      
  }
}
