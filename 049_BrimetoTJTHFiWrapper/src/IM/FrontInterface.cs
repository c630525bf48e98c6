/*
 * Wraps the binary payloads of a message protocol in typed classes for a tracker, a test camera
 * and per-lens-position camera calibration records. Each request class builds its payload in its
 * constructor by calling AddSNPData field by field, after passing the message kind and a fixed
 * number to the base constructor, so the call order fixes the byte layout. Each response or event
 * class takes an already received SNPFIMsg and exposes properties that decode fixed offsets of
 * Payload on every read, with no caching. A few readers check Payload.Length before reading
 * trailing fields and return a default when those fields are absent; the other getters have no
 * such check.
 */
using System;
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper;

namespace Brimeto.TJ.THFiWrapper.IM
{
    // ########################################################################
    // ########################################################################
    // TrackerStatistic

    public class TrackerStatistic_Evt : SNPFIMsg
    {
        /// <summary>
        /// Decoding is lazy: the constructor only hands the received message to the base, and each
        /// property reads Payload when it is accessed.
        /// </summary>
        public TrackerStatistic_Evt(SNPFIMsg Msg) : base(Msg) { }

        /// <summary>
        /// Bytes 0 to 7 are single-byte fields returned as raw bytes, with no cast to an enum,
        /// unlike the Status of the other messages here.
        /// </summary>
        public byte Status { get => Payload[0]; }
        public byte MinNeg { get => Payload[1]; }
        public byte MaxNeg { get => Payload[2]; }
        public byte MinPos { get => Payload[3]; }
        public byte MaxPos { get => Payload[4]; }
        public byte MaxDiffPosNeg { get => Payload[5]; }
        public byte MaxDiffPosPos { get => Payload[6]; }
        public byte MaxDiffNegNeg { get => Payload[7]; }
        /// <summary>
        /// CalcTime spans bytes 8 to 11, taking a four-byte float, so MeanNeg starts at byte 12.
        /// </summary>
        public float CalcTime { get => BinConvert.BytesToFloat(Payload, 8); }
        /// <summary>
        /// MeanNeg and MeanPos are optional tail bytes: a 12-byte payload yields 0 for both, a
        /// 13-byte payload yields MeanNeg only, and 14 or more bytes yield both, so a 0 here cannot
        /// be told apart from an absent field.
        /// </summary>
        public byte MeanNeg { get => Payload.Length >= 13 ? Payload[12] : (byte)0; }
        public byte MeanPos { get => Payload.Length >= 14 ? Payload[13] : (byte)0; }        
    }

    // =================================================================
    // TrackerStop
    // =================================================================
    public class FTrackerStop_Req : SNPFIMsg
    {
        /// <summary>
        /// Adds no payload data; the request is only the message kind and its number.
        /// </summary>
        public FTrackerStop_Req() : base(EMsgType.RequestMsg, 1513) { }
    }

    /// <summary>
    /// This response decodes only the first payload byte, as an FI_STATE.
    /// </summary>
    public class FTrackerStop_Res : SNPFIMsg, ISnpResponse
    {
        public FTrackerStop_Res(SNPFIMsg Msg) : base(Msg) { }

        /// <summary>
        /// Reads byte 0 with no length check, unlike the optional trailing fields of the event
        /// classes.
        /// </summary>
        public FI_STATE Status { get => (FI_STATE)Payload[0]; }
    }

    // =================================================================
    // TestTrackerCameraStart
    // =================================================================
    public class FTestTrackerCameraStart_Req : SNPFIMsg
    {
        public FTestTrackerCameraStart_Req() : base(EMsgType.RequestMsg, 1580) { }
    }

    public class FTestTrackerCameraStart_Res : SNPFIMsg, ISnpResponse
    {
        public FTestTrackerCameraStart_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status { get => (FI_STATE)Payload[0]; }
    }

    // =================================================================
    // TestTrackerCameraStop
    // =================================================================
    public class FTestTrackerCameraStop_Req : SNPFIMsg
    {
        public FTestTrackerCameraStop_Req() : base(EMsgType.RequestMsg, 1581) { }
    }

    public class FTestTrackerCameraStop_Res : SNPFIMsg, ISnpResponse
    {
        public FTestTrackerCameraStop_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status { get => (FI_STATE)Payload[0]; }
    }

