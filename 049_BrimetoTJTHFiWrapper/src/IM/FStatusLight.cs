/*
 * Builds requests that set the red and green status-light modes and brightness, and that read or
 * store the per-colour LED scaling parameters, and wraps their replies. Each request writes red
 * before green. FStatusLightGetLedParams_Res decodes four fields at offsets 1, 3, 5 and 7, in the
 * same order and types that FStatusLightStoreLedParams_Req writes them. Values read back can
 * therefore be passed straight to the store request.
 */
using System;

namespace Brimeto.TJ.THFiWrapper.IM
{
    //
    // FStatusLight
    //
    public class FStatusLight_Req : SNPMasterMCPP.SNPFIMsg
    {
        public FStatusLight_Req(F_STATUSLIGHT_MODE Mode_Red, F_STATUSLIGHT_MODE Mode_Green)
            : base(SNPMasterMCPP.SNPFIMsg.EMsgType.MSG_REQUEST, SnpOpCodes.OP_STATUSLIGHT_REQ)
        {
            // Each mode is narrowed to one byte, red at offset 0 and green at offset 1.
            AddSNPData(new byte[] { (byte)Mode_Red });
            AddSNPData(new byte[] { (byte)Mode_Green });
        }
    }

    public class FStatusLight_Res : SNPMasterMCPP.SNPFIMsg, Common.FiWrapper.Common.ISnpResponse
    {
        public FStatusLight_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }

        public Common.FiWrapper.Common.FI_STATE Status
        {
            get { return (Common.FiWrapper.Common.FI_STATE)Payload[0]; }
        }
    }

    //
    // FBrightnessStatusLight
    //
    public class FStatusLightSetBrightness_Req : SNPMasterMCPP.SNPFIMsg
    {
        public FStatusLightSetBrightness_Req(byte Brightness_Red, byte Brightness_Green)
            : base(SNPMasterMCPP.SNPFIMsg.EMsgType.MSG_REQUEST, SnpOpCodes.OP_BRIGHTNESS_STATUSLIGHT_REQ)
        {
            // The brightness values go out as raw bytes in the same red-then-green order as the
            // mode request.
            AddSNPData(new byte[] { Brightness_Red });
            AddSNPData(new byte[] { Brightness_Green });
        }
    }

    /// <summary>
    /// This reply derives from SNPFIStatusMsg and adds no fields of its own, so everything it
    /// exposes comes from that base class.
    /// </summary>
    public class StatusLightSetBrightness_Res : SNPFIStatusMsg
    {
        public StatusLightSetBrightness_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }
    }

    public class FStatusLightGetLedParams_Req : SNPMasterMCPP.SNPFIMsg
    {
        public FStatusLightGetLedParams_Req()
            : base(SNPMasterMCPP.SNPFIMsg.EMsgType.MSG_REQUEST, SnpOpCodes.OP_STATUSLIGHT_LED_GET_PARAM)
        {
        }
    }

    public class FStatusLightGetLedParams_Res : SNPMasterMCPP.SNPFIMsg, Common.FiWrapper.Common.ISnpResponse
    {
        public FStatusLightGetLedParams_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }

        public Common.FiWrapper.Common.FI_STATE Status
        {
            get { return (Common.FiWrapper.Common.FI_STATE)Payload[0]; }
        }

        /// <summary>
        /// Multipliers are unsigned and offsets are signed 16-bit values, so an offset of -5 reads
        /// back as -5 rather than 65531.
        /// </summary>
        public UInt16  Red_ScalerMult
        {
            get { return Common.FiWrapper.Common.BinConvert.BytesToUInt16(Payload, 1); }
        }
        public Int16 Red_ScalerOffs
        {
            get { return Common.FiWrapper.Common.BinConvert.BytesToInt16(Payload, 3); }
        }
        public UInt16 Green_ScalerMult
        {
            get { return Common.FiWrapper.Common.BinConvert.BytesToUInt16(Payload, 5); }
        }
        public Int16 Green_ScalerOffs
        {
            get { return Common.FiWrapper.Common.BinConvert.BytesToInt16(Payload, 7); }
        }
    }

    public class FStatusLightStoreLedParams_Req : SNPMasterMCPP.SNPFIMsg
    {
        public FStatusLightStoreLedParams_Req(UInt16 Red_ScalerMult, Int16 Red_ScalerOffs, UInt16 Green_ScalerMult, Int16 Green_ScalerOffs)
            : base(SNPMasterMCPP.SNPFIMsg.EMsgType.MSG_REQUEST, SnpOpCodes.OP_STATUSLIGHT_LED_SET_PARAM)
        {
            // The per-colour order (multiplier, then offset) must match the offsets
            // FStatusLightGetLedParams_Res reads. Reordering these calls breaks that round trip.
            AddSNPData(Common.FiWrapper.Common.BinConvert.UInt16ToBytes(Red_ScalerMult));
            AddSNPData(Common.FiWrapper.Common.BinConvert.Int16ToBytes(Red_ScalerOffs));
            AddSNPData(Common.FiWrapper.Common.BinConvert.UInt16ToBytes(Green_ScalerMult));
            AddSNPData(Common.FiWrapper.Common.BinConvert.Int16ToBytes(Green_ScalerOffs));
        }
    }

    public class FStatusLightStoreLedParams_Res : SNPMasterMCPP.SNPFIMsg, Common.FiWrapper.Common.ISnpResponse
    {
        public FStatusLightStoreLedParams_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }

        public Common.FiWrapper.Common.FI_STATE Status
        {
            get { return (Common.FiWrapper.Common.FI_STATE)Payload[0]; }
        }
    }    
}
