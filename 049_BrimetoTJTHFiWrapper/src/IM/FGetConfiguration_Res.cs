/*
 * Decodes a get-configuration response into instrument identity, package version and per-module
 * status, firmware, hardware and serial fields, all read from Payload on each access with nothing
 * cached. Every offset that depends on the layout first reads StructVersion, which itself checks
 * the payload length, so the layout is decided again on every call. The newer layout inserts a
 * 4-byte version field at offset 1 and widens the package version's step count to 16 bits. As a
 * result, identity fields shift by 4 and module fields by 5. Two static helpers turn a packed
 * UInt32 version into text.
 */
using System;
using System.Text;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FGetConfiguration_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// The enum is byte-backed so a raw status byte from the payload can be cast directly; a
        /// byte with no named member still casts and keeps its numeric value.
        /// </summary>
        public enum EFIState : byte
        {
            None = 0,
            Reg = 1,
            Init = 2,
            Active = 3,
            UnregAfterActive = 4,
            Disabled = 5,
            DisabledOff = 6,

            /// <summary>
            /// These three codes leave a gap after DisabledOff (6), so the values 7 to 9 have no
            /// name and show as plain numbers.
            /// </summary>
            I2C_InitError = 0x0A,
                        I2C_NoAppError = 0x0B,
            I2CReadError = 0x0C,

            // The names the production library (041) uses.
            Ok = Active,
            /// <summary>
            /// OPERATION and EFIState_RUN, like Ok, equal Active (3), so a comparison against any
            /// of these names matches the same status byte.
            /// </summary>
            OPERATION = Active,
            EFIState_RUN = Active,
        }

        /// <summary>
        /// Adds no state of its own; every property below reads from the Payload supplied through
        /// the base constructor.
        /// </summary>
        public FGetConfiguration_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }
        //FI_STATE Status
        public FI_STATE Status
        {
            get
            {
                // Byte 0 in both layouts, read without a length check, so the payload must hold at
                // least one byte.
                return (FI_STATE)Payload[0];
            }
        }

        //F_GET_CONFIGURATION_STRUCTVERSION StructVersion
        public F_GET_CONFIGURATION_STRUCTVERSION StructVersion
        {
            get
            {
                // Only payloads longer than 379 bytes (the end of the RTOS block in the newer
                // layout) carry a struct version, as a UInt32 at offset 1. Shorter payloads are
                // treated as the legacy layout, so the version is not read from bytes that belong
                // to the model number.
                if (Payload.Length > 379)
                {
                    // For example, a 400-byte payload returns the four bytes at offsets 1 to 4 as
                    // the version, while a 379-byte payload gets the legacy value without reading
                    // them.
                    return (F_GET_CONFIGURATION_STRUCTVERSION)BinConvert.BytesToUInt32(Payload, 1);
                }
                else
                {
                    return F_GET_CONFIGURATION_STRUCTVERSION.GCS_TH_LEGACY_V1;
                }
            }
        }

        //UInt16 ModelNumber
        public UInt16 ModelNumber
        {
            // The conditional binds looser than the additions, so the newer offset is 0 + 4 + 1 =
            // 5. The identity fields all use this shape, so legacy 1, 3, 7, 37, 67 and 97 become
            // 5, 7, 11, 41, 71 and 101.
            get
            {
                //was 1
                return BinConvert.BytesToUInt16(Payload, StructVersion == 0 ? 1 : 0 + 4 + 1);
            }
        }

        //UInt32 SerialNumber
        public UInt32 SerialNumber
        {
            get
            {
                //was 3
                return BinConvert.BytesToUInt32(Payload, StructVersion == 0 ? 3 : 0 + 4 + 3);
            }
        }

        //char BrandString[30]
        public string BrandString
        {
            // Each text field is 30 bytes, which is why they start 30 apart (7, 37, 67, 97). In
            // the legacy layout the package version follows at 97 + 30 = 127.
            get
            {
                //was 7
                return BinConvert.BytesToString30(Payload, StructVersion == 0 ? 7 : 0 + 4 + 7);
            }
        }

        //char ModelString[30]
        public string ModelString
        {
            get
            {
                //was 37
                return BinConvert.BytesToString30(Payload, StructVersion == 0 ? 37 : 0 + 4 + 37);
            }
        }

        //char InstrumentName[30]
        public string InstrumentName
        {
            get
            {
                //was 67
                return BinConvert.BytesToString30(Payload, StructVersion == 0 ? 67 : 0 + 4 + 67);
            }
        }

        //char ProductionNumber[30]
        public string ProductionNumber
        {
            get
            {
                //was 97
                return BinConvert.BytesToString30(Payload, StructVersion == 0 ? 97 : 0 + 4 + 97);
            }
        }

        //TH_PackageVersion PackageVersion
        public UInt32 PackageVersion
        {
            get
            {
                UInt32 res = 0;
                // In the legacy layout the package version is the 4 bytes at 127 to 130, returned
                // as BinConvert assembles them; PackageVersionStruct shows Steps at 127 and Type
                // at 130.
                if (StructVersion == 0)
                {
                    //x.x.x [x] was 127
                    res = BinConvert.BytesToUInt32(Payload, 127);
                }
                else
                {
                    // In the newer layout, Type, Major and Sub are single bytes at 131 to 133 and
                    // Steps is 16 bits at 134 to 135. This 5-byte field is why every later field
                    // shifts by 5 rather than 4.
                    UInt32 bx, bx1, bx2, bx3;
                    //x [x].x.x
                    bx = ((UInt32)Payload[131]) << 24;
                    //x.x [x].x
                    bx1 = ((UInt32)Payload[132]) << 16;
                    //x.x.x [x]
                    bx2 = ((UInt32)Payload[133]) << 8;
                    //x.x.x [x]
                    bx3 = (UInt32)((UInt32)BinConvert.BytesToUInt16(Payload, 134) & 0x000000FF);
                    // Type lands in the top byte and only the low 8 bits of Steps are kept, so
                    // Type 1, Major 2, Sub 3, Steps 4 gives 0x01020304. Use PackageVersionStruct
                    // when the full 16-bit Steps is needed.
                    res = bx + bx1 + bx2 + bx3;
                }
                return res;
            }
        }
        /// <summary>
        /// Returns the package version as separate parts instead of packing them. In the legacy
        /// layout each part is one byte (Steps at 127 up to Type at 130). In the newer layout Type,
        /// Major and Sub come first and Steps keeps its full 16 bits.
        /// </summary>
        public VersionInfo PackageVersionStruct
        {
            get
            {
                VersionInfo VInfo = VersionInfo.Empty;

                // Both branches assign all four members, so nothing from VersionInfo.Empty
                // survives into the result.
                if (StructVersion == 0)
                {
                    //x.x.x [x]
                    VInfo.Steps = (byte)Payload[127];
                    //x.x [x].x
                    VInfo.Sub = (byte)Payload[128];
                    //x.x.x [x]
                    VInfo.Major = (byte)Payload[129];
                    //x [x].x.x
                    VInfo.Type = (byte)Payload[130];
                }
                else
                {
                    //x [x].x.x
                    VInfo.Type = (byte)Payload[131];
                    //x.x [x].x
                    VInfo.Major = (byte)Payload[132];
                    //x.x.x [x]
                    VInfo.Sub = (byte)Payload[133];
                    //x.x.x [x]
                    VInfo.Steps = BinConvert.BytesToUInt16(Payload, 134);
                }
                return VInfo;
            }
        }
        /// <summary>
        /// Reads the same bytes and offsets as PackageVersionStruct but fills a VersionInfo2; the
        /// two getters must be changed together to stay in step.
        /// </summary>
        public VersionInfo2 PackageVersionStruct2
        {
            get
            {
                VersionInfo2 VInfo = VersionInfo2.Empty;

                if (StructVersion == 0)
                {
                    //x.x.x [x]
                    VInfo.Steps = (byte)Payload[127];
                    //x.x [x].x
                    VInfo.Sub = (byte)Payload[128];
                    //x.x.x [x]
                    VInfo.Major = (byte)Payload[129];
                    //x [x].x.x
                    VInfo.Type = (byte)Payload[130];
                }
                else
                {
                    //x [x].x.x
                    VInfo.Type = (byte)Payload[131];
                    //x.x [x].x
                    VInfo.Major = (byte)Payload[132];
                    //x.x.x [x]
                    VInfo.Sub = (byte)Payload[133];
                    //x.x.x [x]
                    VInfo.Steps = BinConvert.BytesToUInt16(Payload, 134);
                }
                return VInfo;
            }
        }

        //IM_StatusEnum IM_Status              [ ] [  ] [ ] [ ] [1] No.131
        public EFIState IM_Status
        {
            // First module block. Legacy 131 directly follows the package version, and the newer 0
            // + 4 + 131 + 1 = 136 adds the version field and the extra Steps byte. All module
            // getters below apply this same shift of 5.
            get
            {
                //was 131
                return (EFIState)Payload[(StructVersion == 0 ? 131 : 0 + 4 + 131 + 1)];
            }
        }

        //T_IM_FW_STATUS IM_FWVersion          [ ] [  ] [ ] [ ] [3]
        public VersionInfo IM_FWVersion
        {
            // The firmware version starts right after the status byte; the block reserves 7 bytes
            // for it, up to IM_HWVersion at 139.
            get
            {
                //was 132
                return BinConvert.Bytes2MainVersInfo(Payload, (StructVersion == 0 ? 132 : 0 + 4 + 132 + 1));
            }
        }

        //T_IM_FW_STATUS IM_FWVersion          [ ] [  ] [ ] [ ] [3]
        public VersionInfo2 IM_FWVersion2
        {
            // Reads the same 7-byte block as IM_FWVersion through Bytes2MainVersInfo2, giving a
            // VersionInfo2 instead. Only the IM, Profiler and Cam blocks offer this second form.
            get
            {
                //was 132
                return BinConvert.Bytes2MainVersInfo2(Payload, (StructVersion == 0 ? 132 : 0 + 4 + 132 + 1));
            }
        }

        //T_IM_HW_STATUS IM_HWVersion          [ ] [  ] [ ] [ ] [2] No.139
        public UInt32 IM_HWVersion
        {
            // The hardware version is 4 bytes, at legacy 139 or newer 144, and is followed by the
            // 4-byte serial at 143 or 148.
            get
            {
                //was 139
                return BinConvert.BytesToUInt32(Payload, StructVersion == 0 ? 139 : 0 + 4 + 139 + 1);
            }
        }

        public UInt32 IM_SerialNum
        {
            get
            {
                //was 143
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 143 : 0 + 4 + 143 + 1));
            }
        }

        //T_IM_FW_STATUS BitstreamVersion          [ ] [  ] [ ] [ ] [2] No.147
        public UInt32 IM_BitstreamVersion
        {
            // Only the IM block has this extra 4-byte field at 147, which makes it 20 bytes long.
            // CDMC therefore starts at 151, and each block after it is 16 bytes.
            get
            {
                //was 147
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 147 : 0 + 4 + 147 + 1));
            }
        }

        //CDMC_StatusEnum CDMC_Status              [ ] [  ] [ ] [ ] [1] No.151
        public EFIState CDMC_Status
        {
            // CDMC block, at legacy 151 or newer 156. It holds the status byte, firmware at +1,
            // hardware at +8 and serial at +12, a 16-byte pattern that repeats for each module up
            // to RTOS.
            get
            {
                //was 151
                return (EFIState)Payload[(StructVersion == 0 ? 151 : 0 + 4 + 151 + 1)];
            }
        }

        //T_CDMC_FW_STATUS CDMC_FWVersion          [ ] [  ] [ ] [ ] [3] No.152
        public VersionInfo CDMC_FWVersion
        {
            get
            {
                //was 152
                return BinConvert.Bytes2MainVersInfo(Payload, (StructVersion == 0 ? 152 : 0 + 4 + 152 + 1));
            }
        }

        //T_CDMC_HW_STATUS CDMC_HWVersion          [ ] [  ] [ ] [ ] [2] No.159
        public UInt32 CDMC_HWVersion
        {
            get
            {
                //was 159
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 159 : 0 + 4 + 159 + 1));
            }
        }

        //T_CDMC_HW_STATUS CDMC_SerialNum              [ ] [  ] [ ] [ ] [2] No.163
        public UInt32 CDMC_SerialNum
        {
            get
            {
                //was 163
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 163 : 0 + 4 + 163 + 1));
            }
        }

        //Profiler_StatusEnum Profiler_Status              [ ] [  ] [ ] [ ] [1] No.167
        public EFIState Profiler_Status
        {
            // The Profiler block is 16 bytes after CDMC, at legacy 167 or newer 172.
            get
            {
                //was 167
                return (EFIState)Payload[(StructVersion == 0 ? 167 : 0 + 4 + 167 + 1)];
            }
        }

        //T_Profiler_FW_STATUS Profiler_FWVersion          [ ] [  ] [ ] [ ] [3] No.168 (HAS BEEN t_CDMC_FW_STATUS !!)
        public VersionInfo Profiler_FWVersion
        {
            get
            {
                //was 168
                return BinConvert.Bytes2MainVersInfo(Payload, (StructVersion == 0 ? 168 : 0 + 4 + 168 + 1));
            }
        }

        //T_CDMC_FW_STATUS Profiler_FWVersion2          [ ] [  ] [ ] [ ] [3] No.168 (HAS BEEN t_CDMC_FW_STATUS !!)
        public VersionInfo2 Profiler_FWVersion2
        {
            // This uses the same offset as Profiler_FWVersion, decoded as VersionInfo2.
            get
            {
                //was 168
                return BinConvert.Bytes2MainVersInfo2(Payload, (StructVersion == 0 ? 168 : 0 + 4 + 168 + 1));
            }
        }

        //T_Profiler_HW_STATUS Profiler_HWVersion          [ ] [  ] [ ] [ ] [2] No.175
        public UInt32 Profiler_HWVersion
        {
            get
            {
                //was 175
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 175 : 0 + 4 + 175 + 1));
            }
        }

        //T_Profiler_HW_STATUS Profiler_SerialNum              [ ] [  ] [ ] [ ] [2] No.179
        public UInt32 Profiler_SerialNum
        {
            get
            {
                //was 179
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 179 : 0 + 4 + 179 + 1));
            }
        }

        //Cam_StatusEnum Cam_Status              [ ] [  ] [ ] [ ] [1] No.183
        public EFIState Cam_Status
        {
            // The Cam block sits at legacy 183 or newer 188.
            get
            {
                //was 183
                return (EFIState)Payload[(StructVersion == 0 ? 183 : 0 + 4 + 183 + 1)];
            }
        }

        //T_Cam_FW_STATUS Cam_FWVersion          [ ] [  ] [ ] [ ] [3] No.184
        public VersionInfo Cam_FWVersion
        {
            get
            {
                //was 184
                return BinConvert.Bytes2MainVersInfo(Payload, (StructVersion == 0 ? 184 : 0 + 4 + 184 + 1));
            }
        }

        //T_Cam_FW_STATUS Cam_FWVersion2          [ ] [  ] [ ] [ ] [3] No.184
        public VersionInfo2 Cam_FWVersion2
        {
            // This uses the same offset as Cam_FWVersion, decoded as VersionInfo2.
            get
            {
                //was 184
                return BinConvert.Bytes2MainVersInfo2(Payload, (StructVersion == 0 ? 184 : 0 + 4 + 184 + 1));
            }
        }

        //T_Cam_HW_STATUS Cam_HWVersion          [ ] [  ] [ ] [ ] [2] No.191
        public UInt32 Cam_HWVersion
        {
            get
            {
                //was 191
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 191 : 0 + 4 + 191 + 1));
            }
        }

        //T_Cam_HW_STATUS Cam_SerialNum              [ ] [  ] [ ] [ ] [2]  No.195
        public UInt32 Cam_SerialNum
        {
            get
            {
                //was 195
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 195 : 0 + 4 + 195 + 1));
            }
        }

        //MEMS_T_StatusEnum MEMS_T_Status              [ ] [  ] [ ] [ ] [1] No.199
        public EFIState MEMS_T_Status
        {
            // The MEMS_T block sits at legacy 199 or newer 204.
            get
            {
                //was 199
                return (EFIState)Payload[(StructVersion == 0 ? 199 : 0 + 4 + 199 + 1)];
            }
        }

        //T_MEMS_T_FW_STATUS MEMS_T_FWVersion          [ ] [  ] [ ] [ ] [3] No.200
        public VersionInfo MEMS_T_FWVersion
        {
            get
            {
                //was 200
                return BinConvert.Bytes2MainVersInfo(Payload, (StructVersion == 0 ? 200 : 0 + 4 + 200 + 1));
            }
        }

        //T_MEMS_T_HW_STATUS MEMS_T_HWVersion          [ ] [  ] [ ] [ ] [2] No.207
        public UInt32 MEMS_T_HWVersion
        {
            get
            {
                //was 207
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 207 : 0 + 4 + 207 + 1));
            }
        }


        //T_MEMS_T_HW_STATUS MEMS_T_SerialNum          [ ] [  ] [ ] [ ] [2] No.211
        public UInt32 MEMS_T_SerialNum
        {
            get
            {
                //was 211
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 211 : 0 + 4 + 211 + 1));
            }
        }

        //ZoomFocus_StatusEnum ZoomFocus_Status        [ ] [  ] [ ] [ ] [1] No.215
        public EFIState ZoomFocus_Status
        {
            // The ZoomFocus block sits at legacy 215 or newer 220.
            get
            {
                //was 215
                return (EFIState)Payload[(StructVersion == 0 ? 215 : 0 + 4 + 215 + 1)];
            }
        }

        //T_ZoomFocus_FW_STATUS ZoomFocus_FWVersion    [ ] [  ] [ ] [ ] [3] No.216
        public VersionInfo ZoomFocus_FWVersion
        {
            get
            {
                //was 216
                return BinConvert.Bytes2MainVersInfo(Payload, (StructVersion == 0 ? 216 : 0 + 4 + 216 + 1));
            }
        }

        //T_ZoomFocus_HW_STATUS ZoomFocus_HWVersion    [ ] [  ] [ ] [ ] [2] No.223
        public UInt32 ZoomFocus_HWVersion
        {
            get
            {
                //was 223
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 223 : 0 + 4 + 223 + 1));
            }
        }

        //T_ZoomFocus_HW_STATUS ZoomFocus_SerialNum    [ ] [  ] [ ] [ ] [2] No.227
        public UInt32 ZoomFocus_SerialNum
        {
            get
            {
                //was 227
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 227 : 0 + 4 + 227 + 1));
            }
        }

        //EDM_StatusEnum EDM_Status                    [ ] [  ] [ ] [ ] [1] No.231
        public EFIState EDM_Status
        {
            // The EDM block sits at legacy 231 or newer 236.
            get
            {
                //was 231
                return (EFIState)Payload[(StructVersion == 0 ? 231 : 0 + 4 + 231 + 1)];
            }
        }

        //T_EDM_FW_STATUS EDM_FWVersion                [ ] [  ] [ ] [ ] [3] No.232
        public VersionInfo EDM_FWVersion
        {
            get
            {
                //was 232
                return BinConvert.Bytes2MainVersInfo(Payload, (StructVersion == 0 ? 232 : 0 + 4 + 232 + 1));
            }
        }

        //T_EDM_HW_STATUS EDM_HWVersion                [ ] [  ] [ ] [ ] [2] No.239
        public UInt32 EDM_HWVersion
        {
            get
            {
                //was 239
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 239 : 0 + 4 + 239 + 1));
            }
        }

        //T_EDM_HW_STATUS EDM_SerialNum                [ ] [  ] [ ] [ ] [2] No.243
        public UInt32 EDM_SerialNum
        {
            get
            {
                //was 243
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 243 : 0 + 4 + 243 + 1));
            }
        }

        //TAM_StatusEnum TAM_Status                    [ ] [  ] [ ] [ ] [1] No.247
        public EFIState TAM_Status
        {
            // The TAM block sits at legacy 247 or newer 252.
            get
            {
                //was 247
                return (EFIState)Payload[(StructVersion == 0 ? 247 : 0 + 4 + 247 + 1)];
            }
        }

        //T_TAM_FW_STATUS TAM_FWVersion                [ ] [  ] [ ] [ ] [3] No.248
        public VersionInfo TAM_FWVersion
        {
            get
            {
                //was 248
                return BinConvert.Bytes2MainVersInfo(Payload, (StructVersion == 0 ? 248 : 0 + 4 + 248 + 1));
            }
        }

        //T_TAM_HW_STATUS TAM_HWVersion                [ ] [  ] [ ] [ ] [2] No.255
        public UInt32 TAM_HWVersion
        {
            get
            {
                //was 255
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 255 : 0 + 4 + 255 + 1));
            }
        }

        //T_TAM_HW_STATUS TAM_SerialNum                [ ] [  ] [ ] [ ] [2] No.259
        public UInt32 TAM_SerialNum
        {
            get
            {
                //was 259
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 259 : 0 + 4 + 259 + 1));
            }
        }

        //AngleH_StatusEnum AngleH_Status              [ ] [  ] [ ] [ ] [1] No.263
        public EFIState AngleH_Status
        {
            // The AngleH block sits at legacy 263 or newer 268.
            get
            {
                //was 263
                return (EFIState)Payload[(StructVersion == 0 ? 263 : 0 + 4 + 263 + 1)];
            }
        }

        //T_AngleH_FW_STATUS AngleH_FWVersion          [ ] [  ] [ ] [ ] [3] No.264
        public VersionInfo AngleH_FWVersion
        {
            get
            {
                //was 264
                return BinConvert.Bytes2MainVersInfo(Payload, (StructVersion == 0 ? 264 : 0 + 4 + 264 + 1));
            }
        }

        //T_AngleH_HW_STATUS AngleH_HWVersion          [ ] [  ] [ ] [ ] [2] No.271
        public UInt32 AngleH_HWVersion
        {
            get
            {
                //was 271
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 271 : 0 + 4 + 271 + 1));
            }
        }


        //T_AngleH_HW_STATUS AngleH_SerialNum          [ ] [  ] [ ] [ ] [2] No.275
        public UInt32 AngleH_SerialNum
        {
            get
            {
                //was 275
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 275 : 0 + 4 + 275 + 1));
            }
        }

        //AngleV_StatusEnum AngleV_Status              [ ] [  ] [ ] [ ] [1] No.279
        public EFIState AngleV_Status
        {
            // The AngleV block sits at legacy 279 or newer 284.
            get
            {
                //was 279
                return (EFIState)Payload[(StructVersion == 0 ? 279 : 0 + 4 + 279 + 1)];
            }
        }

        //T_AngleV_FW_STATUS AngleV_FWVersion          [ ] [  ] [ ] [ ] [3] No.280
        public VersionInfo AngleV_FWVersion
        {
            get
            {
                //was 280
                return BinConvert.Bytes2MainVersInfo(Payload, (StructVersion == 0 ? 280 : 0 + 4 + 280 + 1));
            }
        }

        //T_AngleV_HW_STATUS AngleV_HWVersion          [ ] [  ] [ ] [ ] [2] No.287
        public UInt32 AngleV_HWVersion
        {
            get
            {
                //was 287
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 287 : 0 + 4 + 287 + 1));
            }
        }


        //T_AngleV_HW_STATUS AngleV_SerialNum          [ ] [  ] [ ] [ ] [2] No.291
        public UInt32 AngleV_SerialNum
        {
            get
            {
                //was 291
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 291 : 0 + 4 + 291 + 1));
            }
        }

        //MEMS_A_StatusEnum MEMS_A_Status              [ ] [  ] [ ] [ ] [1] No.295
        public EFIState MEMS_A_Status
        {
            // The MEMS_A block sits at legacy 295 or newer 300.
            get
            {
                //was 295
                return (EFIState)Payload[(StructVersion == 0 ? 295 : 0 + 4 + 295 + 1)];
            }
        }

        // T_MEMS_A_FW_STATUS MEMS_A_FWVersion          [ ] [  ] [ ] [ ] [3] No.296
        public VersionInfo MEMS_A_FWVersion
        {
            get
            {
                //was 296
                return BinConvert.Bytes2MainVersInfo(Payload, (StructVersion == 0 ? 296 : 0 + 4 + 296 + 1));
            }
        }

        //T_MEMS_A_HW_STATUS MEMS_A_HWVersion          [ ] [  ] [ ] [ ] [2] No.303
        public UInt32 MEMS_A_HWVersion
        {
            get
            {
                //was 303
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 303 : 0 + 4 + 303 + 1));
            }
        }


        //T_MEMS_A_HW_STATUS MEMS_A_SerialNum          [ ] [  ] [ ] [ ] [2] No.307
        public UInt32 MEMS_A_SerialNum
        {
            get
            {
                //was 307
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 307 : 0 + 4 + 307 + 1));
            }
        }

        //IMU_StatusEnum IMU_Status                    [ ] [  ] [ ] [ ] [1] No.311
        public EFIState IMU_Status
        {
            // The IMU block sits at legacy 311 or newer 316.
            get
            {
                //was 311
                return (EFIState)Payload[(StructVersion == 0 ? 311 : 0 + 4 + 311 + 1)];
            }
        }

        //T_IMU_FW_STATUS IMU_FWVersion                [ ] [  ] [ ] [ ] [3] No.312
        public VersionInfo IMU_FWVersion
        {
            get
            {
                //was 312
                return BinConvert.Bytes2MainVersInfo(Payload, (StructVersion == 0 ? 312 : 0 + 4 + 312 + 1));
            }
        }

        //T_IMU_HW_STATUS IMU_HWVersion                [ ] [  ] [ ] [ ] [2] No.319
        public UInt32 IMU_HWVersion
        {
            get
            {
                //was 319
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 319 : 0 + 4 + 319 + 1));
            }
        }

        //T_IMU_HW_STATUS IMU_SerialNum                [ ] [  ] [ ] [ ] [2] No.323
        public UInt32 IMU_SerialNum
        {
            get
            {
                //was 323
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 323 : 0 + 4 + 323 + 1));
            }
        }

        //IntColli_StatusEnum IntColli_Status         [ ] [  ] [ ] [ ] [1] No.327
        public EFIState IntColli_Status
        {
            // The IntColli block sits at legacy 327 or newer 332.
            get
            {
                //was 327
                return (EFIState)Payload[(StructVersion == 0 ? 327 : 0 + 4 + 327 + 1)];
            }
        }

        //T_IntColli_FW_STATUS IntColli_FWVersion     [ ] [  ] [ ] [ ] [3] No.328
        public VersionInfo IntColli_FWVersion
        {
            get
            {
                //was 328
                return BinConvert.Bytes2MainVersInfo(Payload, (StructVersion == 0 ? 328 : 0 + 4 + 328 + 1));
            }
        }

        //T_IntColli_HW_STATUS IntColli_HWVersion     [ ] [  ] [ ] [ ] [2] No.335
        public UInt32 IntColli_HWVersion
        {
            get
            {
                //was 335
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 335 : 0 + 4 + 335 + 1));
            }
        }


        //T_IntColli_HW_STATUS IntColli_SerialNum     [ ] [  ] [ ] [ ] [2] No.339
        public UInt32 IntColli_SerialNum
        {
            get
            {
                //was 339
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 339 : 0 + 4 + 339 + 1));
            }
        }

        //TelLight_StatusEnum TelLight_Status         [ ] [  ] [ ] [ ] [1] No.343
        public EFIState TelLight_Status
        {
            // The TelLight block sits at legacy 343 or newer 348.
            get
            {
                //was 343
                return (EFIState)Payload[(StructVersion == 0 ? 343 : 0 + 4 + 343 + 1)];
            }
        }

        //T_TelLight_FW_STATUS TelLight_FWVersion     [ ] [  ] [ ] [ ] [3] No.344
        public VersionInfo TelLight_FWVersion
        {
            get
            {
                //was 344
                return BinConvert.Bytes2MainVersInfo(Payload, (StructVersion == 0 ? 344 : 0 + 4 + 344 + 1));
            }
        }

        //T_TelLight_HW_STATUS TelLight_HWVersion     [ ] [  ] [ ] [ ] [2] No.351
        public UInt32 TelLight_HWVersion
        {
            get
            {
                //was 351
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 351 : 0 + 4 + 351 + 1));
            }
        }


        //T_TelLight_HW_STATUS TelLight_SerialNum     [ ] [  ] [ ] [ ] [2] No.355
        public UInt32 TelLight_SerialNum
        {
            get
            {
                //was 355
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 355 : 0 + 4 + 355 + 1));
            }
        }

        //RTOS_StatusEnum RTOS_Status                  [ ] [  ] [ ] [ ] [1] No.359
        public EFIState RTOS_Status
        {
            // The RTOS block sits at legacy 359 or newer 364, the last block that both layouts
            // share.
            get
            {
                //was 359
                return (EFIState)Payload[(StructVersion == 0 ? 359 : 0 + 4 + 359 + 1)];
            }
        }

        //T_RTOS_FW_STATUS RTOS_FWVersion              [ ] [  ] [ ] [ ] [3] No.360
        public VersionInfo RTOS_FWVersion
        {
            get
            {
                //was 360
                return BinConvert.Bytes2MainVersInfo(Payload, (StructVersion == 0 ? 360 : 0 + 4 + 360 + 1));
            }
        }

        //T_RTOS_HW_STATUS RTOS_HWVersion              [ ] [  ] [ ] [ ] [2] No.367
        public UInt32 RTOS_HWVersion
        {
            get
            {
                //was 367
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 367 : 0 + 4 + 367 + 1));
            }
        }

        //T_RTOS_HW_STATUS RTOS_SerialNum              [ ] [  ] [ ] [ ] [2] No.371
        public UInt32 RTOS_SerialNum
        {
            // In the newer layout this serial occupies 376 to 379, the boundary StructVersion
            // tests against. In the legacy layout it ends at 374.
            get
            {
                //was 371
                return BinConvert.BytesToUInt32(Payload, (StructVersion == 0 ? 371 : 0 + 4 + 371 + 1));
            }
        }

        //RTC_StatusEnum RTC_Status                  [ ] [  ] [ ] [ ] [1] No.375
        public EFIState RTC_Status
        {
            get
            {
                // RTC exists only beyond the newer layout's RTOS block, so it uses the shifted
                // offset 375 + 5 = 380 directly without consulting StructVersion. A payload of 380
                // bytes or fewer yields None, a default version or 0 from the four RTC getters.
                if (Payload.Length > 380)
                {
                    return (EFIState)Payload[380];
                }
                return EFIState.None;
            }
        }

        //T_RTC_FW_STATUS RTC_FWVersion              [ ] [  ] [ ] [ ] [3] No.376
        public VersionInfo RTC_FWVersion
        {
            get
            {
                if (Payload.Length > 380)
                {
                    // The four RTC getters share the one guard on the status byte at 380; this one
                    // reads at 376 + 5 = 381.
                    return BinConvert.Bytes2MainVersInfo(Payload, 376 + 5);
                }
                return default(VersionInfo);
            }
        }

        //T_RTC_HW_STATUS RTC_HWVersion              [ ] [  ] [ ] [ ] [2] No.383
        public UInt32 RTC_HWVersion
        {
            get
            {
                if (Payload.Length > 380)
                {
                    return BinConvert.BytesToUInt32(Payload, 383 + 5);
                }
                return 0;
            }
        }

        //T_RTC_HW_STATUS RTC_SerialNum              [ ] [  ] [ ] [ ] [2] No.387
        public UInt32 RTC_SerialNum
        {
            get
            {
                if (Payload.Length > 380)
                {
                    return BinConvert.BytesToUInt32(Payload, 387 + 5);
                }
                return 0;
            }
        }

        //MEMS_B_StatusEnum MEMS_B_Status              [ ] [  ] [ ] [ ] [1] No.391
        public EFIState MEMS_B_Status
        {
            get
            {
                // MEMS_B follows RTC as another 16-byte block, with 391 shifted by 5 to 396. Its
                // firmware is at 397, hardware at 404 and serial at 408, and all four getters are
                // gated on the status byte at 396.
                if (Payload.Length > 396)
                {
                    return (EFIState)Payload[396];
                }
                return EFIState.None;
            }
        }

        //T_MEMS_B_FW_STATUS MEMS_B_FWVersion          [ ] [  ] [ ] [ ] [3] No.392
        public VersionInfo MEMS_B_FWVersion
        {
            get
            {
                if (Payload.Length > 396)
                {
                    return BinConvert.Bytes2MainVersInfo(Payload, 392 + 5);
                }
                return default(VersionInfo);
            }
        }

        //T_MEMS_B_HW_STATUS MEMS_B_HWVersion          [ ] [  ] [ ] [ ] [2] No.399
        public UInt32 MEMS_B_HWVersion
        {
            get
            {
                if (Payload.Length > 396)
                {
                    return BinConvert.BytesToUInt32(Payload, 399 + 5);
                }
                return 0;
            }
        }


        //T_MEMS_B_HW_STATUS MEMS_B_SerialNum          [ ] [  ] [ ] [ ] [2] No.403
        public UInt32 MEMS_B_SerialNum
        {
            get
            {
                if (Payload.Length > 396)
                {
                    return BinConvert.BytesToUInt32(Payload, 403 + 5);
                }
                return 0;
            }
        }

        /// <summary>
        /// Renders a packed version as a letter and three numbers. The top byte becomes one ASCII
        /// character and the lower three bytes print in decimal, so 0x41010203 gives "A 1.2.3". A
        /// top byte of 0 gives "? ?.?.?" whatever the other bytes hold.
        /// </summary>
        public static string EncodeVersion(UInt32 Ver)
        {
            // GetString takes a byte array, so the single type byte is wrapped in a one-element
            // array.
            var VerMain = new byte[1];
            VerMain[0] = (byte)(Ver >> 24);
            if (VerMain[0] != 0)
            {
                Encoding enc = new System.Text.ASCIIEncoding();
                return String.Format("{0} {1}.{2}.{3}", enc.GetString(VerMain), (Ver >> 16) & 0xFF, (Ver >> 8) & 0xFF, Ver & 0xFF);
            }
            else
            {
                return "? ?.?.?";
            }
        }

        /// <summary>
        /// Prints the top byte, the second byte and the low 16 bits as three decimal numbers, so
        /// 0x01020304 gives "1.2.772" because 0x0304 is 772. There is no zero check, so 0 prints as
        /// "0.0.0".
        /// </summary>
        public static string EncodeVersionBrontes(UInt32 Ver)
        {
            return String.Format("{0}.{1}.{2}", (Ver >> 24) & 0xFF, (Ver >> 16) & 0xFF, Ver & 0xFFFF);
        }
    }
}