    // =================================================================
    // TestSetAddtionalVBlankings
    // =================================================================
    public class FTestSetAddtionalVBlankings_Req : SNPFIMsg
    {
        /// <summary>
        /// The single argument is written as a four-byte unsigned value and is the whole payload.
        /// </summary>
        public FTestSetAddtionalVBlankings_Req(uint AdditionalBlankings) : base(EMsgType.RequestMsg, 1582) {
            AddSNPData(BinConvert.UInt32ToBytes(AdditionalBlankings));
        }
    }

    public class FTestSetAddtionalVBlankings_Res : SNPFIMsg, ISnpResponse
    {
        public FTestSetAddtionalVBlankings_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status { get => (FI_STATE)Payload[0]; }
    }

    // =================================================================
    // TrackerGetNextFrame
    // =================================================================
    public class FTrackerGetNextFrame_Req : SNPFIMsg
    {
        /// <summary>
        /// The payload follows the call order: three one-byte enum values at bytes 0 to 2, then
        /// MaxBlockLen, Param1, Param2 and Param3 as four-byte unsigned values at bytes 3, 7, 11
        /// and 15, for 19 bytes in all.
        /// </summary>
        public FTrackerGetNextFrame_Req(F_FI_HURRICANE_IM_TRACKER_FRAMEID FrameID, 
            F_FI_HURRICANE_IM_STILLIMAGE_PROT StillimageProt, 
            F_FI_HURRICANE_IM_STILLIMAGE_FORMAT StillimageFormat, 
            uint MaxBlockLen, uint Param1, uint Param2, uint Param3) : base(EMsgType.RequestMsg, 1525)
        {
            // Each enum is cast to a byte, so only its low eight bits are sent.
            AddSNPData(new byte[] { (byte)FrameID });
            AddSNPData(new byte[] { (byte)StillimageProt });
            AddSNPData(new byte[] { (byte)StillimageFormat });
            AddSNPData(BinConvert.UInt32ToBytes(MaxBlockLen));
            AddSNPData(BinConvert.UInt32ToBytes(Param1));
            AddSNPData(BinConvert.UInt32ToBytes(Param2));
            AddSNPData(BinConvert.UInt32ToBytes(Param3));
        }
    }

    public class FTrackerGetNextFrame_Res : SNPFIMsg
    {
        public FTrackerGetNextFrame_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status { get => (FI_STATE)Payload[0]; }
    }

    // =================================================================
    // CaptureStillimageCompleted
    // =================================================================
    public class CaptureStillimageCompleted_Evt : SNPFIMsg, ISnpEvent
    {
        public CaptureStillimageCompleted_Evt(SNPFIMsg Msg) : base(Msg)
        {
        }

        /// <summary>
        /// The fixed part of the payload is four one-byte fields at bytes 0 to 3, then Size, HAngle
        /// and VAngle as four-byte values at 4, 8 and 12, then two one-byte flags at 16 and 17,
        /// then two floats at 18 and 22. That is 26 bytes before the guarded tail fields.
        /// </summary>
        public FI_STATE Status { get => (FI_STATE)Payload[0]; }
        public F_FI_HURRICANE_IM_CAPTURE_MODE CaptureMode { get => (F_FI_HURRICANE_IM_CAPTURE_MODE)Payload[1]; }
        public F_FI_HURRICANE_IM_STILLIMAGE_PROT StillimageProt { get => (F_FI_HURRICANE_IM_STILLIMAGE_PROT)Payload[2]; }
        public F_FI_HURRICANE_IM_STILLIMAGE_FORMAT StillimageFormat { get => (F_FI_HURRICANE_IM_STILLIMAGE_FORMAT)Payload[3]; }
        public UInt32 Size { get => BinConvert.BytesToUInt32(Payload, 4); }
        public UInt32 HAngle { get => BinConvert.BytesToUInt32(Payload, 8); }
        public UInt32 VAngle { get => BinConvert.BytesToUInt32(Payload, 12); }
        /// <summary>
        /// Flip and CrosshairValid are single bytes cast to COMMON_VALUES. A byte with no matching
        /// member still converts, and it prints as its number.
        /// </summary>
        public COMMON_VALUES Flip { get => (COMMON_VALUES)Payload[16]; }
        public COMMON_VALUES CrosshairValid { get => (COMMON_VALUES)Payload[17]; }
        /// <summary>
        /// CrosshairX and CrosshairY are decoded whatever CrosshairValid holds, so the caller must
        /// check that flag.
        /// </summary>
        public float CrosshairX { get => BinConvert.BytesToFloat(Payload, 18); }
        public float CrosshairY { get => BinConvert.BytesToFloat(Payload, 22); }

