/*
 * Builds an empty request and wraps a reply whose payload holds a status byte followed by twelve
 * one-byte fields for three windows. These are the same twelve fields that
 * FSetAsicfpgaAutowhitebalance_Req sends.
 */
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
  public class FGetAsicfpgaAutowhitebalance_Req : SNPMasterMCPP.SNPFIMsg
  {
    
    public FGetAsicfpgaAutowhitebalance_Req ()
        : base (SNPMasterMCPP.SNPFIMsg.EMsgType.EvtMsg, 1685)
    {
    }
  }

  public class FGetAsicfpgaAutowhitebalance_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
  {
    public FGetAsicfpgaAutowhitebalance_Res (SNPMasterMCPP.SNPFIMsg Msg) : base (Msg) { }
  
    public FI_STATE Status { get { return ((FI_STATE)base.Payload[0]); } }
	  
    /// <summary>
    /// Each window takes four consecutive bytes in the order start X, start Y, end X, end Y, so
    /// window n begins at index 4n−3: window 1 at 1, window 2 at 5 and window 3 at 9.
    /// </summary>
    public byte Window1StartX { get { return ((byte)base.Payload[1]); } }
	  
    public byte Window1StartY { get { return ((byte)base.Payload[2]); } }
	  
    public byte Window1EndX { get { return ((byte)base.Payload[3]); } }
	  
    public byte Window1EndY { get { return ((byte)base.Payload[4]); } }
	  
    public byte Window2StartX { get { return ((byte)base.Payload[5]); } }
	  
    public byte Window2StartY { get { return ((byte)base.Payload[6]); } }
	  
    public byte Window2EndX { get { return ((byte)base.Payload[7]); } }
	  
    public byte Window2EndY { get { return ((byte)base.Payload[8]); } }
	  
    public byte Window3StartX { get { return ((byte)base.Payload[9]); } }
	  
    public byte Window3StartY { get { return ((byte)base.Payload[10]); } }
	  
    public byte Window3EndX { get { return ((byte)base.Payload[11]); } }
	  
    public byte Window3EndY { get { return ((byte)base.Payload[12]); } }
    
  }
}
