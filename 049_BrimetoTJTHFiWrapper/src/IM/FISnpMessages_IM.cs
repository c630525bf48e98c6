/*
 * Typed wrappers for SNP messages: each request class appends its fields to the outgoing message
 * through AddSNPData, and each response or event class wraps a received SNPFIMsg and decodes
 * fields from Payload at fixed byte offsets. The order of AddSNPData calls in a request
 * constructor is the wire layout, so reordering or inserting calls changes what the receiver
 * parses. Each response and event class here reads its status from the first payload byte, and
 * fields after it follow one another by their widths. Trailing fields that shorter payloads may
 * omit are length-checked and fall back to 0, empty string or FR_NONE.
 */
#region Using directives
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;
#endregion

namespace Brimeto.TJ.THFiWrapper.IM
    {
    /// <summary>
    /// Decodes a laser-shot event: status at byte 0, a 4-byte luminance at 1, then 8-byte doubles
    /// for distance at 5 and angle at 13, so the basic form ends at byte 21 and everything after is
    /// optional.
    /// </summary>
    public class ProfilerLaserShoot_Evt : SNPFIMsg, ISnpEvent
        {
        public ProfilerLaserShoot_Evt(SNPFIMsg Msg) : base(Msg)
            {
            }
        public FI_STATE Status
            {
            get { return (FI_STATE)Payload[0]; }
            }
        public Int32 Luminance
            {
            get { return (BinConvert.BytesToInt32(Payload, 1)); }
            }
        public double Distance
            {
            get { return (BinConvert.BytesToDouble(Payload, 5)); }
            }
        public double LaserAngle
            {
            get { return (BinConvert.BytesToDouble(Payload, 13)); }
            }
        /// <summary>
        /// Optional 4-byte field right after LaserAngle (13 + 8 = 21); a payload that stops at byte
        /// 21 yields 0 here instead of reading past the end.
        /// </summary>
        public UInt32 Phase
            {
            get {
                if (Payload.Length >= 22)
                    return (BinConvert.BytesToUInt32(Payload, 21));
                else
                    return (0);
                }
            }
        /// <summary>
        /// Follows Phase at 21 + 4 = 25; it returns 0 when the payload is shorter than the length
        /// tested below.
        /// </summary>
        public UInt32 PulseWidth
            {
            get {
                if (Payload.Length >= 26)
                    return (BinConvert.BytesToUInt32(Payload, 25));
                else
                    return (0);
                }
            }
        public double VAngleCorr
            {
            get {
                // Each correction field is gated by a length check that covers its own 8 bytes.
                // They sit at offsets 29, 37 and 45, so the full form ends at byte 53.
                if (Payload.Length >= 37)
                    return (BinConvert.BytesToDouble(Payload, 29));
                else
                    return (0.0);
                }
            }
        public double HAngleCorr
            {
            get {
                if (Payload.Length >= 45)
                    return (BinConvert.BytesToDouble(Payload, 37));
                else
                    return (0.0);
                }
            }
        public double DistanceCorr
            {
            get {
                if (Payload.Length >= 53)
                    return (BinConvert.BytesToDouble(Payload, 45));
                else
                    return (0.0);
                }
            }

        }

    /// <summary>
    /// The file name is read from byte 1 through the 256-byte string reader, so the payload is
    /// expected to reach byte 257.
    /// </summary>
    public class ProfilerLaserShootCompleted_Evt : SNPFIMsg, ISnpEvent
        {
        public ProfilerLaserShootCompleted_Evt(SNPFIMsg Msg) : base(Msg)
            {
            }

        public FI_STATE Status
            {
            get { return (FI_STATE)Payload[0]; }
            }
        public string FileName
            {
            get { return (BinConvert.BytesToString256(Payload, 1)); }
            }
        }

    /// <summary>
    /// Builds a 17-byte payload: three 4-byte integers (HA, VA, NbMeasures) and then five single
    /// bytes, in that order.
    /// </summary>
    public class FProfilerLaserShootHV_Req : SNPFIMsg
        {
        //
        // TPSS_Flags_PROFILER
        //
        public enum F_PROFILER_LASER_SHOOT_HV_FLAGS
            {
            /// <summary>
            /// Values must fit in one byte, because the constructor sends Flags as a single byte.
            /// </summary>
            PSSF_CONST_DU = 0x0001,
            }

        /// <summary>
        /// Unlike the scan requests, the angles here are Int32, not double, so they travel as 4
        /// bytes each.
        /// </summary>
        public FProfilerLaserShootHV_Req(Int32 HA, Int32 VA,UInt32 NbMeasures,
                             T_Status SendShootEvt,
                             T_Status StoreFile,
                             T_Status Unlimited,
                             EShootInc SelectPhase,
                             F_PROFILER_LASER_SHOOT_HV_FLAGS Flags = 0)
            : base(SNPFlags.EMsgType, (ushort)1116)
            {
            AddSNPData(BinConvert.Int32ToBytes(HA));
            AddSNPData(BinConvert.Int32ToBytes(VA));
            AddSNPData(BinConvert.UInt32ToBytes(NbMeasures));
            // Each enum argument is cast to byte, so only its low 8 bits are sent.
            AddSNPData(new byte[] { (byte)SendShootEvt });
            AddSNPData(new byte[] { (byte)StoreFile });
            AddSNPData(new byte[] { (byte)Unlimited });
            AddSNPData(new byte[] { (byte)SelectPhase });
            // Flags defaults to 0, which sends a zero byte; PSSF_CONST_DU (0x0001) sends 1.
            AddSNPData(new byte[] { (byte)Flags });
            }
        }

    public class FProfilerLaserShootHV_Res : SNPFIMsg, ISnpResponse
        {
        public FProfilerLaserShootHV_Res(SNPFIMsg Msg) : base(Msg)
            {
            }
        public FI_STATE Status
            {
            get { return (FI_STATE)Payload[0]; }
            }
        }

    /// <summary>
    /// A request with no payload; only the code given to the base constructor tells it apart from
    /// the other empty requests.
    /// </summary>
    public class FProfilerLaserShootStop_Req : SNPFIMsg
        {
        public FProfilerLaserShootStop_Req() : base(SNPFlags.EMsgType, (ushort)1112)
            {
            }
        }

    public class FProfilerLaserShootStop_Res : SNPFIMsg, ISnpResponse
        {
        public FProfilerLaserShootStop_Res(SNPFIMsg Msg) : base(Msg)
            {
            }

        public FI_STATE Status
            {
            get { return (FI_STATE)Payload[0]; }
            }
        }


    public class FProfilerGetSpeedOk_Req : SNPFIMsg
        {
        public FProfilerGetSpeedOk_Req() : base(SNPFlags.EMsgType, (ushort)1113)
            {
            }
        }

    public class FProfilerGetSpeedOk_Res : SNPFIMsg, ISnpResponse
        {
        public FProfilerGetSpeedOk_Res(SNPFIMsg Msg) : base(Msg)
            {
            }

        public FI_STATE Status
            {
            get { return (FI_STATE)Payload[0]; }
            }

        /// <summary>
        /// The second payload byte, cast directly to T_Status with no length check.
        /// </summary>
        public T_Status SpeedOK
            {
            get { return (T_Status)Payload[1]; }
            }
        }

    /// <summary>
    /// Builds a short or long form depending on Interlacing: the short form is four doubles and two
    /// 256-character strings, and the long form appends the interlacing block after them.
    /// </summary>
    public class FScanDome_Req : SNPFIMsg
        {
        public FScanDome_Req(double Frequency, double VSpeed,
                             double HStart, double HDelta,
                             string Operator, string OutputFile, byte Interlacing = (byte)0, string Mode = "", double VBegin = 0.0, double VEnd = 0.0, Int32 PPM = 0)
            : base(SNPFlags.EMsgType, (ushort)1100)
            {
            // The four doubles go out in parameter order: Frequency, VSpeed, HStart, HDelta.
            AddSNPData(BinConvert.DoubleToBytes(Frequency));
            AddSNPData(BinConvert.DoubleToBytes(VSpeed));
            AddSNPData(BinConvert.DoubleToBytes(HStart));
            AddSNPData(BinConvert.DoubleToBytes(HDelta));
            AddSNPData(BinConvert.String256ToBytes(Operator));
            AddSNPData(BinConvert.String256ToBytes(OutputFile));
            // With Interlacing at its default of 0, the values of Mode, VBegin, VEnd and PPM are
            // ignored; for example, Interlacing 0 with VBegin 10.0 sends nothing past OutputFile.
            if (Interlacing != (byte)0)
                {
                AddSNPData(BinConvert.String64ToBytes(Mode));
                AddSNPData(BinConvert.DoubleToBytes(VBegin));
                AddSNPData(BinConvert.DoubleToBytes(VEnd));
                // In the long form the interlacing byte comes after Mode, VBegin and VEnd rather
                // than first, and PPM follows it as 4 bytes.
                AddSNPData(new byte[] { Interlacing });
                AddSNPData(BinConvert.Int32ToBytes(PPM));
                }
            }
        }

    public class FScanDome_Res : SNPFIMsg, ISnpResponse
        {
        public FScanDome_Res(SNPFIMsg Msg) : base(Msg)
            {
            }
        public FI_STATE Status
            {
            get { return (FI_STATE)Payload[0]; }
            }
        /// <summary>
        /// The reason is a 4-byte value at byte 1 cast to FI_IM_FAIL_REASON; a status-only payload
        /// of one byte gives FR_NONE.
        /// </summary>
        public FI_IM_FAIL_REASON FailReason
            {
            get {
                if (Payload.Length > 1)
                    return ((FI_IM_FAIL_REASON)BinConvert.BytesToUInt32(Payload, 1));
                else
                    return (FI_IM_FAIL_REASON.FR_NONE);
                }
            }
        }

    /// <summary>
    /// Progress is a 4-byte float at byte 1, so the optional output file name starts at 1 + 4 = 5.
    /// </summary>
    public class ScanProgress_Evt : SNPFIMsg, ISnpEvent
        {
        public ScanProgress_Evt(SNPFIMsg Msg) : base(Msg)
            {
            }
        public FI_STATE Status
            {
            get { return (FI_STATE)Payload[0]; }
            }
        public float Progress
            {
            get { return (BinConvert.BytesToFloat(Payload, 1)); }
            }
        /// <summary>
        /// A payload of exactly 5 bytes (status and progress) gives an empty string.
        /// </summary>
        public string OutputFile
            {
            get {
                if (Payload.Length > 5)
                    return (BinConvert.BytesToString256(Payload, 5));
                else
                    return ("");
                }
            }
        }

    /// <summary>
    /// Layout: status byte, 256-byte file name at 1, then a 4-byte fail reason at 1 + 256 = 257.
    /// </summary>
    public class ScanFinished_Evt : SNPFIMsg, ISnpEvent
        {
        public ScanFinished_Evt(SNPFIMsg Msg) : base(Msg)
            {
            }
        public FI_STATE Status
            {
            get { return (FI_STATE)Payload[0]; }
            }
        /// <summary>
        /// Any payload longer than the status byte is read as the name field starting at byte 1.
        /// </summary>
        public string OutputFile
            {
            get {
                if (Payload.Length > 1)
                    return (BinConvert.BytesToString256(Payload, 1));
                else
                    return ("");
                }
            }
        /// <summary>
        /// The check requires byte 257 to exist, so a payload that carries status and name but no
        /// reason gives FR_NONE.
        /// </summary>
        public FI_IM_FAIL_REASON FailReason
            {
            get {
                if (Payload.Length > 257)
                    return ((FI_IM_FAIL_REASON)BinConvert.BytesToUInt32(Payload, 257));
                else
                    return (FI_IM_FAIL_REASON.FR_NONE);
                }
            }
        }

    public class FScanPause_Req : SNPFIMsg
        {
        public FScanPause_Req() : base(SNPFlags.EMsgType, (ushort)1101)
            {
            }
        }

    public class FScanPause_Res : SNPFIMsg, ISnpResponse
        {
        public FScanPause_Res(SNPFIMsg Msg) : base(Msg)
            {
            }
        public FI_STATE Status
            {
            get { return (FI_STATE)Payload[0]; }
            }
        }

    public class FScanResume_Req : SNPFIMsg
        {
        public FScanResume_Req() : base(SNPFlags.EMsgType, (ushort)1102)
            {
            }
        }

    public class FScanResume_Res : SNPFIMsg, ISnpResponse
        {
        public FScanResume_Res(SNPFIMsg Msg) : base(Msg)
            {
            }
        public FI_STATE Status
            {
            get { return (FI_STATE)Payload[0]; }
            }
        }

    public class FScanInterrupt_Req : SNPFIMsg
        {
        public FScanInterrupt_Req() : base(SNPFlags.EMsgType, (ushort)1103)
            {
            }
        }

    public class FScanInterrupt_Res : SNPFIMsg, ISnpResponse
        {
        public FScanInterrupt_Res(SNPFIMsg Msg) : base(Msg)
            {
            }
        public FI_STATE Status
            {
            get { return (FI_STATE)Payload[0]; }
            }
        }

    /// <summary>
    /// The parameters are HA and VA first, but the payload starts with Frequency and VSpeed, then
    /// HA, VA, NbMeasures and a one-byte turn flag.
    /// </summary>
    public class FScanPoint_Req : SNPFIMsg
        {
        public FScanPoint_Req(double HA, double VA,
                             double Frequency, double VSpeed, UInt32 NbMeasures, bool bTurnToStart)
            : base(SNPFlags.EMsgType, (ushort)1108)
            {
            // This order, not the parameter order, is what the receiver parses, so swapping these
            // lines moves HA and VA to different offsets.
            AddSNPData(BinConvert.DoubleToBytes(Frequency));
            AddSNPData(BinConvert.DoubleToBytes(VSpeed));
            AddSNPData(BinConvert.DoubleToBytes(HA));
            AddSNPData(BinConvert.DoubleToBytes(VA));
            AddSNPData(BinConvert.UInt32ToBytes(NbMeasures));
            // The bool is sent as one byte: 1 for true, 0 for false.
            AddSNPData(new byte[] { bTurnToStart ? (byte)1 : (byte)0 });
            }
        }

    public class FScanPoint_Res : SNPFIMsg, ISnpResponse
        {
        public FScanPoint_Res(SNPFIMsg Msg) : base(Msg)
            {
            }
        public FI_STATE Status
            {
            get { return (FI_STATE)Payload[0]; }
            }
        /// <summary>
        /// Unlike the other scan responses, this returns the raw 4-byte value at byte 1 without
        /// casting it to FI_IM_FAIL_REASON, and 0 when only the status byte is present.
        /// </summary>
        public UInt32 FailReason
            {
            get {
                if (Payload.Length > 1)
                    return (BinConvert.BytesToUInt32(Payload, 1));
                else
                    return (0);
                }
            }
        }

    /// <summary>
    /// Fixed 33-byte layout: status at 0, 4-byte index at 1, doubles HA at 5, VA at 13, Distance at
    /// 21, and a 4-byte luminance at 29; none of these fields is length-checked.
    /// </summary>
    public class ScanPoint_Evt : SNPFIMsg, ISnpEvent
        {
        public ScanPoint_Evt(SNPFIMsg Msg) : base(Msg)
            {
            }
        public FI_STATE Status
            {
            get { return (FI_STATE)Payload[0]; }
            }
        public UInt32 Index
            {
            get { return (BinConvert.BytesToUInt32(Payload, 1)); }
            }
        public double HA
            {
            get { return (BinConvert.BytesToDouble(Payload, 5)); }
            }
        public double VA
            {
            get { return (BinConvert.BytesToDouble(Payload, 13)); }
            }
        public double Distance
            {
            get { return (BinConvert.BytesToDouble(Payload, 21)); }
            }
        public Int32 Luminance
            {
            get { return (BinConvert.BytesToInt32(Payload, 29)); }
            }
        }

    /// <summary>
    /// Always sends all five fields, 8 + 8 + 4 + 1 + 4 = 25 bytes; here Interlacing defaults to 1
    /// and is placed before PPM.
    /// </summary>
    public class FScanProfile_Req : SNPFIMsg
        {
        public FScanProfile_Req(double Frequency, double VSpeed,
                                UInt32 Output = 0, byte Interlacing = (byte)1, Int32 PPM = 0)
            : base(SNPFlags.EMsgType, (ushort)1109)
            {
            AddSNPData(BinConvert.DoubleToBytes(Frequency));
            AddSNPData(BinConvert.DoubleToBytes(VSpeed));
            AddSNPData(BinConvert.UInt32ToBytes(Output));
            AddSNPData(new byte[] { Interlacing });
            AddSNPData(BinConvert.Int32ToBytes(PPM));
            }
        }

    public class FScanProfile_Res : SNPFIMsg, ISnpResponse
        {
        public FScanProfile_Res(SNPFIMsg Msg) : base(Msg)
            {
            }
        public FI_STATE Status
            {
            get { return (FI_STATE)Payload[0]; }
            }
        public FI_IM_FAIL_REASON FailReason
            {
            get {
                if (Payload.Length > 1)
                    return ((FI_IM_FAIL_REASON)BinConvert.BytesToUInt32(Payload, 1));
                else
                    return (FI_IM_FAIL_REASON.FR_NONE);
                }
            }
        }

    /// <summary>
    /// Two 8-byte doubles followed by the 256-character output file string.
    /// </summary>
    public class FCameraMozaic_Req : SNPFIMsg
        {
        public FCameraMozaic_Req(double StartHA, double DeltaHA, string OutputFile) : base(SNPFlags.EMsgType, (ushort)1120)
            {
            AddSNPData(BinConvert.DoubleToBytes(StartHA));
            AddSNPData(BinConvert.DoubleToBytes(DeltaHA));
            AddSNPData(BinConvert.String256ToBytes(OutputFile));
            }
        }

    public class FCameraMozaic_Res : SNPFIMsg, ISnpResponse
        {
        public FCameraMozaic_Res(SNPFIMsg Msg) : base(Msg)
            {
            }
        public FI_STATE Status
            {
            get { return (FI_STATE)Payload[0]; }
            }
        public FI_IM_FAIL_REASON FailReason
            {
            get {
                if (Payload.Length > 1)
                    return ((FI_IM_FAIL_REASON)BinConvert.BytesToUInt32(Payload, 1));
                else
                    return (FI_IM_FAIL_REASON.FR_NONE);
                }
            }
        }

    /// <summary>
    /// The snapshot counters are single bytes at 1 and 2, so each ranges from 0 to 255, and the
    /// optional file name starts at byte 3.
    /// </summary>
    public class CameraMozaicProgress_Evt : SNPFIMsg, ISnpEvent
        {
        public CameraMozaicProgress_Evt(SNPFIMsg Msg) : base(Msg)
            {
            }
        public FI_STATE Status
            {
            get { return (FI_STATE)Payload[0]; }
            }
        public byte CurrentSnap
            {
            get { return (Payload[1]); }
            }
        public byte TotalSnap
            {
            get { return (Payload[2]); }
            }
        /// <summary>
        /// A 3-byte payload holding only status and the two counters gives an empty name.
        /// </summary>
        public string OutputFile
            {
            get {
                if (Payload.Length > 3)
                    return (BinConvert.BytesToString256(Payload, 3));
                else
                    return ("");
                }
            }
        }

    /// <summary>
    /// Same layout as ScanFinished_Evt: status, a 256-byte name at 1, and a fail reason at 257 that
    /// appears only when the payload reaches past byte 257.
    /// </summary>
    public class CameraMozaicCompleted_Evt : SNPFIMsg, ISnpEvent
        {
        public CameraMozaicCompleted_Evt(SNPFIMsg Msg) : base(Msg)
            {
            }
        public FI_STATE Status
            {
            get { return (FI_STATE)Payload[0]; }
            }
        public string OutputFile
            {
            get {
                if (Payload.Length > 1)
                    return (BinConvert.BytesToString256(Payload, 1));
                else
                    return ("");
                }
            }
        public FI_IM_FAIL_REASON FailReason
            {
            get {
                if (Payload.Length > 257)
                    return ((FI_IM_FAIL_REASON)BinConvert.BytesToUInt32(Payload, 257));
                else
                    return (FI_IM_FAIL_REASON.FR_NONE);
                }
            }
        }

    public class FCameraResumeMozaic_Req : SNPFIMsg
        {
        public FCameraResumeMozaic_Req() : base(SNPFlags.EMsgType, (ushort)1121)
            {
            }
        }

    public class FCameraResumeMozaic_Res : SNPFIMsg, ISnpResponse
        {
        public FCameraResumeMozaic_Res(SNPFIMsg Msg) : base(Msg)
            {
            }
        public FI_STATE Status
            {
            get { return (FI_STATE)Payload[0]; }
            }
        }

    public class FCameraPauseMozaic_Req : SNPFIMsg
        {
        public FCameraPauseMozaic_Req() : base(SNPFlags.EMsgType, (ushort)1122)
            {
            }
        }

    public class FCameraPauseMozaic_Res : SNPFIMsg, ISnpResponse
        {
        public FCameraPauseMozaic_Res(SNPFIMsg Msg) : base(Msg)
            {
            }
        public FI_STATE Status
            {
            get { return (FI_STATE)Payload[0]; }
            }
        }

    public class FCameraInterruptMozaic_Req : SNPFIMsg
        {
        public FCameraInterruptMozaic_Req() : base(SNPFlags.EMsgType, (ushort)1123)
            {
            }
        }

    public class FCameraInterruptMozaic_Res : SNPFIMsg, ISnpResponse
        {
        public FCameraInterruptMozaic_Res(SNPFIMsg Msg) : base(Msg)
            {
            }
        public FI_STATE Status
            {
            get { return (FI_STATE)Payload[0]; }
            }
        }

    public class FImuCheckImu_Req : SNPFIMsg
        {
        public FImuCheckImu_Req() : base(SNPFlags.EMsgType, (ushort)1150)
            {
            }
        }

    public class FImuCheckImu_Res : SNPFIMsg, ISnpResponse
        {
        public FImuCheckImu_Res(SNPFIMsg Msg) : base(Msg)
            {
            }
        public FI_STATE Status
            {
            get { return (FI_STATE)Payload[0]; }
            }
        }

    /// <summary>
    /// Payload: 2-byte TXLength, 1-byte RXLength, 1-byte string flag, then the raw UTF-8 bytes of
    /// TXData with no terminator or padding.
    /// </summary>
    public class FImuWriteRead_Req : SNPFIMsg
        {
        public FImuWriteRead_Req(UInt16 TXLength,
                                byte RXLength,
                                string TXData, bool bString)
            : base(SNPFlags.EMsgType, (ushort)1151)
            {
            // TXLength is sent exactly as the caller gives it and is not derived from TXData; for
            // non-ASCII text the UTF-8 byte count can exceed the character count, e.g. "é" is one
            // character but two bytes.
            AddSNPData(BinConvert.UInt16ToBytes(TXLength));
            AddSNPData(new byte[] { RXLength });
            AddSNPData(new byte[] { bString ? (byte)1 : (byte)0 });
            // Encoding.UTF8.GetBytes throws ArgumentNullException when TXData is null, so callers
            // must pass at least an empty string.
            AddSNPData(System.Text.Encoding.UTF8.GetBytes(TXData));
            }
        }

    }