        /// <summary>
        /// Older senders may end the payload before this byte. A payload shorter than 27 bytes
        /// yields ZF_LENSPOS_UNDEFINED instead of throwing.
        /// </summary>
        public FI_HURRICANE_IM_ZFLENSPOS ZFLensPos { get => Payload.Length >= 27 ? (FI_HURRICANE_IM_ZFLENSPOS)Payload[26] : FI_HURRICANE_IM_ZFLENSPOS.ZF_LENSPOS_UNDEFINED; }
        /// <summary>
        /// Timestamp is read from bytes 27-30 and is only present when the payload has at least 31
        /// bytes. Otherwise it reads as 0, so a 0 timestamp can mean either absent or a genuine
        /// zero.
        /// </summary>
        public UInt32 Timestamp { get => Payload.Length >= 31 ? BinConvert.BytesToUInt32(Payload, 27) : 0; }

        /// <summary>
        /// Reads every property. A payload shorter than 26 bytes therefore reaches an unguarded
        /// getter, while ZFLensPos and Timestamp fall back to their defaults.
        /// </summary>
        public override string ToString()
        {
            return String.Format("CaptureStillimageCompleted_Evt - Status: {0}, CaptureMode: {1}, StillimageProt: {2}, StillimageFormat: {3}, Size: {4}, HAngle: {5}, VAngle: {6}, Flip: {7}, CrosshairValid: {8}, CrosshairX: {9}, CrosshairY: {10}, ZFLensPos: {11}, Timestamp: {12}", 
                Status,CaptureMode,StillimageProt,StillimageFormat,Size,HAngle,VAngle,Flip,
                CrosshairValid,CrosshairX,CrosshairY,ZFLensPos,Timestamp);
        }
    }

    // ########################################################################
    // ########################################################################
    // Camera Calibration Lens positions

    // =================================================================
    // FCamCalibLensPosGetSupportedCount
    // =================================================================
    public class FCamCalibLensPosGetSupportedCount_Req : SNPFIMsg
    {
        /// <summary>
        /// An empty request; the count arrives in the matching response.
        /// </summary>
        public FCamCalibLensPosGetSupportedCount_Req() : base(SNPMasterMCPP.SNPFIMsg.EMsgType.RequestMsg, 600) { }
    }

    public class FCamCalibLensPosGetSupportedCount_Res : SNPFIStatusMsg
    {
        public FCamCalibLensPosGetSupportedCount_Res(SNPFIMsg Msg) : base(Msg) { }

        /// <summary>
        /// Reads four bytes starting at offset 1, after the first byte, so the count needs a
        /// payload of at least five bytes.
        /// </summary>
        public UInt32 CalibLensposCount { get => BinConvert.BytesToUInt32(this.Payload, 1); }

        /// <summary>
        /// This is a public static field, not a const, so it can be reassigned at runtime. Nothing
        /// in this class compares the received count against it.
        /// </summary>
        public static UInt32 CALIB_LENSPOS_COUNT_MAX = 5500;
    }

    // =================================================================
    // FCamCalibLensPosClearAll
    // =================================================================
    public class FCamCalibLensPosClearAll_Req : SNPFIMsg
    {
        /// <summary>
        /// The default for pKey. It is written unchanged into the request, so a caller that passes
        /// no key sends this constant.
        /// </summary>
        public const uint F_CAMCALIB_LENSPOS_CLEAR_ALL_KEY = 0x19428517;
    
        /// <summary>
        /// The payload is five bytes: the four-byte key first, then one byte that is 1 when
        /// pClearPermanent is true and 0 otherwise.
        /// </summary>
        public FCamCalibLensPosClearAll_Req(bool pClearPermanent, uint pKey = F_CAMCALIB_LENSPOS_CLEAR_ALL_KEY) : base(EMsgType.RequestMsg, 1605)
        {
            AddSNPData(BinConvert.UInt32ToBytes(pKey));
            AddSNPData(new byte[] { pClearPermanent ? (byte)1 : (byte)0 });
        }
    }

