/*
 * Builds a request from ten values of mixed width and wraps a reply that is read only for its
 * status byte. FGetAsicfpgaYcbcrcontrol_Res reads the same fields in the same order.
 */
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
  public class FSetAsicfpgaYcbcrcontrol_Req : SNPMasterMCPP.SNPFIMsg
  {
    
    public FSetAsicfpgaYcbcrcontrol_Req (byte pControl, byte pC44to422FilteringMode, sbyte pYBrightness, float pYContrast, float pCbSaturation, float pCrSaturation, byte pSpecialMode, byte pSepiaCb, byte pSepiaCr, byte pSolarThres)
        : base (SNPMasterMCPP.SNPFIMsg.EMsgType.EvtMsg, 1680)
    {
      base.AddSNPData (new byte[] { pControl });
      base.AddSNPData (new byte[] { pC44to422FilteringMode });
      // Brightness is signed, so it is cast to byte before it is added. For example, −1 goes out
      // as 255, and the sbyte cast in FGetAsicfpgaYcbcrcontrol_Res turns it back into −1.
      base.AddSNPData (new byte[] { ((byte)pYBrightness) });
      base.AddSNPData (BinConvert.FloatToBytes (pYContrast));
      base.AddSNPData (BinConvert.FloatToBytes (pCbSaturation));
      base.AddSNPData (BinConvert.FloatToBytes (pCrSaturation));
      base.AddSNPData (new byte[] { pSpecialMode });
      base.AddSNPData (new byte[] { pSepiaCb });
      base.AddSNPData (new byte[] { pSepiaCr });
      base.AddSNPData (new byte[] { pSolarThres });
    }
  }

  public class FSetAsicfpgaYcbcrcontrol_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
  {
    public FSetAsicfpgaYcbcrcontrol_Res (SNPMasterMCPP.SNPFIMsg Msg) : base (Msg) { }
  
    public FI_STATE Status { get { return ((FI_STATE)base.Payload[0]); } }
    
  }
}
