/*
 * Builds ring-light and status-LED control requests and decodes their replies. Each request
 * constructor picks its opcode and writes its arguments in the order of its AddSNPData calls, so
 * those calls fix the field order on the wire. Every response class reads a status byte at offset
 * 0. FRingLightGetStatus_Res also decodes three unsigned 16-bit readings, a signed temperature and
 * two flag bytes from fixed offsets. The classes share no state beyond the message each one wraps.
 */
using System;

namespace Brimeto.TJ.THFiWrapper.IM
{ 
    //
    // FRingLightSetTestmode
    //
    public class FRinglightSetTestmode_Req : SNPMasterMCPP.SNPFIMsg
    {
        /// <summary>
        /// The payload is 8 bytes. TestModeOn sits at offset 0, LEDIRef, PulseLength and
        /// PulsePeriode follow as 16-bit words at 1, 3 and 5, and the low byte of LEDPowerOn sits
        /// at 7.
        /// </summary>
        public FRinglightSetTestmode_Req(byte TestModeOn, UInt16 LEDIRef, UInt16 PulseLength, UInt16 PulsePeriode, T_Status LEDPowerOn)
            : base(SNPMasterMCPP.SNPFIMsg.EMsgType.MSG_REQUEST, SnpOpCodes.OP_RINGLIGHT_SET_TESTMODE_REQ)
        {
            AddSNPData(new byte[] { TestModeOn });
            AddSNPData(Common.FiWrapper.Common.BinConvert.UInt16ToBytes( LEDIRef));
            AddSNPData(Common.FiWrapper.Common.BinConvert.UInt16ToBytes( PulseLength));
            AddSNPData(Common.FiWrapper.Common.BinConvert.UInt16ToBytes( PulsePeriode));
            AddSNPData(new byte[] { (byte)LEDPowerOn });
        }
    }

    public class FRinglightSetTestmode_Res : SNPMasterMCPP.SNPFIMsg, Common.FiWrapper.Common.ISnpResponse
    {
        public FRinglightSetTestmode_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }

        public Common.FiWrapper.Common.FI_STATE Status
        {
            // Status is decoded from the first payload byte, as in every response in this file.
            get { return (Common.FiWrapper.Common.FI_STATE)Payload[0]; }
        }

    }  
    //
    // FRingLightGetStatus
    //
    public class FRingLightGetStatus_Req : SNPMasterMCPP.SNPFIMsg
    {
        public FRingLightGetStatus_Req()
            : base(SNPMasterMCPP.SNPFIMsg.EMsgType.MSG_REQUEST, SnpOpCodes.OP_RINGLIGHT_GET_STATUS_REQ)
        {
        }
    }

    public class FRingLightGetStatus_Res : SNPMasterMCPP.SNPFIMsg, Common.FiWrapper.Common.ISnpResponse
    {
        public FRingLightGetStatus_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }

        public Common.FiWrapper.Common.FI_STATE Status
        {
            get { return (Common.FiWrapper.Common.FI_STATE)Payload[0]; }
        }

        /// <summary>
        /// The fields follow the status byte back to back: three unsigned 16-bit words at offsets
        /// 1, 3 and 5, then Temp at 7.
        /// </summary>
        public UInt16 V28
        {
            get { return Common.FiWrapper.Common.BinConvert.BytesToUInt16(Payload, 1); }
        }
        public UInt16 V4_7
        {
            get { return Common.FiWrapper.Common.BinConvert.BytesToUInt16(Payload, 3); }
        }
        public UInt16 V3_3
        {
            get { return Common.FiWrapper.Common.BinConvert.BytesToUInt16(Payload, 5); }
        }
        /// <summary>
        /// Temp is read as signed, so a reading below zero comes back negative rather than as a
        /// large unsigned value.
        /// </summary>
        public Int16 Temp
        {
            get { return Common.FiWrapper.Common.BinConvert.BytesToInt16(Payload, 7); }
        }
        /// <summary>
        /// IsLEDErr and RLStatus are raw bytes at offsets 9 and 10, so a full reply is at least 11
        /// bytes long.
        /// </summary>
        public byte IsLEDErr
        {
            get { return Payload[9]; }
        }
        public byte RLStatus
        {
            get { return Payload[10]; }
        }
    }  
    //
    // FRingLightSet38KHZBurstmode
    //
    public class FRinglightSet38KHZBurstmode_Req : SNPMasterMCPP.SNPFIMsg
    {
        public FRinglightSet38KHZBurstmode_Req(T_Status BurstModeOn)
            : base(SNPMasterMCPP.SNPFIMsg.EMsgType.MSG_REQUEST, SnpOpCodes.OP_RINGLIGHT_SET_38KHZ_BURSTMODE_REQ)
        {
            // BurstModeOn is sent as a single byte holding the low eight bits of the T_Status
            // value.
            AddSNPData(new byte[] { (byte)BurstModeOn });
        }
    }

    public class FRinglightSet38KHZBurstmode_Res : SNPMasterMCPP.SNPFIMsg, Common.FiWrapper.Common.ISnpResponse
    {
        public FRinglightSet38KHZBurstmode_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }

        public Common.FiWrapper.Common.FI_STATE Status
        {
            get { return (Common.FiWrapper.Common.FI_STATE)Payload[0]; }
        }
    }   
    //
    // FRinglightSetMode
    //
    public class FRinglightSetMode_Req : SNPMasterMCPP.SNPFIMsg
    {
        /// <summary>
        /// Mode goes first as one byte, then LedRef as a 16-bit word, three bytes in all.
        /// </summary>
        public FRinglightSetMode_Req(byte Mode, UInt16 LedRef)
            : base(SNPMasterMCPP.SNPFIMsg.EMsgType.MSG_REQUEST, SnpOpCodes.OP_RINGLIGHT_SET_MODE_REQ)
        {
            AddSNPData(new byte[] { Mode });
            AddSNPData(Common.FiWrapper.Common.BinConvert.UInt16ToBytes(LedRef));
        }
    }

    public class FRinglightSetMode_Res : SNPMasterMCPP.SNPFIMsg, Common.FiWrapper.Common.ISnpResponse
    {
        public FRinglightSetMode_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }

        public Common.FiWrapper.Common.FI_STATE Status
        {
            get { return (Common.FiWrapper.Common.FI_STATE)Payload[0]; }
        }
    }   
    // FRingLightSetStatusLightIntervall
    //
    public class FRingLightSetStatusLightIntervall_Req : SNPMasterMCPP.SNPFIMsg
    {
        public FRingLightSetStatusLightIntervall_Req(byte LEDGreenFlashInterV, byte LEDRedFlashInterV)
            : base(SNPMasterMCPP.SNPFIMsg.EMsgType.MSG_REQUEST, SnpOpCodes.OP_RINGLIGHT_SET_LED_FLASH_INTERV_REQ)
        {
            // Green is written before red, so swapping these two calls swaps which byte each
            // interval occupies.
            AddSNPData(new byte[] { LEDGreenFlashInterV });
            AddSNPData(new byte[] { LEDRedFlashInterV });
        }
    }

    public class FRingLightSetStatusLightIntervall_Res : SNPMasterMCPP.SNPFIMsg, Common.FiWrapper.Common.ISnpResponse
    {
        public FRingLightSetStatusLightIntervall_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }

        public Common.FiWrapper.Common.FI_STATE Status
        {
            get { return (Common.FiWrapper.Common.FI_STATE)Payload[0]; }
        }
    }   
}