    public class FCamCalibLensPosClearAll_Res : SNPFIStatusMsg
    {
        public FCamCalibLensPosClearAll_Res(SNPFIMsg Msg) : base(Msg) { }
    }

    // =================================================================
    // FCamCalibLensPosSet
    // =================================================================
    public class FCamCalibLensPosSet_Req : SNPFIMsg
    {
        /// <summary>
        /// Holds the lookup id that the constructor writes as the first payload field. It is set
        /// once there and is read-only from outside.
        /// </summary>
        public ushort LutID { get; private set; }
        /// <summary>
        /// Builds one full calibration record as the payload, but only part of it comes from the
        /// arguments. TempLastModify, VersionComment, FoV, CrossX, CrossY, MK, R0, PixelSizeX,
        /// PixelSizeY, PixelCountX and PixelCountY are sent as zero, and the source field as a
        /// fixed value. With standard sizes for each conversion, the payload has 18 header bytes, 4
        /// lens-position bytes, 28 float bytes, 12 integer bytes, 160 double bytes, 8 count bytes
        /// and 4 bytes for PixelScale_IR, 234 bytes in all.
        /// </summary>
        public FCamCalibLensPosSet_Req(ushort pLutID,
            // CalibLensPos Data
            short ZMLensPos, short FSLensPos,
            float FocDist, float FocDistMin, float FocDistMax,
            float PixelScale, float PixelScale_IR,
            // CalibCore Data
            int C, int I, int K, double X0, double Y0, double CK, double Kappa, double Phi, double Omega, double S0, double C0, double Z0,
            double K1, double K2, double K3, double K4, double K5, double K6, double K7, DateTime DateLastModify) : base(EMsgType.RequestMsg, 1603)
        {
            /* LutID           */ this.AddSNPData(BinConvert.UInt16ToBytes(LutID = pLutID));
            /* TempLastModify  */ this.AddSNPData(BinConvert.UInt32ToBytes(0));
            /* VersionComment  */ this.AddSNPData(BinConvert.UInt32ToBytes(0));
            /* DateLastModified*/ uint DateLastModified = 
                                            ((UInt32)DateLastModify.Day << 24) |
                                            ((UInt32)DateLastModify.Month << 16) |
                                            (UInt32)DateLastModify.Year;
                                            
                                  // The date is packed into one 32-bit value: day in bits 24 to
                                  // 31, month in bits 16 to 23, year in bits 0 to 15. For example,
                                  // day 5 adds 0x05000000 and month 7 adds 0x00070000. Only the
                                  // date part of DateLastModify is used; its time of day is
                                  // dropped. CamCalibLensPosChanged_Evt.DateLastModified unpacks
                                  // the same layout.
                                  this.AddSNPData(BinConvert.UInt32ToBytes(DateLastModified));
            
            /* Source          FI_IM_CCSOURCE_DPL_CAMCALIB_LENSPOS                         */ this.AddSNPData(BinConvert.Int32ToBytes(20));
            /* ZMLensPos       Zoom-movement Lens position                                 */ this.AddSNPData(BinConvert.Int16ToBytes(ZMLensPos));
            /* FSLensPos       FocalSpot-movement Lens position                            */ this.AddSNPData(BinConvert.Int16ToBytes(FSLensPos));

            /* FoV             The horizontal field of view [°]                            */ this.AddSNPData(BinConvert.FloatToBytes(0f));
            /* FocDist         The focal distance [m]                                      */ this.AddSNPData(BinConvert.FloatToBytes(FocDist));
            /* FocDistMin      Supported focal distance minimum range [m]                  */ this.AddSNPData(BinConvert.FloatToBytes(FocDistMin));
            /* FocDistMax      Supported focal distance upper range [m]                    */ this.AddSNPData(BinConvert.FloatToBytes(FocDistMax));
            /* CrossX          X position of center pixel in preview image [% image width] */ this.AddSNPData(BinConvert.FloatToBytes(0f));
            /* CrossY          Y position of center pixel in preview image [% image width] */ this.AddSNPData(BinConvert.FloatToBytes(0f));
            /* PixelScale      Pixel scale compared to Reference Image [-]                 */ this.AddSNPData(BinConvert.FloatToBytes(PixelScale));

            /* CalibCore */

            this.AddSNPData(BinConvert.Int32ToBytes(C));
            this.AddSNPData(BinConvert.Int32ToBytes(I));
            this.AddSNPData(BinConvert.Int32ToBytes(K));
            /* MK */
            this.AddSNPData(BinConvert.DoubleToBytes(0));
            // MK, sent as zero just above, comes before X0, so from here on the core doubles
            // follow one another at an eight-byte stride.
            this.AddSNPData(BinConvert.DoubleToBytes(X0));
            this.AddSNPData(BinConvert.DoubleToBytes(Y0));
            this.AddSNPData(BinConvert.DoubleToBytes(CK));
            this.AddSNPData(BinConvert.DoubleToBytes(Kappa));
            this.AddSNPData(BinConvert.DoubleToBytes(Phi));
            this.AddSNPData(BinConvert.DoubleToBytes(Omega));
            this.AddSNPData(BinConvert.DoubleToBytes(S0));
            this.AddSNPData(BinConvert.DoubleToBytes(C0));
            this.AddSNPData(BinConvert.DoubleToBytes(Z0));
            // K1 to K7 follow Z0 directly as seven consecutive eight-byte doubles, then come R0,
            // the pixel sizes and the pixel counts, all sent as zero.
            this.AddSNPData(BinConvert.DoubleToBytes(K1));
            this.AddSNPData(BinConvert.DoubleToBytes(K2));
            this.AddSNPData(BinConvert.DoubleToBytes(K3));
            this.AddSNPData(BinConvert.DoubleToBytes(K4));
            this.AddSNPData(BinConvert.DoubleToBytes(K5));
            this.AddSNPData(BinConvert.DoubleToBytes(K6));
            this.AddSNPData(BinConvert.DoubleToBytes(K7));
            /* R0 */
            this.AddSNPData(BinConvert.DoubleToBytes(0));
            /* PixelSizeX  */
            this.AddSNPData(BinConvert.DoubleToBytes(0));
            /* PixelSizeY  */
            this.AddSNPData(BinConvert.DoubleToBytes(0));
            /* PixelCountX */
            this.AddSNPData(BinConvert.UInt32ToBytes(0));
            /* PixelCountY */
            this.AddSNPData(BinConvert.UInt32ToBytes(0));
            /* PixelScale_IR */
            this.AddSNPData(BinConvert.FloatToBytes(PixelScale_IR));


        }
    }

