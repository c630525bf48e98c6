/*
 * Gives typed access to the capabilities reply by reading fixed offsets of the payload. Byte 0 is
 * the FI_STATE status and bytes 1 to 4 a feature word. Then come the atmosphere coefficient, the
 * data rate, a block of single-byte accuracy values, the distance limits, one servo-mode byte and
 * four 32-bit function support words at offsets 34, 38, 42 and 46. Each property decodes on every
 * read and nothing is cached, so these offsets must stay in step with the sender's layout.
 */
using SNPMasterMCPP;
using System;
using Brimeto.TJ.Common.FiWrapper.Common;
namespace Brimeto.TJ.THFiWrapper.IM
{
    public partial class FGetCapabilities_Res : SNPFIMsg, ISnpResponse
    {

        /// <summary>
        /// Flag values for the servo-mode byte; only bit 0, manual, is defined here.
        /// </summary>
        [Flags]
        public enum EServoModes
        {
            IM_SERVOMODE_MANUAL = 0x00000001
        }

        /// <summary>
        /// Bits of the first function support word, so several can be set together; for example a
        /// word of 5 means both the relaxed-watchdog entry and the improved auto-exposure entry are
        /// present.
        /// </summary>
        [Flags]
        public enum EFunctionSupportFlags1
        {
            FSF1_HUR_F_GET_SET_RELAXED_WATCHDOGS = 1,
            FSF1_HUR_F_HEARBEATMONITOR_FUNCTIONS = 2,
            FSF1_HUR_F_AUTOEXPOSURE_IMPROVED = 4,
            FSF1_HUR_F_AUTOSEARCH_PASSPARAMETER = 8
        }

        public FGetCapabilities_Res(SNPFIMsg Msg) : base(Msg)
        {
        }

        public FI_STATE Status
        {
            get { return (FI_STATE)this.Payload[0]; }
        }

        public UInt32 Features
        {
            // Four bytes at offsets 1 to 4, right after the status byte.
            get { return BinConvert.BytesToUInt32(Payload, 1); }
        }
        #region Dynamic Capabilities

        #region Atmosphere / Weather

        /// <summary>
        /// The function returns the current atmospheric correction coefficient.  This 
        // is based on the last measured temperature and air pressure.  Simply multiply this number by the
        // uncorrected distance result to get the corrected result, depending on the mode selected.
        /// </summary>
        public UInt32 AtmosphereCorrectionCoeff {
            // Bytes 5 to 8, returned as the raw unsigned value with no scaling applied here.
            get { return BinConvert.BytesToUInt32(Payload, 5);}
        }

        #endregion

        #region Signal / Distance Information

        public UInt16 MaxDataRate
        {
            // Two bytes at offsets 9 and 10, so the accuracy bytes that follow start at 11.
            get { return BinConvert.BytesToUInt16(Payload, 9); }
        }

        /// <summary>
        /// The sixteen accuracy values at offsets 11 to 26 are single bytes, so each ranges from 0
        /// to 255. They are laid out as DR then Prism, each split into Single and Tracking, and
        /// each of those into EDM MM, EDM PPM, angle HA and angle VA.
        /// </summary>
        public byte DRSingleEDMAccuracyMM
        {
            get { return Payload[11]; }
        }

        public byte DRSingleEDMAccuracyPPM
        {
            get { return Payload[12]; }
        }

        public byte DRSingleAngleAccuracyHA
        {
            get { return Payload[13]; }
        }
        public byte DRSingleAngleAccuracyVA
        {
            get { return Payload[14]; }
        }

        public byte DRTrackingEDMAccuracyMM
        {
            get { return Payload[15]; }
        }
        public byte DRTrackingEDMAccuracyPPM
        {
            get { return Payload[16]; }
        }

        public byte DRTrackingAngleAccuracyHA
        {
            get { return Payload[17]; }
        }

        public byte DRTrackingAngleAccuracyVA
        {
            get { return Payload[18]; }
        }



        public byte PrismSingleEDMAccuracyMM
        {
            get { return Payload[19]; }
        }
        public byte PrismSingleEDMAccuracyPPM
        {
            get { return Payload[20]; }
        }

        public byte PrismSingleAngleAccuracyHA
        {
            get { return Payload[21]; }
        }
        public byte PrismSingleAngleAccuracyVA
        {
            get { return Payload[22]; }
        }

        public byte PrismTrackingEDMAccuracyMM
        {
            get { return Payload[23]; }
        }
        public byte PrismTrackingEDMAccuracyPPM
        {
            get { return Payload[24]; }
        }

        public byte PrismTrackingAngleAccuracyHA
        {
            get { return Payload[25]; }
        }

        public byte PrismTrackingAngleAccuracyVA
        {
            get { return Payload[26]; }
        }

        public uint MaxDistance
        {
            // Bytes 27 to 30; MinDistance follows at 31 as a two-byte value.
            get { return BinConvert.BytesToUInt32(Payload, 27); }
        }

        public UInt16 MinDistance
        {
            //in [mm] intended for future use
            get { return BinConvert.BytesToUInt16(Payload, 31); }
        }
        #endregion

        #region Motor / Servo Capabilities and Settings

        /// <summary>
        /// FI will tell RW which servo's are supported (AC, certain synchro) - but will return a capability for each mode
        /// </summary>
        public EServoModes ServoModes
        {
            // Only the single byte at offset 33 is read, so only the lowest eight bits of
            // EServoModes can come back set.
            get { return (EServoModes)this.Payload[33]; }
        }
        #endregion
        #endregion

        public EFunctionSupportFlags1 FunctionSupportFlags1
        {
            // Bytes 34 to 37 are converted as unsigned and cast through int to the flags enum. The
            // other three support words follow every four bytes up to offset 49, so reading
            // FunctionSupportFlags4 needs a payload of at least 50 bytes.
            get { return (EFunctionSupportFlags1)(int)BinConvert.BytesToUInt32(Payload, 34); }
        }

        public EFunctionSupportFlags2 FunctionSupportFlags2
        {
            get { return (EFunctionSupportFlags2)(int)BinConvert.BytesToUInt32(Payload, 38); }
        }

        public EFunctionSupportFlags3 FunctionSupportFlags3
        {
            get { return (EFunctionSupportFlags3)(int)BinConvert.BytesToUInt32(Payload, 42); }
        }

        public EFunctionSupportFlags4 FunctionSupportFlags4
        {
            get { return (EFunctionSupportFlags4)(int)BinConvert.BytesToUInt32(Payload, 46); }
        }
    }
}
