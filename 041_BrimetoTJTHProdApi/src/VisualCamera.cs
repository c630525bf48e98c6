/*
 * Extends the camera base with a table of maximum exposure times per capture mode and with three
 * color pipeline settings. Each setting is written to the instrument's FPGA through a proxy object
 * built on the instrument cast to HurricaneInstrument. The gain and color matrix methods write
 * directly, while gamma correction reads the current state first.
 */
using System.Collections.Generic;
using System.Reflection;
using log4net;
using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THProdApi
{
    public class VisualCamera : CameraBase
    {
        /// <summary>
        /// The constructor seeds six modes; other modes have no entry, so indexing them throws
        /// KeyNotFoundException, and adding an existing mode again throws ArgumentException.
        /// </summary>
        public Dictionary<F_FI_IM_CAPTURE_MODE, uint> MaximumExposureTime { get; set; } = new Dictionary<F_FI_IM_CAPTURE_MODE, uint>();

        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod()?.DeclaringType);
        public VisualCamera(F_FI_IM_CAMNUM pCameraId, Instrument pInstrument) : base(pCameraId, pInstrument)
        {
            MaximumExposureTime.Add(F_FI_IM_CAPTURE_MODE.NORMAL, 50150);
            MaximumExposureTime.Add(F_FI_IM_CAPTURE_MODE.TARGET_TRACK, 55860);
            MaximumExposureTime.Add(F_FI_IM_CAPTURE_MODE.TARGET_VISUAL, 70230);
            MaximumExposureTime.Add(F_FI_IM_CAPTURE_MODE.LEVELLING, 128450);
            MaximumExposureTime.Add(F_FI_IM_CAPTURE_MODE.SPECIAL_CHECK_100_HZ, 171630);
            MaximumExposureTime.Add(F_FI_IM_CAPTURE_MODE.ACTIVE_TARGET, 198250);
        }

        public virtual void ConfigHDRChannelGains(float pRedGain, float pGreenGain, float pBlueGain)
        {
            var fpgaHDRGain = new FAsicfpgaHdrgainProxy(Instrument as HurricaneInstrument)
                {HDRGainR = pRedGain, HDRGainG = pGreenGain, HDRGainB = pBlueGain};
            fpgaHDRGain.WriteFpgaGroup();
        }
        public virtual void ConfigColorCorrection(float pRed11, float pGreen22, float pBlue33)
        {
            // Only three matrix entries are assigned, and the group is not read first, unlike in
            // EnableGammaCorrection.
            var FpgaColorCorr = new FAsicfpgaColorcorrectionProxy(Instrument as HurricaneInstrument)
                {Matrix0 = pRed11, Matrix4 = pGreen22, Matrix8 = pBlue33};
            FpgaColorCorr.WriteFpgaGroup();
        }
        public virtual void EnableGammaCorrection(bool enabled)
        {
            var FpgaGammaCorr = new FAsicfpgaGammacorrectionProxy(Instrument as HurricaneInstrument);
            // The group is read first so the write is skipped when the state already matches; any
            // nonzero Control counts as enabled.
            FpgaGammaCorr.ReadFpgaGroup();
            var isEnabled = FpgaGammaCorr.Control != 0;
            if (enabled != isEnabled)
            {
                FpgaGammaCorr.Control = (byte)(enabled ? 0xFF : 0x00);
                FpgaGammaCorr.WriteFpgaGroup();
            }
        }
    }
}