    public class FCamCalibLensPosSet_Res : SNPFIStatusMsg
    {
        public FCamCalibLensPosSet_Res(SNPFIMsg Msg) : base(Msg) { }
    }

    // =================================================================
    // FCamCalibLensPosGet
    // =================================================================
    public class FCamCalibLensPosGet_Req : SNPFIMsg
    {
        /// <param name="LutID">FI_IM_ZFLENSPOS</param>
        public FCamCalibLensPosGet_Req(FI_IM_ZFLENSPOS LutID, T_Status ApplyCameraModeCorrection = T_Status.T_OFF) : this((UInt16)LutID, ApplyCameraModeCorrection) { }
        /// <summary>
        /// The payload is three bytes: the two-byte lookup id, then one byte for
        /// ApplyCameraModeCorrection, which defaults to T_OFF. The overload above takes an
        /// FI_IM_ZFLENSPOS, casts it to UInt16 and forwards here, so both overloads build the same
        /// payload.
        /// </summary>
        public FCamCalibLensPosGet_Req(UInt16 LutID, T_Status ApplyCameraModeCorrection = T_Status.T_OFF) : base(EMsgType.RequestMsg, 1601)
        {
            this.AddSNPData(BinConvert.UInt16ToBytes(LutID));
            this.AddSNPData(new byte[] { (byte)ApplyCameraModeCorrection });
        }


    }

    /// <summary>
    /// All decoding is inherited from FCamCalibGet_Res; this class adds only the constructor.
    /// </summary>
    public class FCamCalibLensPosGet_Res : FCamCalibGet_Res
    {
        public FCamCalibLensPosGet_Res(SNPFIMsg Msg) : base(Msg) { }
    }

    // =================================================================
    // FCamCalibLensPosStore
    // =================================================================
    public class FCamCalibLensPosStore_Req : SNPFIMsg
    {
        /// <summary>
        /// Carries no payload, and the matching response class adds no fields beyond
        /// SNPFIStatusMsg.
        /// </summary>
        public FCamCalibLensPosStore_Req() : base(EMsgType.RequestMsg, 1602) { }
    }

