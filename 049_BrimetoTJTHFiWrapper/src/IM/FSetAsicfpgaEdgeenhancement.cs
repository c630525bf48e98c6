/*
 * Builds a request from four one-byte settings in the order noise threshold, enhance level, edge
 * limit and HPF rate, which is the order FGetAsicfpgaEdgeenhancement_Res reads them at indices 1
 * to 4. It wraps a reply that is read only for status.
 */
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
  public class FSetAsicfpgaEdgeenhancement_Req : SNPMasterMCPP.SNPFIMsg
  {
    
    public FSetAsicfpgaEdgeenhancement_Req (byte pNoiseThreshold, byte pEnhanceLevel, byte pEdgeLimit, byte pHpfRate)
        : base (SNPMasterMCPP.SNPFIMsg.EMsgType.EvtMsg, 1682)
    {
      base.AddSNPData (new byte[] { pNoiseThreshold });
      base.AddSNPData (new byte[] { pEnhanceLevel });
      base.AddSNPData (new byte[] { pEdgeLimit });
      base.AddSNPData (new byte[] { pHpfRate });
    }
  }

  public class FSetAsicfpgaEdgeenhancement_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
  {
    public FSetAsicfpgaEdgeenhancement_Res (SNPMasterMCPP.SNPFIMsg Msg) : base (Msg) { }
  
    public FI_STATE Status { get { return ((FI_STATE)base.Payload[0]); } }
    
  }
}
