/*
 * Wraps a reply whose payload carries a status byte and then the ten fields that
 * FSetAsicfpgaYcbcrcontrol_Req sends, in the same order: two bytes, a signed byte, three floats
 * and four bytes.
 */
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
  public class FGetAsicfpgaYcbcrcontrol_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
  {
    public FGetAsicfpgaYcbcrcontrol_Res (SNPMasterMCPP.SNPFIMsg Msg) : base (Msg) { }
  
    public FI_STATE Status { get { return ((FI_STATE)base.Payload[0]); } }
	  
    public byte Control { get { return ((byte)base.Payload[1]); } }
	  
    public byte C44to422FilteringMode { get { return ((byte)base.Payload[2]); } }
	  
    /// <summary>
    /// The signed cast reads stored bytes above 127 as negative brightness values, which mirrors
    /// the byte cast used when the request is built.
    /// </summary>
    public sbyte YBrightness { get { return ((sbyte)base.Payload[3]); } }
	  
    public float YContrast { get { return (float)(BinConvert.BytesToFloat (base.Payload, 4)); } }
	  
    public float CbSaturation { get { return (float)(BinConvert.BytesToFloat (base.Payload, 8)); } }
	  
    public float CrSaturation { get { return (float)(BinConvert.BytesToFloat (base.Payload, 12)); } }
	  
    public byte SpecialMode { get { return ((byte)base.Payload[16]); } }
	  
    public byte SepiaCb { get { return ((byte)base.Payload[17]); } }
	  
    public byte SepiaCr { get { return ((byte)base.Payload[18]); } }
	  
    public byte SolarThres { get { return ((byte)base.Payload[19]); } }
    
  }
}
