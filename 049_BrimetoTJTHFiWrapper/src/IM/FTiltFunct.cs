/*
 * Defines the tilt-function messages: a request carrying a function code and flags, a status-only
 * response, and two incoming events. One event reports tilt status with a reason, the other the
 * results of a finished tilt function. Event classes wrap a received SNPFIMsg and read each value
 * from a fixed Payload offset whenever a property is called. Their ToString overrides gather those
 * values into one line.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class TiltStatus_Evt : SNPMasterMCPP.SNPFIMsg
    {
        public TiltStatus_Evt(SNPMasterMCPP.SNPFIMsg Msg)
            : base(Msg)
        {
        }
        /// <summary>
        /// Three single bytes in sequence: state, tilt status and reason.
        /// </summary>
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        public F_TILT_STATUS TiltStatus { get { return (F_TILT_STATUS)Payload[1]; } }
        public EV_TILT_STATUS_REASON Reason { get { return (EV_TILT_STATUS_REASON)Payload[2]; } }
        public override string ToString() {
            return string.Format("TiltStatus_Evt - Status: {0}, TiltStatus: {1}, Reason: {2}", Status, TiltStatus, Reason);
        }
    }

    public class FTiltFunct_Req : SNPMasterMCPP.SNPFIMsg
    {
        /// <summary>
        /// Flags defaults to 0 and, like Funct, is sent as one byte, so only the low eight bits of
        /// either value reach the payload.
        /// </summary>
        public FTiltFunct_Req(F_TILT_FUNCT_FUNCT Funct, F_TILT_FUNCT_FLAGS Flags = 0)
            : base(EMsgType.eEvent, IM_FI_EVENTS.FI_IM_TILTFUNCTREQ)
        {
            AddSNPData(new byte[1] { (byte)Funct });
            AddSNPData(new byte[1] { (byte)Flags });
        }
    }

    public class FTiltFunct_Res : SNPMasterMCPP.SNPFIMsg
    {
        public FTiltFunct_Res(SNPMasterMCPP.SNPFIMsg Msg)
            : base(Msg)
        {
            // nothing
        }

        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
    }

    public class TiltFunctCompleted_Evt : SNPMasterMCPP.SNPFIMsg
    {
        public TiltFunctCompleted_Evt(SNPMasterMCPP.SNPFIMsg Msg)
            : base(Msg)
        {
        }

        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        /// <summary>
        /// Six doubles follow the status byte in eight-byte steps, at offsets 1 through 41, and end
        /// before the measure status byte at 49.
        /// </summary>
        public double TiltInclination { get { return BinConvert.BytesToDouble(Payload, 1); } }
        public double Phase { get { return BinConvert.BytesToDouble(Payload, 9); } }
        public double OffsetX { get { return BinConvert.BytesToDouble(Payload, 17); } }
        public double OffsetY { get { return BinConvert.BytesToDouble(Payload, 25); } }
        public double ScaleX { get { return BinConvert.BytesToDouble(Payload, 33); } }
        public double ScaleY { get { return BinConvert.BytesToDouble(Payload, 41); } }
        public TILTMEAS_STATUS TiltMeasureStatus { get { return (TILTMEAS_STATUS)Payload[49]; } }
        /// <summary>
        /// Two floats follow at 50 and 54, then two doubles at 58 and 66.
        /// </summary>
        public float TempX { get { return BinConvert.BytesToFloat(Payload, 50); } }
        public float TempY { get { return BinConvert.BytesToFloat(Payload, 54); } }
        public double XDeviation { get { return BinConvert.BytesToDouble(Payload, 58); } }
        public double YDeviation { get { return BinConvert.BytesToDouble(Payload, 66); } }
        /// <summary>
        /// XDrift and YDrift return NaN when their length check fails, and ToString then prints the
        /// culture's NaN symbol.
        /// </summary>
        public double XDrift { get { return Payload.Length > 75 ? BinConvert.BytesToDouble(Payload, 74) : double.NaN; } }
        public double YDrift { get { return Payload.Length > 82 ? BinConvert.BytesToDouble(Payload, 82) : double.NaN; } }
        /// <summary>
        /// MemsType at offset 90 needs at least 91 bytes; shorter payloads report SCA103T.
        /// </summary>
        public FI_MEMS_MEMSTYPE MemsType { get { return Payload.Length >= 91 ? (FI_MEMS_MEMSTYPE)(Payload[90]) : FI_MEMS_MEMSTYPE.SCA103T; } }
        public override string ToString() {
            // Numbers are formatted with the current culture and rounded. For example, "0.####"
            // turns 1.234567 into 1.2346, and "0.#" turns 23.46 into 23.5.
            return string.Format("TiltFunctCompleted_Evt - Status: {0}  TiltMeasureStatus: {1}, Inclination: {2}  Phase: {3}  OffsetX: {4}  OffsetY: {5}   ScaleX: {6}  ScaleY: {7}, TempX: {8}, TempY: {9}, XDev: {10}, YDev: {11}, XDrift: {12}, YDrift: {13}, MemsType: {14}",
                        Status, TiltMeasureStatus,
                        TiltInclination.ToString("0.####"), Phase.ToString("0.####"),
                        OffsetX.ToString("0.####"), OffsetY.ToString("0.####"),
                        ScaleX.ToString("0.####"), ScaleY.ToString("0.####"),
                        TempX.ToString("0.#"), TempY.ToString("0.#"),
                        XDeviation.ToString("0.##"), YDeviation.ToString("0.##"),
                        XDrift.ToString("0.##"), YDrift.ToString("0.##"), MemsType);
        }
    }
}
