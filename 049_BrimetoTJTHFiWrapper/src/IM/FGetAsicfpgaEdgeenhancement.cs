/*
 * Builds an empty request and wraps a reply whose payload holds a status byte and then four
 * one-byte settings at indices 1 to 4. They come in the same order that
 * FSetAsicfpgaEdgeenhancement_Req sends them.
 */
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
  public class FGetAsicfpgaEdgeenhancement_Req : SNPMasterMCPP.SNPFIMsg
  {
    
    public FGetAsicfpgaEdgeenhancement_Req ()
        : base (SNPMasterMCPP.SNPFIMsg.EMsgType.EvtMsg, 1681)
    {
    }
  }

  public class FGetAsicfpgaEdgeenhancement_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
  {
    public FGetAsicfpgaEdgeenhancement_Res (SNPMasterMCPP.SNPFIMsg Msg) : base (Msg) { }
  
    public FI_STATE Status { get { return ((FI_STATE)base.Payload[0]); } }
	  
    public byte NoiseThreshold { get { return ((byte)base.Payload[1]); } }
	  
    public byte EnhanceLevel { get { return ((byte)base.Payload[2]); } }
	  
    public byte EdgeLimit { get { return ((byte)base.Payload[3]); } }
	  
    public byte HpfRate { get { return ((byte)base.Payload[4]); } }
    
  }
}
