/*
 * Builds a register read request from a 32-bit address and a one-byte camera number, and wraps the
 * reply's status byte and 32-bit value. The Vis subclasses fix the camera to CAMNUM_TOR_DOWN and
 * add nothing else.
 */
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
  public class FReadCamReg_Req : SNPMasterMCPP.SNPFIMsg
  {
    
    public FReadCamReg_Req (uint Address, F_FI_IM_CAMNUM pCam)
        : base (SNPMasterMCPP.SNPFIMsg.EMsgType.EvtMsg, 1696)
    {
      base.AddSNPData (BinConvert.UInt32ToBytes (Address));
      // The camera enum is narrowed to one byte, so only its low eight bits are sent.
      base.AddSNPData (new byte[] { ((byte)pCam) });
    }
  }

  public class FReadCamReg_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
  {
    public FReadCamReg_Res (SNPMasterMCPP.SNPFIMsg Msg) : base (Msg) { }

    public FI_STATE Status { get { return ((FI_STATE)base.Payload[0]); } }

    public uint Value { get { return ((uint)BinConvert.BytesToUInt32 (base.Payload, 1)); } }
  }
  
  public class FReadVisCamReg_Req : FReadCamReg_Req
  {
    public FReadVisCamReg_Req(uint Address) : base(Address, F_FI_IM_CAMNUM.CAMNUM_TOR_DOWN) {}
  }

  public class FReadVisCamReg_Res : FReadCamReg_Res
  {
    public FReadVisCamReg_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg) {}
  }
}
