/*
 * Builds an empty request and wraps a reply whose payload holds a status byte followed by ten
 * one-byte fields: two windows of start and end coordinates, then Coring and Control.
 */
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
  public class FGetAsicfpgaAutofocus_Req : SNPMasterMCPP.SNPFIMsg
  {
    
    public FGetAsicfpgaAutofocus_Req ()
        : base (SNPMasterMCPP.SNPFIMsg.EMsgType.EvtMsg, 1688)
    {
    }
  }

  public class FGetAsicfpgaAutofocus_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
  {
    public FGetAsicfpgaAutofocus_Res (SNPMasterMCPP.SNPFIMsg Msg) : base (Msg) { }
  
    public FI_STATE Status { get { return ((FI_STATE)base.Payload[0]); } }
	  
    /// <summary>
    /// Window A occupies indices 1 to 4 and window B indices 5 to 8, each as start X, start Y, end
    /// X, end Y. FSetAsicfpgaAutofocus_Req sends the same ten fields in this order.
    /// </summary>
    public byte WindowAStartX { get { return ((byte)base.Payload[1]); } }
	  
    public byte WindowAStartY { get { return ((byte)base.Payload[2]); } }
	  
    public byte WindowAEndX { get { return ((byte)base.Payload[3]); } }
	  
    public byte WindowAEndY { get { return ((byte)base.Payload[4]); } }
	  
    public byte WindowBStartX { get { return ((byte)base.Payload[5]); } }
	  
    public byte WindowBStartY { get { return ((byte)base.Payload[6]); } }
	  
    public byte WindowBEndX { get { return ((byte)base.Payload[7]); } }
	  
    public byte WindowBEndY { get { return ((byte)base.Payload[8]); } }
	  
    public byte Coring { get { return ((byte)base.Payload[9]); } }
	  
    public byte Control { get { return ((byte)base.Payload[10]); } }
    
  }
}
