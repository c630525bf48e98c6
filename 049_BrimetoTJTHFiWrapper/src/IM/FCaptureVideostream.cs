/*
 * Builds a request that sets up a video stream from a mix of one-byte and 32-bit fields. It wraps
 * a reply that carries a status byte and then two floats.
 */
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
  public class FCaptureVideostream_Req : SNPMasterMCPP.SNPFIMsg
  {
    /// <summary>
    /// Fields are added in parameter order as 1+4+1+1+4+4+4+1+1 bytes, which is 21 bytes if the
    /// 32-bit helper yields four. Resolution is 1 when the caller omits it.
    /// </summary>
    public FCaptureVideostream_Req (byte pRun, uint pStream_Mode, byte pOverrideDest, byte pFramesPerSecond, uint pDestPort, uint pBitrate, uint pGOPSize, byte pEnableDynQuality,byte resolution = 1)
        : base (SNPMasterMCPP.SNPFIMsg.EMsgType.EvtMsg, 1540)
    {
      base.AddSNPData (new byte[] { pRun });
      base.AddSNPData (BinConvert.UInt32ToBytes (pStream_Mode));
      base.AddSNPData (new byte[] { pOverrideDest });
      base.AddSNPData (new byte[] { pFramesPerSecond });
      base.AddSNPData (BinConvert.UInt32ToBytes (pDestPort));
      base.AddSNPData (BinConvert.UInt32ToBytes (pBitrate));
      base.AddSNPData (BinConvert.UInt32ToBytes (pGOPSize));
      base.AddSNPData (new byte[] { pEnableDynQuality });
      base.AddSNPData (new byte[] { resolution});

    }
    /// <summary>
    /// Sends every field as 0 except resolution, which stays 1 to match the optional default.
    /// </summary>
    public FCaptureVideostream_Req() : this(0, 0, 0, 0, 0, 0, 0, 0, 1)
    {

    }
  }
  public class FCaptureVideostream_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
  {
    public FCaptureVideostream_Res (SNPMasterMCPP.SNPFIMsg Msg) : base (Msg) { }
  
    public FI_STATE Status { get { return ((FI_STATE)base.Payload[0]); } }
	  
    /// <summary>
    /// CrossX and CrossY are consecutive floats at payload indices 1 and 5, directly after the
    /// status byte.
    /// </summary>
    public float CrossX { get { return (float)(BinConvert.BytesToFloat (base.Payload, 1)); } }
	  
    public float CrossY { get { return (float)(BinConvert.BytesToFloat (base.Payload, 5)); } }
    
  }
}