    public class FCamCalibLensPosStore_Res : SNPFIStatusMsg
    {
        public FCamCalibLensPosStore_Res(SNPFIMsg Msg) : base(Msg) { }
    }

    // =================================================================
    // CamCalibChanged
    // =================================================================
    public class CamCalibLensPosChanged_Evt : SNPFIMsg, ISnpEvent
    {
        /// <summary>
        /// Every property below decodes a fixed offset on each read. The layout begins with a
        /// status byte and a two-byte lens-position id, then flags, source, date and temperature.
        /// So the record fields sit at other offsets, and in another order, than in the
        /// FCamCalibLensPosSet_Req payload.
        /// </summary>
        public CamCalibLensPosChanged_Evt(SNPFIMsg Msg) : base(Msg)
        {
        }

        public FI_STATE Status { get => (FI_STATE)Payload[0]; }
        public UInt16 ZFLensPosID { get => BinConvert.BytesToUInt16(Payload, 1); }
        /// <summary>
        /// Flags and Source are four-byte values at offsets 3 and 7. They are cast to their enum
        /// types with no check that the value is defined.
        /// </summary>
        public FI_IM_CCFLAGS Flags { get => (FI_IM_CCFLAGS)BinConvert.BytesToUInt32(Payload, 3); }
        public FI_IM_CCSOURCE Source { get => (FI_IM_CCSOURCE)BinConvert.BytesToUInt32(Payload, 7); }
        public DateTime DateLastModified
        {
            get
            {
                // Reads the same packing that FCamCalibLensPosSet_Req writes: the year from the
                // low 16 bits, the month from bits 16 to 23 and the day from bits 24 to 31.
                UInt32 Temp = BinConvert.BytesToUInt32(Payload, 11);
                DateTime Retval;

                // A zero value returns default(DateTime) without trying to build a date.
                if (Temp != 0)
                    try
                    {
                        // For example, a value whose top bytes are 0x0507 gives day 5 and month 7.
                        // Parts out of range, such as month 0, day 32 or year 0, make the DateTime
                        // constructor throw. The catch turns that into default(DateTime), so an
                        // invalid date and an absent date look the same to callers.
                        Retval = new DateTime((Int32)(Temp & 0xFFFF), (Int32)(Temp >> 16 & 0xFF), (Int32)(Temp >> 24 & 0xFF));
                        return Retval;
                    }
                    catch (Exception) { return default; }
                return default;
            }
        }
        /// <summary>
        /// From here the record runs without length checks up to PixelScale_IR at bytes 231 to 234,
        /// so a complete event payload holds 235 bytes.
        /// </summary>
        public Int32 TempLastModify { get => BinConvert.BytesToInt32(Payload, 15); }
        /// <summary>
        /// Zoom-movement Lens position
        /// </summary>
        public Int16 ZMLensPos { get => BinConvert.BytesToInt16(Payload, 19); }
        /// <summary>
        /// FocalSpot-movement Lens position
        /// </summary>
        public Int16 FSLensPos { get => BinConvert.BytesToInt16(Payload, 21); }
        /// <summary>
        /// The horizontal field of view [°]
        /// </summary>
        public float FoV { get => BinConvert.BytesToFloat(Payload, 23); }
        /// <summary>
        /// The focal distance [m]
        /// </summary>
        public float FocDist { get => BinConvert.BytesToFloat(Payload, 27); }
        /// <summary>
        /// Supported focal distance minimum range [m]
        /// </summary>
        public float FocDistMin { get => BinConvert.BytesToFloat(Payload, 31); }
        /// <summary>
        /// Supported focal distance upper range [m]
        /// </summary>
        public float FocDistMax { get => BinConvert.BytesToFloat(Payload, 35); }
        /// <summary>
        /// X position of center pixel in preview image [% image width]
        /// </summary>
        public float CrossX { get => BinConvert.BytesToFloat(Payload, 39); }
        /// <summary>
        /// Y position of center pixel in preview image [% image width]
        /// </summary>
        public float CrossY { get => BinConvert.BytesToFloat(Payload, 43); }
        /// <summary>
        /// Pixel scale compared to Reference Image [-]
        /// </summary>
        public float PixelScale { get => BinConvert.BytesToFloat(Payload, 47); }

