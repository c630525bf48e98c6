/*
 * Defines the request, response and event messages that this wrapper exchanges with an instrument
 * module over SNP. Each request class passes the same message-type value and its own code to the
 * SNPFIMsg base constructor, then builds its payload by appending BinConvert-encoded fields with
 * AddSNPData, so the order of those calls fixes the byte layout on the wire. Response and event
 * classes are copy-constructed from a received SNPFIMsg and decode Payload at fixed byte offsets
 * each time a property is read, with byte 0 read as an FI_STATE status in most of them. A few
 * getters return defaults when the payload is shorter than their field needs, and
 * HurricaneIdleData_Evt rejects short payloads in its constructor.
 */
using System;
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// Request of Set LENSPOS-LUT-Status procedure
    /// </summary>
    public class FCamCalibLensPosSetStatus_Req : SNPMasterMCPP.SNPFIMsg
    {
        /// <summary>
        /// Members are sent as a single byte, so every value, including LUT_OTHER at 10, has to
        /// stay below 256 to survive the cast.
        /// </summary>
        public enum F_CAMCALIB_LENSPOS_SET_STATUS_LUT : int
        {
            LUT_PROD = 0,
            LUT_USER = 1,
            LUT_SERV = 2,
            LUT_OTHER = 10
        };

        /// <summary>
        /// Construction of FCamCalibLensPosSetStatus_Req
        /// </summary>
        public FCamCalibLensPosSetStatus_Req(F_CAMCALIB_LENSPOS_SET_STATUS_LUT LUT, string LUTFILE_ID,
            DateTime LUTFILE_UPLOADTIME ) : base((SNPMasterMCPP.SNPFIMsg.EMsgType)0x4000, 0x0647)
        {
            // The LUT selector is the first payload byte, ahead of the file id and the upload
            // stamp.
            byte[] arr = new byte[1];

            arr[0] = (byte)LUT;        
            AddSNPData( arr );
           
            // The file id is encoded by BinConvert.String30ToBytes and appended directly after the
            // selector byte.
            AddSNPData( BinConvert.String30ToBytes( LUTFILE_ID ) );
            // Packs the day into the top byte, the month into the next byte and the year into the
            // low 16 bits; for 15 March 2021 this gives 0x0F000000 | 0x00030000 | 0x07E5 =
            // 0x0F0307E5. The time of day is not carried.
            uint uiTimeStamp = (uint)LUTFILE_UPLOADTIME.Day << 24 | (uint)LUTFILE_UPLOADTIME.Month << 16 |
                (uint)(LUTFILE_UPLOADTIME.Year >> 0);
            // The four-byte stamp is appended last, so the payload reads selector, id, stamp.
            AddSNPData( BinConvert.UInt32ToBytes( uiTimeStamp ) );
        }
    }

    /// <summary>
    /// Response of Set LENSPOS-LUT-Status procedure
    /// </summary>
    public class FCamCalibLensPosSetStatus_Res : SNPFIStatusMsg
    {
        /// <summary>
        /// Adds no members; status decoding is inherited from SNPFIStatusMsg.
        /// </summary>
        public FCamCalibLensPosSetStatus_Res( SNPMasterMCPP.SNPFIMsg Msg ) : base( Msg )
        {
        }
    }

    /// <summary>
    /// Request of Set Plummet Mode procedure
    /// </summary>
    public class FPlummetMode_Req : SNPMasterMCPP.SNPFIMsg
    {
        /// <summary>
        /// The mode is sent as a four-byte unsigned value, the same width that the Mode getters of
        /// the response and of PlummetCompleted_Evt read back at offset 1.
        /// </summary>
        public FPlummetMode_Req( F_HUR_PLUMMET_MODE pPlummetMode ) : base( (SNPMasterMCPP.SNPFIMsg.EMsgType)0x4000, 0x06B8 )
        {
            AddSNPData( BinConvert.UInt32ToBytes( (uint)pPlummetMode ) );
        }
    }

    /// <summary>
    /// Response of Set Plummet Mode procedure
    /// </summary>
    public class FPlummetMode_Res : SNPFIStatusMsg
    {
        public FPlummetMode_Res( SNPMasterMCPP.SNPFIMsg Msg ) : base( Msg )
        {
        }

        /// <summary>
        /// Plummet mode
        /// </summary>
        public F_HUR_PLUMMET_MODE Mode
        {
            // Reads four bytes at offsets 1 to 4, so the payload needs at least 5 bytes. A C# enum
            // cast does not check its range, so an unknown code comes back as an undefined enum
            // value rather than an error.
            get
            {
                // Status starts a position 0, Mode starts at position 1
                return (F_HUR_PLUMMET_MODE)BinConvert.BytesToUInt32( this.Payload, 1 );
            }
        }
    }

    /// <summary>
    /// Event of Plummet procedure
    /// </summary>
    public class PlummetCompleted_Evt : SNPMasterMCPP.SNPFIMsg, ISnpEvent
    {
        /// <summary>
        /// Construction of PlummetCompleted_Evt (copy construction)
        /// </summary>
        public PlummetCompleted_Evt( SNPMasterMCPP.SNPFIMsg Msg ) : base( Msg )
        {
        }

        /// <summary>
        /// Status of plummet
        /// </summary>
        public FI_STATE Status
        {
            // The status byte opens the event layout: mode at 1–4, tilt status at 5, angles at 6
            // and 10, tilts at 14 and 18, height flag at 22, height at 23, ratio at 27 and
            // timestamp at 31, which is 35 bytes in all.
            get { return (FI_STATE)Payload[0]; }
        }

        /// <summary>
        /// plummet mode
        /// </summary>
        public F_HUR_PLUMMET_MODE Mode
        {
            get
            {
                // Status starts a position 0, Mode starts at position 1
                return (F_HUR_PLUMMET_MODE)BinConvert.BytesToUInt32( this.Payload, 1 );
            }
        }

        /// <summary>
        /// Tilt status
        /// </summary>
        public TILT_STATUS TiltStatus
        {
            // The tilt status is a single byte that sits right after the four-byte mode.
            get { return (TILT_STATUS)Payload[5]; }
        }

        /// <summary>
        /// Horizontal angle
        /// </summary>
        public uint HAngle
        {
            // Returned as the raw unsigned value; no unit conversion is done here.
            get { return BinConvert.BytesToUInt32( Payload, 6 ); }
        }

        /// <summary>
        /// Vertical angle
        /// </summary>
        public uint VAngle
        {
            get { return BinConvert.BytesToUInt32( Payload, 10 ); }
        }

        /// <summary>
        /// X-Tilt
        /// </summary>
        public int XTilt
        {
            // Tilts are decoded as signed integers, unlike the unsigned angles before them.
            get { return BinConvert.BytesToInt32( Payload, 14 ); }
        }

        /// <summary>
        /// Y-Tilt
        /// </summary>
        public int YTilt
        {
            get { return BinConvert.BytesToInt32( Payload, 18 ); }
        }

        /// <summary>
        /// Height valid
        /// </summary>
        public bool HeightValid
        {
            // Only a byte of exactly 0x01 yields true; 0x00, 0xFF and any other value yield false.
            get { return Payload[22] == 0x01; }
        }

        /// <summary>
        /// Instrument height
        /// </summary>
        public int InstrHeight
        {
            // Decoded whatever HeightValid says, so callers check the flag before using this
            // value.
            get
            {
                return BinConvert.BytesToInt32( Payload, 23 );
            }
        }

        /// <summary>
        /// Sig/Ref ratio
        /// </summary>
        public int SigRefRatio
        {
            get
            {
                return BinConvert.BytesToInt32(Payload, 27);
            }
        }

        /// <summary>
        /// The last field occupies bytes 31 to 34.
        /// </summary>
        public uint Timestamp
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 31);
            }
        }


        /// <summary>
        /// ToString method
        /// </summary>
        public override string ToString()
        {
            // Builds the text from the properties, so each field is decoded again from Payload on
            // every call. Mode is not part of this text.
            return string.Format( "PlummetCompleted_Evt - Status: {0}, TiltStatus: {1}, HAngle: {2}, VAngle: {3}, XTilt: {4}, YTilt: {5}, HeightValid: {6}, InstrHeight: {7}, SigRefRatio: {8}, Timestamp: {9}",
                Status, TiltStatus, HAngle, VAngle, XTilt, YTilt, HeightValid, InstrHeight, SigRefRatio, Timestamp );
        }
    }

    /// <summary>
    /// Request of Start Measure procedure
    /// </summary>
    public class FStartMeasure_Req : SNPMasterMCPP.SNPFIMsg
    {
        /// <summary>
        /// Construction of FStartMeasure_Req
        /// </summary>
        public FStartMeasure_Req( F_START_MEASURE_TYPE MeasureType ) :
            base(( SNPMasterMCPP.SNPFIMsg.EMsgType ) 0x4000, 0x05fa )
        {
            // The measure type is truncated to one byte, which is the whole payload.
            AddSNPData( new byte[] { ( byte ) MeasureType } );
        }
    }

    /// <summary>
    /// Response of Start Measure procedure
    /// </summary>
    public class FStartMeasure_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Construction of FStartMeasure_Res (copy construction)
        /// </summary>
        public FStartMeasure_Res( SNPMasterMCPP.SNPFIMsg Msg ) : base( Msg )
        {
        }
        /// <summary>
        /// This response derives from SNPFIMsg directly and decodes its own status from byte 0.
        /// </summary>
        public FI_STATE Status
        {
            get { return ( FI_STATE ) Payload[ 0 ]; }
        }
    }

    /// <summary>
    /// Event of Measure procedure
    /// </summary>
    public class MeasureCompleted_Evt : SNPMasterMCPP.SNPFIMsg, ISnpEvent
    {
        /// <summary>
        /// Construction of MeasureCompleted_Evt (copy construction)
        /// </summary>
        public MeasureCompleted_Evt(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
}
        /// <summary>
        /// Layout: status at 0, tilt status at 1, angles at 2 and 6, tilts at 10 and 14, distance
        /// flag at 18, distance at 19. The ratio, target status and timestamp that follow are read
        /// only when the payload is long enough.
        /// </summary>
        public FI_STATE Status
        {
            get { return (FI_STATE)Payload[0]; }
        }

        /// <summary>
        /// Tilt status
        /// </summary>
        public TILT_STATUS TiltStatus
        {
            get { return (TILT_STATUS)Payload[1]; }
        }

        /// <summary>
        /// Horizontal angle
        /// </summary>
        public uint HAngle
        {
            get { return BinConvert.BytesToUInt32(Payload, 2); }
        }

        /// <summary>
        /// Vertical angle
        /// </summary>
        public uint VAngle
        {
            get { return BinConvert.BytesToUInt32(Payload, 6); }
        }

        /// <summary>
        /// X-Tilt
        /// </summary>
        public int XTilt
        {
            get { return BinConvert.BytesToInt32(Payload, 10); }
        }

        /// <summary>
        /// Y-Tilt
        /// </summary>
        public int YTilt
        {
            get { return BinConvert.BytesToInt32(Payload, 14); }
        }

        /// <summary>
        /// Distance valid
        /// </summary>
        public bool DistanceValid
        {
            // Only 0x01 counts as valid; any other byte gives false.
            get { return Payload[18] == 0x01; }
        }

        /// <summary>
        /// Stays null until the Distance setter runs. The setter takes a plain int, so once a value
        /// is stored it cannot be cleared for the life of this object.
        /// </summary>
        private int? _OverrideDistance;

        /// <summary>
        /// Distance
        /// </summary>
        public int Distance
        {
            // Returns the override when one is stored and otherwise decodes four bytes at offset
            // 19. Payload is never written, so an override hides the measured value without
            // changing the message itself.
            get
            {
                if (!_OverrideDistance.HasValue)
                {
                    return BinConvert.BytesToInt32(Payload, 19);
                }
                else
                {
                    return _OverrideDistance.Value;
                }
            }
            set
            {
                // ToString reads Distance, so a stored override also shows up in the logged text.
                _OverrideDistance = value;
            }
        }

        /// <summary>
        /// Sig/Ref ratio
        /// </summary>
        public int SigRefRatio
        {
            get
            {
                // A payload of 23 bytes or fewer gives 0 instead of a decoded ratio; for example,
                // a 23-byte payload returns 0, while a 24-byte one is decoded from offset 23.
                if (Payload.Length >= 24)
                {
                    return BinConvert.BytesToInt32(Payload, 23);
                }
                else
                {
                    return 0;
                }
            }
        }

        public TARGET_STATUS TargetStatus
        {
            get
            {
                // Needs at least 28 bytes to reach offset 27. Shorter payloads report
                // TARGET_UNLOCKED, so a missing field reads the same as a target that is not
                // locked.
                if (this.Payload.Length >= 28)
                {
                    return (TARGET_STATUS)Payload[27];
                }
                else
                {
                    return TARGET_STATUS.TARGET_UNLOCKED;
                }
            }
        }

        public uint Timestamp
        {
            get
            {
                // Returns 0 when the payload is shorter than 29 bytes; otherwise it reads four
                // bytes from offset 28.
                if (Payload.Length >= 29)
                {
                    return BinConvert.BytesToUInt32(Payload, 28);
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// ToString method
        /// </summary>
        public override string ToString()
        {
            // Includes DistanceValid and TargetStatus, which PlummetCompleted_Evt does not have.
            return string.Format( "MeasureCompleted_Evt - Status: {0}, TiltStatus: {1}, HAngle: {2}, VAngle: {3}, XTilt: {4}, YTilt: {5}, DistanceValid: {6}, Distance: {7}, SigRefRatio: {8}, Target: {9}, Timestamp: {10}",
                Status, TiltStatus, HAngle, VAngle, XTilt, YTilt, DistanceValid, Distance, SigRefRatio, TargetStatus, Timestamp );
        }
    }

    /// <summary>
    /// Request of Set Instrument Mode procedure
    /// </summary>
    public class FSetInstrumentMode_Req : SNPMasterMCPP.SNPFIMsg
    {
        /// <summary>
        /// Construction of FSetInstrumentMode_Req
        /// </summary>
        public FSetInstrumentMode_Req( F_SET_INSTRUMENT_MODE_WORKINGMODE WorkingMode, F_SET_INSTRUMENT_MODE_MEASURINGMODE MeasuringMode,
                F_SET_INSTRUMENT_MODE_TARGETMODE TargetMode, UInt32 TargetSize = 25 ) :
        base( ( SNPMasterMCPP.SNPFIMsg.EMsgType )0x4000, 0x05fb )
        {
            // The three mode bytes go in the order working, measuring, target.
            // HurricaneIdleData_Evt reports measuring mode before working mode, so keep the two
            // orders apart when mapping fields.
            AddSNPData( new byte[] { ( byte ) WorkingMode } );
            AddSNPData( new byte[] { ( byte ) MeasuringMode } );
            AddSNPData( new byte[] { ( byte ) TargetMode } );
            // The target size is four bytes and defaults to 25 when the caller omits it, giving a
            // 7-byte payload in all.
            AddSNPData( BinConvert.UInt32ToBytes( (UInt32)TargetSize ) );
        }
    }
    
    /// <summary>
    /// Response of Set Instrument Mode procedure
    /// </summary>
    public class FSetInstrumentMode_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Construction of FSetInstrumentMode_Res (copy construction)
        /// </summary>
        public FSetInstrumentMode_Res( SNPMasterMCPP.SNPFIMsg Msg ) : base( Msg )
        {
        }
        /// <summary>
        /// Only the status byte is decoded from this response.
        /// </summary>
        public FI_STATE Status
        {
            get { return ( FI_STATE )Payload[ 0 ]; }
        }
    }
    /// <summary>
    /// Event of Set Instrument Mode procedure
    /// </summary>
    public class SetInstrumentModeCompleted_Evt : SNPMasterMCPP.SNPFIMsg, ISnpEvent
    {
        /// <summary>
        /// Construction of SetInstrumentModeCompleted_Evt (copy construction)
        /// </summary>
        public SetInstrumentModeCompleted_Evt( SNPMasterMCPP.SNPFIMsg Msg ) : base( Msg )
        {
        }
        /// <summary>
        /// Only the status at byte 0 is decoded from this event.
        /// </summary>
        public FI_STATE Status
        {
            get { return ( FI_STATE )Payload[ 0 ]; }
        }
    }


    /// <summary>
    /// Request of Set Vestrachutz Protection On-Off procedure
    /// </summary>
    public class FSetVestProtectionOnOff_Req: SNPMasterMCPP.SNPFIMsg
    {
        /// <summary>
        /// Construction of FSetVestProtectionOnOff_Req
        /// </summary>
        public FSetVestProtectionOnOff_Req(bool VestProtOn)
            : base((SNPMasterMCPP.SNPFIMsg.EMsgType)0x4000, 0x05f2)
        {
            // true is sent as 1 and false as 0, in a single byte.
            AddSNPData(new byte[] { (byte)(VestProtOn ? 1 : 0) });
        }
    }

    /// <summary>
    /// Response of Set Vestrachutz Protection On-Off procedure
    /// </summary>
    public class FSetVestProtectionOnOff_Res: SNPMasterMCPP.SNPFIMsg
    {
        public FSetVestProtectionOnOff_Res(SNPMasterMCPP.SNPFIMsg Msg)
            : base(Msg)
        {
        }
        /// <summary>
        /// Derives from SNPFIMsg directly, so the status is read here from byte 0.
        /// </summary>
        public FI_STATE Status
        {
            get { return (FI_STATE)Payload[0]; }
        }
    }



    /// <summary>
    /// Event of Idle Data (Hurricane) procedure
    /// </summary>
    public class HurricaneIdleData_Evt : IdleData_Evt
    {
        /// <summary>
        /// All six properties in this class index from this base. Changing it moves every one of
        /// them together.
        /// </summary>
        const int PayloadBase = 54; // number of bytes before Target Status

        /// <summary>
        /// Construction of HurricaneIdleData_Evt (copy construction)
        /// </summary>
        public HurricaneIdleData_Evt( SNPMasterMCPP.SNPFIMsg Msg ) : base( Msg )
        {
            // The last byte read is AFocusStatus at 54 + 8 = 62, so 63 bytes are needed. A shorter
            // payload throws at construction instead of failing later inside a getter.
            if( Payload.Length < 63 )
            {
                throw new System.InvalidCastException("Payload length of idle data invalid.");
            }
        }


        public TARGET_STATUS TargetStatus
        {
            get
            {
                // Target status is the byte at offset 54.
                return (TARGET_STATUS)Payload[PayloadBase];
            }
        }

        public F_SET_INSTRUMENT_MODE_MEASURINGMODE MeasuringMode
        {
            // Measuring mode is at 55 and working mode at 56, the reverse of the order in
            // FSetInstrumentMode_Req.
            get { return ( F_SET_INSTRUMENT_MODE_MEASURINGMODE )Payload[ PayloadBase + 1 ];}
        }

        public F_SET_INSTRUMENT_MODE_WORKINGMODE WorkingMode
        {
            get { return ( F_SET_INSTRUMENT_MODE_WORKINGMODE )Payload[ PayloadBase + 2 ];}
        }

        public F_SET_INSTRUMENT_MODE_TARGETMODE TargetMode
        {
            get { return ( F_SET_INSTRUMENT_MODE_TARGETMODE )Payload[ PayloadBase + 3 ];}
        }

        /// <summary>
        /// Overrides the base TargetSize with four bytes read from 58 to 61.
        /// </summary>
        public override uint TargetSize
        {
            get { return( BinConvert.BytesToUInt32( Payload, PayloadBase + 4 ) ); }
        }

        /// <summary>
        /// Returned as the raw byte at offset 62, with no enum mapping.
        /// </summary>
        public byte AFocusStatus
        {
            get { return( Payload[ PayloadBase + 8 ] ); }
        }
    }


    /// <summary>
    /// Event of Tilt-Validator procedure
    /// </summary>
    public class TiltValidatorData_Evt : SNPMasterMCPP.SNPFIMsg, ISnpEvent
    {
        /// <summary>
        /// Construction of TiltValidatorData_Evt (copy construction)
        /// </summary>
        public TiltValidatorData_Evt(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
}
        /// <summary>
        /// The header is a status byte followed by a four-byte float temperature at 1 to 4, so the
        /// raw records begin at offset 5.
        /// </summary>
        public FI_STATE Status
        {
            get { return (FI_STATE)Payload[0]; }
        }

        public float Temp
        {
            get { return BinConvert.BytesToFloat(Payload, 1); }
        }

        /// <summary>
        /// Mirrors one 21-byte wire record: a 4-byte angle, a 1-byte state and two 8-byte doubles.
        /// </summary>
        public struct STiltValidatorRaw
        {
            public Int32 HAngle;
            public FI_STATE MEMS_A_State;
            public double MEMS_A_ValueX;
            public double MEMS_A_ValueY;
        }


        public STiltValidatorRaw[] Raw
        {
            get
            {
                // Six records with a stride of 21 starting at offset 5, covering bytes 5 to 130. A
                // new array is decoded on every access, so read it once when several records are
                // needed, as ToString does.
                STiltValidatorRaw[] A = new STiltValidatorRaw[6];
                for (int i = 0; i < 6; i++)
                {
                    // For i = 2, the record starts at 5 + 42 = 47: angle at 47, state at 51, X at
                    // 52 and Y at 60.
                    A[i].HAngle = BinConvert.BytesToInt32(Payload, 5 + i*21 + 0);
                    A[i].MEMS_A_State = (FI_STATE)Payload[5 + i*21 + 4];
                    A[i].MEMS_A_ValueX = BinConvert.BytesToDouble(Payload, 5 + i*21 + 5);
                    A[i].MEMS_A_ValueY = BinConvert.BytesToDouble(Payload, 5 + i*21 + 13);
                }
                return A;
            }
        }

        public double a0_x
        {
            get
            {
                // The coefficients start at 5 + 6*21 = 131, right after the six records. The ten
                // doubles go in 8-byte steps: the x set at 131 to 170, then the y set at 171 to
                // 210.
                return BinConvert.BytesToDouble(Payload, 5 + 6*21+ 0);
            }
        }

        public double A1_x
        {
            get
            {
                return BinConvert.BytesToDouble(Payload, 5 + 6*21 + 8);
            }
        }

        public double A2_x
        {
            get
            {
                return BinConvert.BytesToDouble(Payload, 5 + 6*21 + 16);
            }
        }

        public double phi1_x
        {
            get
            {
                return BinConvert.BytesToDouble(Payload, 5 + 6*21 + 24);
            }
        }

        public double phi2_x
        {
            get
            {
                return BinConvert.BytesToDouble(Payload, 5 + 6*21 + 32);
            }
        }

        /// <summary>
        /// The y coefficients repeat the x order (a0, A1, A2, phi1, phi2), starting 40 bytes later
        /// at 171.
        /// </summary>
        public double a0_y
        {
            get
            {
                return BinConvert.BytesToDouble(Payload, 5 + 6*21 + 40);
            }
        }

        public double A1_y
        {
            get
            {
                return BinConvert.BytesToDouble(Payload, 5 + 6*21 + 48);
            }
        }

        public double A2_y
        {
            get
            {
                return BinConvert.BytesToDouble(Payload, 5 + 6*21 + 56);
            }
        }

        public double phi1_y
        {
            get
            {
                return BinConvert.BytesToDouble(Payload, 5 + 6*21 + 64);
            }
        }

        public double phi2_y
        {
            get
            {
                return BinConvert.BytesToDouble(Payload, 5 + 6*21 + 72);
            }
        }

        public double dphiX
        {
            get
            {
                // Reads the double at offset 211, right after the last y coefficient (131 + 72 +
                // 8), only when the payload is longer than 212 bytes. A payload of exactly 212
                // bytes therefore returns 0.
                if (Payload.Length > 132+80)
                {
                    return BinConvert.BytesToDouble(Payload, 5 + 6 * 21 + 80);
                }
                return 0;
            }
        }



        /// <summary>
        /// ToString method
        /// </summary>
        public override string ToString()
        {
            // Builds a multi-line string with "\n" separators: a header line, six record lines,
            // then one line of x coefficients and one line of y coefficients.
            string A = "";
            A += string.Format( "EV_TILT_VALIDATOR_DATA Status: {0}, Temp: {1}\n", Status, Temp);

            // Raw is read once, so the six records are decoded a single time for the loop.
            STiltValidatorRaw[] B = Raw;
            for (int i = 0; i < 6; i++)
            {
                A += string.Format("Raw[{0}] HA: {1}, State: {2}, ValX: {3:0000.00}, ValY: {4:0000.00}, \n",
                    i, B[i].HAngle, B[i].MEMS_A_State, B[i].MEMS_A_ValueX, B[i].MEMS_A_ValueY);
            }

            // dphiX appears only on the x line; the y line has no counterpart.
            A += string.Format("X a0: {0:0000.000}, A1: {1:0000.000}, A2: {2:0000.000}, phi1: {3:0000.000}, phi2: {4:0000.000},   dphiX: {5:0000.000} \n",
                a0_x, A1_x, A2_x, phi1_x, phi2_x, dphiX );
            A += string.Format("Y a0: {0:0000.000}, A1: {1:0000.000}, A2: {2:0000.000}, phi1: {3:0000.000}, phi2: {4:0000.000}\n",
                a0_y, A1_y, A2_y, phi1_y, phi2_y);
            return A;
        }
    }


    /// <summary>
    /// Event of Tilt-Validatormeasurement
    /// </summary>
    public class TiltValidatorMeasurementData_Evt : SNPMasterMCPP.SNPFIMsg, ISnpEvent
    {
        /// <summary>
        /// Construction of TiltValidatorMeasurementData_Evt (copy construction)
        /// </summary>
        public TiltValidatorMeasurementData_Evt(SNPMasterMCPP.SNPFIMsg Msg)
            : base(Msg)
        {
        }
        /// <summary>
        /// Status at 0 and a float temperature at 1 to 4; the measurement fields start at offset 5.
        /// </summary>
        public FI_STATE Status
        {
            get { return (FI_STATE)Payload[0]; }
        }

        public float Temp
        {
            get { return BinConvert.BytesToFloat(Payload, 1); }
        }

        /// <summary>
        /// A two-byte counter at 5 to 6, followed by a four-byte angle at 7, so the doubles begin
        /// at 11.
        /// </summary>
        public Int16 ICount
        {
            get { return BinConvert.BytesToInt16(Payload, 5 + 0); }
        }

        public Int32 HAngle
        {
            get { return BinConvert.BytesToInt32(Payload, 5 + 2); }
        }

        /// <summary>
        /// The doubles run in 8-byte steps from offset 11: value, diff and dev for X, then the same
        /// three for Y, then dphi, dTilt and the four NewTilt values. The last ends at byte 106, so
        /// the full layout is 107 bytes.
        /// </summary>
        public double MEMS_A_ValueX
        {
            get { return BinConvert.BytesToDouble(Payload, 5 + 6); }
        }

        public double MEMS_A_DiffX
        {
            get { return BinConvert.BytesToDouble(Payload, 5 + 14); }
        }

        public double MEMS_A_DevX
        {
            get { return BinConvert.BytesToDouble(Payload, 5 + 22); }
        }

        public double MEMS_A_ValueY
        {
            get { return BinConvert.BytesToDouble(Payload, 5 + 30); }
        }

        public double MEMS_A_DiffY
        {
            get { return BinConvert.BytesToDouble(Payload, 5 + 38); }
        }

        public double MEMS_A_DevY
        {
            get { return BinConvert.BytesToDouble(Payload, 5 + 46); }
        }

        public double dphi
        {
            get { return BinConvert.BytesToDouble(Payload, 5 + 54); }
        }

        public double dTilt
        {
            get { return BinConvert.BytesToDouble(Payload, 5 + 62); }
        }


        /// <summary>
        /// The NewTilt group begins at offset 75, after dTilt at 67.
        /// </summary>
        public double NewTiltX
        {
            get { return BinConvert.BytesToDouble(Payload, 5 + 70); }
        }

        public double NewTiltY
        {
            get { return BinConvert.BytesToDouble(Payload, 5 + 78); }
        }

        public double NewTiltTilt
        {
            get { return BinConvert.BytesToDouble(Payload, 5 + 86); }
        }

        public double NewTiltPha
        {
            get { return BinConvert.BytesToDouble(Payload, 5 + 94); }
        }
    }
	
    /// <summary>
    /// Request of Set Relaxed Watchdogs
    /// </summary>
    public class FHURSetRelaxedWatchdogs_Req : SNPMasterMCPP.SNPFIMsg
    {
        /// <summary>
        /// Construction of FHURSetRelaxedWatchdogs_Req
        /// </summary>
        public FHURSetRelaxedWatchdogs_Req( F_RELAXED_WATCHDOGS_WATCHDOGMODE RelaxedWatchdogMode ) : base( ( EMsgType )0x4000, 0x060F )
        {
            // The watchdog mode is sent as a single byte, which is the whole payload.
            AddSNPData( new byte[] { ( byte )RelaxedWatchdogMode } );
        }
    }

    /// <summary>
    /// Response of Set Relaxed Watchdogs
    /// </summary>
    public class FHURSetRelaxedWatchdogs_Res : SNPFIStatusMsg
    {
        /// <summary>
        /// Only the inherited status is decoded from this response.
        /// </summary>
        public FHURSetRelaxedWatchdogs_Res( SNPMasterMCPP.SNPFIMsg Msg ) : base( Msg )
        {
        }
    }
	
    /// <summary>
    /// Request of Get Relaxed Watchdogs
    /// </summary>
    public class FHUGGetRelaxedWatchdogs_Req : SNPMasterMCPP.SNPFIMsg
    {
        /// <summary>
        /// Construction of FHUGGetRelaxedWatchdogs_Req
        /// </summary>
        public FHUGGetRelaxedWatchdogs_Req() : base( ( EMsgType )0x4000, 0x0610 )
        {
        }
    }

    /// <summary>
    /// Response of Get Relaxed Watchdogs
    /// </summary>
    public class FHURGetRelaxedWatchdogs_Res : SNPFIStatusMsg
    {
        public FHURGetRelaxedWatchdogs_Res( SNPMasterMCPP.SNPFIMsg Msg ) : base( Msg )
        {
        }
        public F_RELAXED_WATCHDOGS_WATCHDOGMODE WatchdogMode
        {
            get
            {
                // The mode is the one byte after the status. A status-only payload of 1 byte
                // reports WDMODE_NORMAL instead of failing.
                if( Payload.Length >= 2 )
                    return ( F_RELAXED_WATCHDOGS_WATCHDOGMODE )( Payload[1] );
                else
                    return F_RELAXED_WATCHDOGS_WATCHDOGMODE.WDMODE_NORMAL;
            }
        }
    }

    /// Time and Temperature correction

    /// Request of Get MemsA Temperature Correction
    public class FHURGetMEMSATempCorr_Req : SNPMasterMCPP.SNPFIMsg
    {
        /// Construction of FHURGetMEMSATempCorr_Req
        public FHURGetMEMSATempCorr_Req() : base((EMsgType) 0x4000, 0x06AE)
        {
        }
    }

    /// Response of Get MemsA Temperature Correction
    public class FHURGetMEMSATempCorr_Res : SNPFIStatusMsg
    {
        public FHURGetMEMSATempCorr_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }

        /// <summary>
        /// Six floats at offsets 1, 5, 9, 13, 17 and 21: the X offset, linear and quadratic terms,
        /// then the same three for Y. This is the order in which FHURSetMEMSATempCorr_Req sends
        /// them.
        /// </summary>
        public float X_TKORR_OFF
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, 1 + 0);
            }
        }

        public float X_TKORR_LIN
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, 1 + 4);
            }
        }

        public float X_TKORR_QUAD
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, 1 + 8);
            }
        }

        public float Y_TKORR_OFF
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, 1 + 12);
            }
        }

        public float Y_TKORR_LIN
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, 1 + 16);
            }
        }

        public float Y_TKORR_QUAD
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, 1 + 20);
            }
        }
    }

    /// Request of Set MemsA Temperature Correction
    public class FHURSetMEMSATempCorr_Req : SNPMasterMCPP.SNPFIMsg
    {
        public FHURSetMEMSATempCorr_Req(bool bStore, float X_TKORR_OFF, float X_TKORR_LIN, float X_TKORR_QUAD, 
            float Y_TKORR_OFF, float Y_TKORR_LIN, float Y_TKORR_QUAD ) : base((EMsgType) 0x4000, 0x06AF)
        {
            // The first byte is the store flag (1 or 0), in the position that the status byte
            // takes in the get response.
            AddSNPData(new byte[] { (byte)(bStore ? 1 : 0) });

            // The floats are appended in the same order as the get response offsets, giving a
            // payload of 25 bytes.
            AddSNPData(BinConvert.FloatToBytes(X_TKORR_OFF));
            AddSNPData(BinConvert.FloatToBytes(X_TKORR_LIN));
            AddSNPData(BinConvert.FloatToBytes(X_TKORR_QUAD));

            AddSNPData(BinConvert.FloatToBytes(Y_TKORR_OFF));
            AddSNPData(BinConvert.FloatToBytes(Y_TKORR_LIN));
            AddSNPData(BinConvert.FloatToBytes(Y_TKORR_QUAD));
        }
    }

    /// Response of Set MemsA Temperature Correction
    public class FHURSetMEMSATempCorr_Res : SNPFIStatusMsg
    {
        public FHURSetMEMSATempCorr_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }
    }
	

    /// Request of Get MemsTemperatur Average Temperatur
    public class FHURGetMEMSTAvgTemp_Req : SNPMasterMCPP.SNPFIMsg
    {
        /// Construction of FHURGetMEMSTAvgTemp_Req
        public FHURGetMEMSTAvgTemp_Req() : base((EMsgType)0x4000, 0x06B3)
        {
        }
    }

    /// Response of Get MemsTemp Average Temperatur
    public class FHURGetMEMSTAvgTemp_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Derives from SNPFIMsg directly and decodes its own status byte.
        /// </summary>
        public FHURGetMEMSTAvgTemp_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }

        public FI_STATE Status
        {
            get { return (FI_STATE)Payload[0]; }
        }

        public float TempMems
        {
            get
            {
                // The averaged temperature is a four-byte float right after the status byte.
                return BinConvert.BytesToFloat(Payload, 1 + 0);
            }
        }

    }


    /// <summary>
    /// Request of Get Configuration
    /// </summary>
    public class FGet_CMB_Configuration_Req : SNPMasterMCPP.SNPFIMsg
    {
        /// <summary>
        /// The request carries no payload; its code alone selects the operation.
        /// </summary>
        public FGet_CMB_Configuration_Req() : base((EMsgType)0x4000, 0x0709)
        {   // no SNP data
        }
    }

    /// <summary>
    /// Response of Get Configuration
    /// </summary>
    public class FGet_CMB_Configuration_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Backed by byte; the listed values jump from 6 to 10.
        /// </summary>
        public enum EFIState : byte
        {
            None                    = 0,
            Reg                     = 1,
            Init                    = 2,
            Active                  = 3,
            UnregAfterActive        = 4,
            Disabled                = 5,
            DisabledOff             = 6,
            I2C_InitError           = 10,
            I2C_NoAppError          = 11,
            I2CReadError            = 12
        }

        public FGet_CMB_Configuration_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }

        /// <summary>
        /// Layout: status at 0, model number at 1–2, serial at 3–6, four 30-byte string slots at 7,
        /// 37, 67 and 97, package version at 127–130, and the cms_Version string from 131.
        /// </summary>
        public FI_STATE Status
        {
            get { return (FI_STATE)Payload[0]; }
        }

        public UInt16 ModelNumber
        {
            get { return BinConvert.BytesToUInt16(Payload, 1);}
        }

        public UInt32 SerialNumber
        {
            get { return BinConvert.BytesToUInt32(Payload, 3); }
        }

        public string BrandString
        {
            // Each string slot is 30 bytes wide, which is why the offsets step 7, 37, 67, 97.
            get { return BinConvert.BytesToString30(Payload, 7); }
        }

        public string ModelString
        {
            get { return BinConvert.BytesToString30(Payload, 37); }
        }

        public string InstrumentName
        {
            get { return BinConvert.BytesToString30(Payload, 67); }
        }
        public string ProductionNumber
        {
            get { return BinConvert.BytesToString30(Payload, 97); }
        }
        /// <summary>
        /// Starts right after the last string slot, at 97 + 30 = 127.
        /// </summary>
        public UInt32 PackageVersion
        {
            get { return BinConvert.BytesToUInt32(Payload, 127); }
        }
        /// <summary>
        /// Starts right after the four-byte package version, at 127 + 4 = 131.
        /// </summary>
        public string cms_Version
        {
            get { return BinConvert.BytesToString30(Payload, 131); }
        }
    }
	
    /// Request to set the state of EDM beam expander
    public class FSetEdmBeamExpander_Req : SNPMasterMCPP.SNPFIMsg
    {
        public FSetEdmBeamExpander_Req ( T_Status ExpanderOnOff ) : base ( ( EMsgType )0x4000, 0x06C2 )
        {
            // The T_Status value is truncated to one byte, which is the whole payload.
            AddSNPData ( new byte[] { ( byte )ExpanderOnOff } );
        }
    }

    /// Response to set the state of EDM beam expander
    public class FSetEdmBeamExpander_Res : SNPMasterMCPP.SNPFIMsg
    {
        public FSetEdmBeamExpander_Res ( SNPMasterMCPP.SNPFIMsg Msg ) : base ( Msg )
        {
        }
        /// <summary>
        /// Status is read from byte 0 here because this class derives from SNPFIMsg directly.
        /// </summary>
        public FI_STATE Status
        {
            get { return ( FI_STATE )Payload[ 0 ]; }
        }
    }
	
    /// <summary>
    /// Request of cameras power control
    /// </summary>
    public class FCamPowerCtrl_Req : SNPMasterMCPP.SNPFIMsg 
    {
        /// <summary>
        /// The payload is two bytes, camera number first and the on/off state second.
        /// </summary>
        public FCamPowerCtrl_Req(F_FI_IM_CAMNUM CamNum, T_Status OnOff ) : base((EMsgType)0x4000, 0x06C3)
        {   /// Parameter
            AddSNPData(new byte[] { (byte)CamNum });
            AddSNPData(new byte[] { (byte)OnOff });
        }
    }

    /// Response of cameras power control
    public class FCamPowerCtrl_Res : SNPMasterMCPP.SNPFIMsg 
    {
        public FCamPowerCtrl_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }
        /// <summary>
        /// Decodes only the status byte from this response.
        /// </summary>
        public FI_STATE Status
        {
            get { return (FI_STATE)Payload[0]; }
        }
    }


    /// <summary>
    /// Request of Get Objective Serial
    /// </summary>
    public class FGetObjSerial_Req: SNPMasterMCPP.SNPFIMsg 
    {
        public FGetObjSerial_Req() : base((EMsgType)0x4000, 0x070D)
        {
        }
    }
    /// <summary>
    /// Response of Get Objective Serial
    /// </summary>
    public class FGetObjSerial_Res : SNPFIStatusMsg
    {
        public FGetObjSerial_Res( SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }

        /// <summary>
        /// Two bytes right after the status, the same width that FStoreObjSerial_Req sends.
        /// </summary>
        public UInt16 OBJSerial
        {
            get { return BinConvert.BytesToUInt16(Payload, 1); }
        }
    }

    /// <summary>
    /// Request of Store Objective Serial
    /// </summary>
    public class FStoreObjSerial_Req : SNPMasterMCPP.SNPFIMsg
    {
        public FStoreObjSerial_Req( UInt16 ObjSerial) : base((EMsgType)0x4000, 0x070E)
        {
            // The two-byte serial is the whole payload.
            AddSNPData(BinConvert.UInt16ToBytes(ObjSerial));
        }
    }
    /// <summary>
    /// Response of Store Objective Serial
    /// </summary>
    public class FStoreObjSerial_Res : SNPFIStatusMsg
    {
        public FStoreObjSerial_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }
    }


    //-------------------------------------------------------------------------
    /// <summary>
    /// Request get stsc-time-stamp
    /// </summary>
    public class FGetStscTimeStamp_Req : SNPMasterMCPP.SNPFIMsg
    {
        /// <summary>
        /// The request carries no payload; the code passed to the base constructor is all it sends.
        /// </summary>
        public FGetStscTimeStamp_Req() : base((EMsgType)0x4000, 0x0718)
        {   // no SNP data
        }
    }


}
