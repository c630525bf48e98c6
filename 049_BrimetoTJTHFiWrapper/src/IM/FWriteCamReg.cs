/*
 * Builds a register write request from a 32-bit address, a 32-bit value and a one-byte camera
 * number, in that order, and wraps a reply that is read only for status. The Vis subclasses fix
 * the camera to CAMNUM_TOR_DOWN.
 */
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
  public class FWriteCamReg_Req : SNPMasterMCPP.SNPFIMsg
  {
    
    public FWriteCamReg_Req (uint Address, uint pValue, F_FI_IM_CAMNUM pCamId)
        : base (SNPMasterMCPP.SNPFIMsg.EMsgType.EvtMsg, 1697)
    {
      base.AddSNPData (BinConvert.UInt32ToBytes (Address));
      base.AddSNPData (BinConvert.UInt32ToBytes (pValue));
      // The camera number goes last and is narrowed to one byte, unlike the read request, where it
      // follows the address directly.
      base.AddSNPData (new byte[] { ((byte)pCamId) });
    }
  }

  public class FWriteCamReg_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
  {
    public FWriteCamReg_Res (SNPMasterMCPP.SNPFIMsg Msg) : base (Msg) { }

    public FI_STATE Status { get { return ((FI_STATE)base.Payload[0]); } }
  }
  
  public class FWriteVisCamReg_Req : FWriteCamReg_Req
  {
    public FWriteVisCamReg_Req(uint Address, uint pValue) : base(Address, pValue, F_FI_IM_CAMNUM.CAMNUM_TOR_DOWN){}
  }
  
  public class FWriteVisCamReg_Res : FWriteCamReg_Res
  {
    public FWriteVisCamReg_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg) {}
  }
}