        // CalibCore

        /// <summary>
        /// Camera controller: Refer to camera controller type
        /// </summary>
        public int C { get => BinConvert.BytesToInt32(Payload, 51); }
        /// <summary>
        /// Image sensor: Refer to image sensor type
        /// </summary>
        public int I { get => BinConvert.BytesToInt32(Payload, 55); }
        /// <summary>
        /// Optics: Refer to camera objective type.
        /// </summary>
        public int K { get => BinConvert.BytesToInt32(Payload, 59); }
        /// <summary>
        /// MK sits at byte 63, between K and X0, and the Set request always sends it as zero.
        /// </summary>
        public double MK { get => BinConvert.BytesToDouble(Payload, 63); }
        /// <summary>
        /// X0 [pixel] Inner orientation
        /// </summary>
        public double X0 { get => BinConvert.BytesToDouble(Payload, 71); }
        /// <summary>
        /// Y0 [pixel] Inner orientation
        /// </summary>
        public double Y0 { get => BinConvert.BytesToDouble(Payload, 79); }
        /// <summary>
        /// k0 [pixel] Inner orientation
        /// </summary>
        public double CK { get => BinConvert.BytesToDouble(Payload, 87); }
        /// <summary>
        /// Kappa [rad] Outer orientation [rotation around X]
        /// </summary>
        public double Kappa { get => BinConvert.BytesToDouble(Payload, 95); }
        /// <summary>
        /// Phi [rad] Outer orientation [rotation around Y]
        /// </summary>
        public double Phi { get => BinConvert.BytesToDouble(Payload, 103); }
        /// <summary>
        /// Omega [rad] Outer orientation [rotation around Z]
        /// </summary>
        public double Omega { get => BinConvert.BytesToDouble(Payload, 111); }
        /// <summary>
        /// S0 [mm/step] Inner orientation [scale factor]
        /// </summary>
        public double S0 { get => BinConvert.BytesToDouble(Payload, 119); }
        /// <summary>
        /// C0 Inner orientation [rotation factor]
        /// </summary>
        public double C0 { get => BinConvert.BytesToDouble(Payload, 127); }
        /// <summary>
        /// Z0 [mm] Outer orientation
        /// </summary>
        public double Z0 { get => BinConvert.BytesToDouble(Payload, 135); }
        /// <summary>
        /// K1 to K7 are seven consecutive doubles covering bytes 143 to 198, followed by R0 at byte
        /// 199.
        /// </summary>
        public double K1 { get => BinConvert.BytesToDouble(Payload, 143); }
        public double K2 { get => BinConvert.BytesToDouble(Payload, 151); }
        public double K3 { get => BinConvert.BytesToDouble(Payload, 159); }
        public double K4 { get => BinConvert.BytesToDouble(Payload, 167); }
        public double K5 { get => BinConvert.BytesToDouble(Payload, 175); }
        public double K6 { get => BinConvert.BytesToDouble(Payload, 183); }
        public double K7 { get => BinConvert.BytesToDouble(Payload, 191); }
        /// <summary>
        /// R0 is also filled with zero by FCamCalibLensPosSet_Req, so a record written through that
        /// request reads back 0 here.
        /// </summary>
        public double R0 { get => BinConvert.BytesToDouble(Payload, 199); }
        /// <summary>
        /// PixelSizeX [mm] Image sensor:   Pixel size in X-Direction.
        /// </summary>
        public double PixelSizeX { get => BinConvert.BytesToDouble(Payload, 207); }
        /// <summary>
        ///  PixelSizeY [mm] Image sensor: Pixel size in Y-Direction.
        /// </summary>
        public double PixelSizeY { get => BinConvert.BytesToDouble(Payload, 215); }
        /// <summary>
        /// Image sensor: Pixel count in X-Direction.
        /// </summary>
        public UInt32 PixelCountX { get => BinConvert.BytesToUInt32(Payload, 223); }
        /// <summary>
        /// Image sensor: Pixel count in Y-Direction.
        /// </summary>
        public UInt32 PixelCountY { get => BinConvert.BytesToUInt32(Payload, 227); }
        /// <summary>
        /// Pixel scale of IR camera compared to primary camera [-]
        /// </summary>
        public float PixelScale_IR { get => BinConvert.BytesToFloat(Payload, 231); }
    }
}
