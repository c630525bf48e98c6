/*
 * Builds requests that drive the zoom and focus motors, either one command for a single drive or a
 * combined move of both drives to target positions. It also decodes their replies and a completion
 * event. Requests lay out their fields in the order of their AddSNPData calls, and replies read
 * only a status byte. ZoomFocusCmdCompleted_Evt decodes a 17-byte record holding a drive, a
 * command, a position, sensor data, a limit byte, a deviation, a hysteresis and a 32-bit value.
 */
using System;
using System.Linq;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FZoomFocusCmd_Req : SNPMasterMCPP.SNPFIMsg
    {
        /// <summary>
        /// Start a move command for a zoom or focus motor.
        /// </summary>
        /// <param name="DriveID">Select the zoom or focus motor.</param>
        /// <param name="Cmd">Select the command.</param>
        /// <param name="Param1">Command specific parameter 1. See F_ZOOMFOCUS_CMD_CMD.</param>
        /// <param name="Param2">Command specific parameter 2. See F_ZOOMFOCUS_CMD_CMD.</param>
        /// <param name="SpeedHz">The motor speed in motor steps per second.</param>
        /// <param name="MoveInFromMotorSide">If set the camera moves in from the motor side, in other case it moves always from Rp to Inf. For MoveRpToPos2 Command only</param>
        public FZoomFocusCmd_Req(F_ZOOMFOCUS_CMD_DRIVEID DriveID, F_ZOOMFOCUS_CMD_CMD Cmd, Int16 Param1, Int16 Param2, UInt16 SpeedHz, byte MoveInFromMotorSide)
            : base(SNPMasterMCPP.SNPFIMsg.EMsgType.MSG_REQUEST, SnpOpCodes.OP_ZOOMFOCUS_CMD_REQ)
        {
            // The payload is 9 bytes. Drive and command bytes sit at offsets 0 and 1, Param1 and
            // Param2 at 2 and 4 as signed words, SpeedHz at 6, and MoveInFromMotorSide at 8.
            AddSNPData(new byte[] { (byte)DriveID });
            AddSNPData(new byte[] { (byte)Cmd });
            AddSNPData(Common.FiWrapper.Common.BinConvert.Int16ToBytes( Param1));
            AddSNPData(Common.FiWrapper.Common.BinConvert.Int16ToBytes(Param2));
            AddSNPData(Common.FiWrapper.Common.BinConvert.UInt16ToBytes(SpeedHz));
            AddSNPData(new byte[] { MoveInFromMotorSide });
        }
    }

    public class FZoomFocusCmd_Res : SNPMasterMCPP.SNPFIMsg, Common.FiWrapper.Common.ISnpResponse
    {
        public FZoomFocusCmd_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }

        public Common.FiWrapper.Common.FI_STATE Status
        {
            get { return (Common.FiWrapper.Common.FI_STATE)Payload[0]; }
        }
    }

    public class FZoomFocusMoveToHk2_Req : SNPMasterMCPP.SNPFIMsg
    {
        public FZoomFocusMoveToHk2_Req(Int16 ZoomPosition, UInt16 ZoomSpeedHz, Int16 FocusPosition, UInt16 FocusSpeedHz)
            : base(SNPMasterMCPP.SNPFIMsg.EMsgType.MSG_REQUEST, SnpOpCodes.OP_ZOOMFOCUS_MOVE_TO_POSITION_REQ)
        {
            // Zoom position and speed come first, then focus, at offsets 0, 2, 4 and 6. Positions
            // are signed and speeds unsigned.
            AddSNPData(Common.FiWrapper.Common.BinConvert.Int16ToBytes(ZoomPosition));
            AddSNPData(Common.FiWrapper.Common.BinConvert.UInt16ToBytes(ZoomSpeedHz));
            AddSNPData(Common.FiWrapper.Common.BinConvert.Int16ToBytes(FocusPosition));
            AddSNPData(Common.FiWrapper.Common.BinConvert.UInt16ToBytes(FocusSpeedHz));
        }
    }

    public class FZoomFocusMoveToHk2_Res : SNPMasterMCPP.SNPFIMsg, Common.FiWrapper.Common.ISnpResponse
    {
        public FZoomFocusMoveToHk2_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }

        public Common.FiWrapper.Common.FI_STATE Status
        {
            get { return (Common.FiWrapper.Common.FI_STATE)Payload[0]; }
        }
    }

    public class ZoomFocusCmdCompleted_Evt : SNPMasterMCPP.SNPFIMsg, Common.FiWrapper.Common.ISnpEvent
    {
        public ZoomFocusCmdCompleted_Evt(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg)
        {
        }

        public Common.FiWrapper.Common.FI_STATE Status
        {
            get { return (Common.FiWrapper.Common.FI_STATE)Payload[0]; }
        }

        /// <summary>
        /// DriveId and Cmd are raw bytes cast to their enums, so a value with no named member still
        /// comes through without error.
        /// </summary>
        public F_ZOOMFOCUS_CMD_DRIVEID DriveId
        {
            get { return (F_ZOOMFOCUS_CMD_DRIVEID)Payload[1]; }
        }

        public F_ZOOMFOCUS_CMD_CMD Cmd
        {
            get { return (F_ZOOMFOCUS_CMD_CMD)Payload[2]; }
        }

        public Int16 Position
        {
            get { return Common.FiWrapper.Common.BinConvert.BytesToInt16(Payload, 3); }
        }

        public Int16 SensorState
        {
            get { return Common.FiWrapper.Common.BinConvert.BytesToInt16(Payload, 5); }
        }

        public Int16 SensorValue
        {
            get { return Common.FiWrapper.Common.BinConvert.BytesToInt16(Payload, 7); }
        }

        public byte CheckLimits
        {
            get { return Payload[9]; }
        }

        /// <summary>
        /// The byte is reinterpreted as signed, so a raw 255 reads as -1 and 128 as -128.
        /// </summary>
        public SByte RpDeviation
        {
            get { return (SByte)Payload[10]; }
        }

        public Int16 Hysteresis
        {
            get { return Common.FiWrapper.Common.BinConvert.BytesToInt16(Payload, 11); }
        }

        /// <summary>
        /// This last field spans offsets 13 to 16, so a complete event payload is at least 17
        /// bytes.
        /// </summary>
        public UInt32 wfConvCompl
        {
            get { return Common.FiWrapper.Common.BinConvert.BytesToUInt32(Payload, 13); }
        }
    }
}
