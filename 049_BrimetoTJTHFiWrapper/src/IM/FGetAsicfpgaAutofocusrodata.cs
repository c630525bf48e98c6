/*
 * Builds an empty request and wraps a reply whose payload holds a status byte followed by four
 * 16-bit sums, two per window.
 */
using System;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
  public class FGetAsicfpgaAutofocusrodata_Req : SNPMasterMCPP.SNPFIMsg
  {
    
    public FGetAsicfpgaAutofocusrodata_Req ()
        : base (SNPMasterMCPP.SNPFIMsg.EMsgType.EvtMsg, 1690)
    {
    }
  }

  public class FGetAsicfpgaAutofocusrodata_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
  {
    public FGetAsicfpgaAutofocusrodata_Res (SNPMasterMCPP.SNPFIMsg Msg) : base (Msg) { }
  
    public FI_STATE Status { get { return ((FI_STATE)base.Payload[0]); } }
	  
    /// <summary>
    /// Each sum spans two bytes, so the sums start at indices 1, 3, 5 and 7, and the payload needs
    /// at least 9 bytes.
    /// </summary>
    public UInt16 WindowAHPF1sum { get { return (UInt16)(BinConvert.BytesToUInt16 (base.Payload, 1)); } }
	  
    public UInt16 WindowAHPF2sum { get { return (UInt16)(BinConvert.BytesToUInt16 (base.Payload, 3)); } }
	  
    public UInt16 WindowBHPF1sum { get { return (UInt16)(BinConvert.BytesToUInt16 (base.Payload, 5)); } }
	  
    public UInt16 WindowBHPF2sum { get { return (UInt16)(BinConvert.BytesToUInt16 (base.Payload, 7)); } }
    
  }
}
