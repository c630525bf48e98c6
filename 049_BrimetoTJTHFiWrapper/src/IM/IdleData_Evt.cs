/*
 * Decodes the idle-data event from a received SNPFIMsg. The base block at offsets 0 to 35 is read
 * without checks. Every later field is guarded by a Payload length check and falls back to 0 or a
 * named default, so one class handles payloads of several lengths. Each property re-reads the
 * Payload on access, and the string helpers combine the base fields into one line.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// Wrapper-Klasse für FI-Events. Parst die Bytearray-Payload "SNPFIMsg.Payload" 
    /// und lässt den Wert im Property-Interface zugreifen.
    /// </summary>
    public class IdleData_Evt : SNPMasterMCPP.SNPFIMsg, ISnpEvent
    {
        public IdleData_Evt(SNPMasterMCPP.SNPFIMsg Msg)
            : base(Msg)
        {
            // do nothing
        }

        /// <summary>
        /// Base block layout: counter byte at 0, operations uint at 1, five status bytes at 5 to 9,
        /// and the contents byte at 10.
        /// </summary>
        public byte EventCounter { get { return Payload[0]; } }
        public INSTRUMENT_OPERATIONS InstrumentOperations { get { return (INSTRUMENT_OPERATIONS)BinConvert.BytesToUInt32(Payload, 1); } }
        public LASER_STATUS LaserStatus { get { return (LASER_STATUS)Payload[5]; } }
        public F_TILT_STATUS TiltStatus { get { return (F_TILT_STATUS)Payload[6]; } }
        public BATTERY_STATE BatteryState { get { return (BATTERY_STATE)Payload[7]; } }
        public POWER_SOURCE PowerSource { get { return (POWER_SOURCE)Payload[8]; } }
        public sbyte BatteryLevel { get { return (sbyte)Payload[9]; } }                                 // (-127..128)
        public IDLECONT IdleContents { get { return (IDLECONT)Payload[10]; } }
        /// <summary>
        /// Angles and tilts are raw integers at 11, 15, 19 and 23, four bytes apart. No scaling is
        /// applied here.
        /// </summary>
        public uint IdleHAngle { get { return BinConvert.BytesToUInt32(Payload, 11); } }                    // (Altes Angles-Format)
        public uint IdleVAngle { get { return BinConvert.BytesToUInt32(Payload, 15); } }
        public int IdleXTilt { get { return BinConvert.BytesToInt32(Payload, 19); } }                       // (Altes Angles-Format)
        public int IdleYTilt { get { return BinConvert.BytesToInt32(Payload, 23); } }
        public short Temperature { get { return BinConvert.BytesToInt16(Payload, 27); } }                  // in °C / 10  (25.4° = 254)
        public short AirPressure { get { return BinConvert.BytesToInt16(Payload, 29); } }                  // in hPa
        /// <summary>
        /// As a worked value, 3600000 means one hour after midnight, that is 01:00 UTC.
        /// </summary>
        public uint Timestamp { get { return BinConvert.BytesToUInt32(Payload, 31); } }                     // in Milliseconds starting from midnight UTC
        /// <summary>
        /// ZFSetMode at 35 has no length check, so the payload must reach offset 35 for it, as for
        /// every field above it.
        /// </summary>
        public F_ZOOMFOCUS_SETMODE ZFSetMode { get { return (F_ZOOMFOCUS_SETMODE)Payload[35]; } }           // only IM for TPS
        /// <summary>
        /// FocusDist (eight bytes at 36), LinkQuality and VideoQuality share one guard: all three
        /// need 46 bytes, otherwise they read 0.
        /// </summary>
        public double FocusDist { get { return Payload.Length >= 46 ? BinConvert.BytesToDouble(Payload, 36) : 0; } }     // only IM for TPS
        public byte LinkQuality { get { return Payload.Length >= 46 ? Payload[44] : (byte)0; } }            // (0-100)% Link Quality to Remote Target - only Sigma
        public byte VideoQuality { get { return Payload.Length >= 46 ? Payload[45] : (byte)0; } }           // (0-100)% Image Quality - only Sigma

        // ##### Additional data for GR4 (Brimeto.TJ.Common.FiWrapper.Decode_IdleData_Evt()) #####
        public uint IdleHAngleRefAxis1 { get { return Payload.Length >= 46 + 4 ? (BinConvert.BytesToUInt32(Payload, 46)) : 0;} }     // (New Angles Format) (0-1294808000)
        /// <summary>
        /// The two reference-axis angles need 50 and 54 bytes respectively and sit right after
        /// VideoQuality.
        /// </summary>
        public uint IdleVAngleRefAxis1 { get { return Payload.Length >= 46 + 4 + 4 ? (BinConvert.BytesToUInt32(Payload, 50)) : 0; } }     // (New Angles Format) (0-1296000000)

        // ##### Additional data for RCU300 (Brimeto.TJ.Common.FiWrapper.Decode_IdleData_Evt()) #####

        public virtual byte TargetStatus { get { return Payload.Length > 54 ? Payload[54] : (byte)0; } }
        /// <summary>
        /// Single-byte fields from offset 54 on use a strictly-greater check, so a field at offset
        /// N is read only when the payload holds more than N bytes.
        /// </summary>
        public byte TM_MeasuringMode { get { return Payload.Length > 55 ? Payload[55] : (byte)0; } }
        public byte TM_WorkingMode { get { return Payload.Length > 56 ? Payload[56] : (byte)0; } }
        public byte TM_TargetMode { get { return Payload.Length > 57 ? Payload[57] : (byte)0; } }
        /// <summary>
        /// TargetStatus and TargetSize are virtual, so a subclass can replace how they are decoded.
        /// </summary>
        public virtual uint TargetSize { get { return Payload.Length > 58 ? BinConvert.BytesToUInt32(Payload, 58) : 0; } } //m[23-30]
        public byte AF_Status { get { return Payload.Length > 62 ? Payload[62] : (byte)0; } }

        // ##### Additional data for CoaxialMulti va LaserPower (Brimeto.TJ.Common.FiWrapper.Decode_IdleData_Evt()) #####
        public CMB_STATUS CMB_Status { get { return Payload.Length > 63 ? (CMB_STATUS)Payload[63] : CMB_STATUS.CMB_NOTCONNECTED; } }
        /// <summary>
        /// When absent, CMB_Status reads CMB_NOTCONNECTED, and the CMB battery, power and level
        /// fields read BS_UNKNOWN, PS_INTERNAL_BATTERY and 0.
        /// </summary>
        public BATTERY_STATE CMB_BatteryState { get { return Payload.Length > 64 ? (BATTERY_STATE)Payload[64] : BATTERY_STATE.BS_UNKNOWN; } }
        public POWER_SOURCE CMB_PowerSource { get { return Payload.Length > 65 ? (POWER_SOURCE)Payload[65] : POWER_SOURCE.PS_INTERNAL_BATTERY; } }
        public sbyte CMB_BatteryLevel { get { return Payload.Length > 66 ? (sbyte)Payload[66] : (sbyte)0; } }                                 // (-127..128)
        public short CMB_Temperature { get { return Payload.Length > 67 ? BinConvert.BytesToInt16(Payload, 67) : (short)0; } }                  // in °C / 10  (25.4° = 254)
        /// <summary>
        /// FieldCalibStatus at offset 69 is the last field decoded; payloads of 70 bytes or more
        /// supply it.
        /// </summary>
        public FIELDCALIB_STATUS FieldCalibStatus { get { return Payload.Length > 69 ? (FIELDCALIB_STATUS)Payload[69] : FIELDCALIB_STATUS.FIELDCALIB_NONE; } }

        public string IdleDataToString() {
            return string.Format("IdleContents: {0}, IdleHAngle: {1}, IdleVAngle: {2}, IdleXTilt: {3}, IdleYTilt: {4}, Temperature: {5}, AirPressure: {6}",
                        IdleContents, IdleHAngle, IdleVAngle, IdleXTilt, IdleYTilt, Temperature, AirPressure);
        }
        public string PowerDataToString() {
            return string.Format("BatteryState: {0}, PowerSource: {1}, BatteryLevel: {2}", BatteryState, PowerSource, BatteryLevel);
        }
        public string StatusDataToString() {
            return string.Format("InstrumentOperations: {0}, LaserStatus: {1}, TiltStatus: {2}",
                        InstrumentOperations, LaserStatus, TiltStatus);
        }
        public override string ToString() {
            // ToString places StatusDataToString, PowerDataToString and IdleDataToString between
            // the counter and the timestamp. Of the guarded later fields, only the two quality
            // bytes are included.
            return string.Format("IdleData_Evt - EventCounter: {0}, {1}, {2}, {3}, Timestamp: {4}, LinkQuality: {5}, VideoQuality: {6}", EventCounter,
                        StatusDataToString(), PowerDataToString(), IdleDataToString(), Timestamp, LinkQuality, VideoQuality);
        }
        /// <summary>
        /// Status is not taken from the payload; it always yields the FI_STATE whose value is 0.
        /// </summary>
        public FI_STATE Status { get { return 0; } }
    }
}
