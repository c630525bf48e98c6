using System;
using System.Linq;
using System.Timers;
using SNPMasterMCPP;

using Brimeto.TJ.Common.FiWrapper.Common;
using FIWrapper;

namespace Brimeto.TJ.THFiWrapper.ZoomFocus
{
    #region MoveSteps
    /// <summary>
    /// \brief  Request to zoom or focus driver to move in steps regardless of the sensor value.
    /// \var   driveId  Drives ID, if 0 -> Zoom else -> Focus
    /// \var   direction Direction must be 0(left) / 1(right) for zoom fi and 0(out) / 1(in) for focus fi
    /// \var   steps Number of Steps to move for zoom or focus drivers
    /// \var   speedHz  Selectable speed. The speed limit can be at 100Hz during move to start position and 20Hz during adjust the sensor.
    ///                 Percentage setting of the driver speed <25, 100(full speed)>
    /// </summary>
    [SNPMessage(0x4000, 0xD9)]
    public class FZfMoveSteps_Req : SNPFIMsg
    {
        public FZfMoveSteps_Req(byte driveId, byte direction, ushort steps, ushort speedHz)
            : base(SNPFIMsg.EMsgType.Request, (ushort)0xD9)
        {
            // Field order is the wire layout the receiver decodes: drive id, direction, 16-bit
            // step count, 16-bit speed, six bytes in all.
            AddSNPData(new byte[] { driveId });
            AddSNPData(new byte[] { direction });
            AddSNPData(BinConvert.UInt16ToBytes((ushort)steps));
            AddSNPData(BinConvert.UInt16ToBytes(speedHz));
        }
    }

    /// <summary>
    /// \brief Response to <see cref="FZfMoveSteps_Req"/>
    /// \var   FI_OK Request for zoom or focus driver to move in steps regardless of the sensor value was accepted.<br>
    /// \var   ERR_PARAM Some given parameter has invalid value.<br>
    /// \var   ERR_CMD_OVERLAPPED No other zoom/focus command can be accepted during movement.<br>
    /// \var   ERR_MOTOR_FAIL The Stepper motor failed to perform the requested movement.<br>
    /// \var   ERR_MOTION_FAIL The requested driver do not move due to invalid powerline state.<br>
    /// \var   ERR_SENSOR_CHASED The position does not reached after last adjustment step. After several attempts it gave up a result in CheckLimits or hysteresis not respected<br>
    /// \var   ERR_LIMIT_PLUS Top limit failure: driver moved more steps than it should <br>
    /// \var   ERR_LIMIT_MINUS Bottom limit failure: driver moved more steps than it should <br>
    /// \var   ERR_COLD_UP_STATE The system is switched to COLD_UP state.. 
    /// \var   UsedDesPosition The final position reached by the driver in steps.
    /// \var   SpeedHz Selectable speed. The used speed limit can be from 1 to 100Hz during move to start position and maximal 20Hz during adjust the sensor.
    /// \var   Temperature current FI_ZoomFocus temperature.
    /// \var   Torquelevel Selectable Torquelevel if applicable.
    /// </summary>
    [SNPMessage(0x8000, 0xD9)]
    public class FZfMoveSteps_Res : SNPFIMsg
    {
        public FZfMoveSteps_Res(SNPFIMsg msg)
            : base(msg)
        {
        }

        /// <summary>
        /// Returned status of the FI
        /// </summary>
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }

        public Int16 UsedDesPosition { get { return BinConvert.BytesToInt16(Payload, 1); } }
        public UInt16 UsedSpeedHz { get { return BinConvert.BytesToUInt16(Payload, 3); } }
        /// <summary>
        /// The temperature byte is cast through sbyte so values above 127 come back negative, e.g.
        /// 0xF6 gives -10.
        /// </summary>
        public Int16 UsedTemperature { get { return (sbyte)Payload[5]; } }
        public Int16 UsedTorquelevel
        {
            get
            {
                try
                {
                    return BinConvert.BytesToInt16(Payload, 6);
                }
                catch
                {
                    // A payload too short for the two bytes at offset 6 makes the read throw, and
                    // 0x8000 (-32768) is returned instead of a real torque level.
                    return unchecked((Int16)0x8000);    // value is not available
                }
            }
        }
    }
    #endregion

    #region MoveUntil

    /// <summary>
    /// \brief Request to zoom or focus driver to move to the sensor left or right plus move is stopped if sensor value reached.
    /// \var   driveId Drives ID, if 0 -> Zoom else -> Focus
    /// \var   direction Direction must be 0(left) / 1(right) for zoom fi and 0(out) / 1(in) for focus fi
    /// \var   speedHz Selectable speed. The speed limit can be from 1 to 100Hz during move to start position and maximal 20Hz during adjust the sensor.
    /// </summary>
    [SNPMessage(0x4000, 0xDA)]
    public class FZfMoveUntil_Req : SNPFIMsg
    {
        public FZfMoveUntil_Req(byte driveId, byte direction, ushort speedHz)
            : base(SNPFIMsg.EMsgType.Request, (ushort)0xDA)
        {
            // Four bytes: drive id, direction, 16-bit speed, in this order.
            AddSNPData(new byte[] { driveId });
            AddSNPData(new byte[] { direction });
            AddSNPData(BinConvert.UInt16ToBytes(speedHz));
        }
    }

    /// <summary>
    /// 
    /// Response to <see cref="FZfMoveUntil_Req"/>
    /// \var   FI_OK Request for zoom or focus driver to move to the sensor value was accepted.
    /// \var   ERR_PARAM Some given parameter has invalid value.
    /// \var   ERR_CMD_OVERLAPPED No other zoom/focus command can be accepted during movement.
    /// \var   ERR_MOTOR_FAIL The Stepper motor failed to perform the requested movement.
    /// \var   ERR_MOTION_FAIL The requested driver do not move due to invalid powerline state.
    /// \var   ERR_SENSOR_CHASED The position does not reached after last adjustment step. After several attempts it gave up a result in CheckLimits or hysteresis not respected.
    /// \var   ERR_LIMIT_PLUS Top limit failure: driver moved more steps than it should 
    /// \var   ERR_LIMIT_MINUS  Bottom limit failure: driver moved more steps than it should  
    /// \var   ERR_COLD_UP_STATE   The system is switched to COLD_UP state.
    /// \var   UsedDesiredPosition  The final position reached by the driver in steps.
    /// \var   UsedSpeedHz Selectable speed. The used speed limit can be from 1 to 100Hz during move to start position and maximal 20Hz during adjust the sensor.
    /// \var   Temperature current FI_ZoomFocus temperature.
    /// \var   Torquelevel Selectable Torquelevel if applicable.
    /// </summary>
    [SNPMessage(0x8000, 0xDA)]
    public class FZfMoveUntil_Res : SNPFIMsg
    {
        public FZfMoveUntil_Res(SNPFIMsg msg)
            : base(msg)
        {
        }

        /// <summary>
        /// Returned status of the FI
        /// </summary>
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }

        public Int16 UsedDesiredPosition { get { return BinConvert.BytesToInt16(Payload, 1); } }
        public UInt16 UsedSpeedHz { get { return BinConvert.BytesToUInt16(Payload, 3); } }
        public Int16 UsedTemperature { get { return (sbyte)Payload[5]; } }
        public Int16 UsedTorquelevel
        {
            get
            {
                try
                {
                    return BinConvert.BytesToInt16(Payload, 6);
                }
                catch
                {
                    return unchecked((Int16)0x8000);    // value is not available
                }
            }
        }
    }
    #endregion

    #region MoveTo
    /// <summary>
    /// \brief Request to zoom or focus driver to move to the given position in steps plus sensor optimalization at the end of movement.
    /// \var   driveId Drives ID, if 0 -> Zoom else -> Focus
    /// \var   position The desired position for zoom or focus drivers.
    /// \var   speedHz Selectable speed. The speed limit can be from 1 to 100Hz during move to start position and maximal 20Hz during adjust the sensor.
    /// </summary>
    [SNPMessage(0x4000, 0xDB)]
    public class FZfMoveTo_Req : SNPFIMsg
    {
        public FZfMoveTo_Req(byte driveId, Int16 position, ushort speedHz)
            : base(SNPFIMsg.EMsgType.Request, (ushort)0xDB)
        {
            // Position is written as a signed 16-bit value so negative step positions pass
            // through.
            AddSNPData(new byte[] { driveId });
            AddSNPData(BinConvert.Int16ToBytes((short)position));
            AddSNPData(BinConvert.UInt16ToBytes(speedHz));
        }
    }
    /// <summary>
    /// Response to <see cref="FZfMoveTo_Req"/>
    /// </summary>
    /// <summary>
    /// \brief Request to zoom or focus driver to move to the given position in steps plus sensor optimalization at the end of movement.
    /// \var   FI_OK Request for zoom or focus driver to move in steps regardless of the sensor value was accepted.
    /// \var   ERR_PARAM Some given parameter has invalid value.
    /// \var   ERR_CMD_OVERLAPPED No other zoom/focus command can be accepted during movement.
    /// \var   ERR_MOTOR_FAIL The Stepper motor failed to perform the requested movement.
    /// \var   ERR_MOTION_FAIL The requested driver do not move due to invalid powerline state.
    /// \var   ERR_SENSOR_CHASED The position does not reached after last adjustment step. After several attempts it gave up a result in CheckLimits or hysteresis not respected.
    /// \var   ERR_LIMIT_PLUS Top limit failure: driver moved more steps than it should 
    /// \var   ERR_LIMIT_MINUS  Bottom limit failure: driver moved more steps than it should  
    /// \var   ERR_COLD_UP_STATE   The system is switched to COLD_UP state.
    /// \var   UsedDesiredPosition  The final position reached by the driver in steps.
    /// \var   UsedSpeedHz Selectable speed. The used speed limit can be from 1 to 100Hz during move to start position and maximal 20Hz during adjust the sensor.
    /// \var   Temperature current FI_ZoomFocus temperature.
    /// \var   Torquelevel Selectable Torquelevel if applicable.
    /// </summary>
    [SNPMessage(0x8000, 0xDB)]
    public class FZfMoveTo_Res : SNPFIMsg
    {
        public FZfMoveTo_Res(SNPFIMsg msg)
            : base(msg)
        {
        }

        /// <summary>
        /// Returned status of the FI
        /// </summary>
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }


        public Int16 UsedDesiredPosition { get { return BinConvert.BytesToInt16(Payload, 1); } }
        public UInt16 UsedSpeedHz { get { return BinConvert.BytesToUInt16(Payload, 3); } }
        public Int16 UsedTemperature { get { return (sbyte)Payload[5]; } }
        public Int16 UsedTorquelevel
        {
            get
            {
                try
                {
                    return BinConvert.BytesToInt16(Payload, 6);
                }
                catch
                {
                    return unchecked((Int16)0x8000);    // value is not available
                }
            }
        }
    }
    #endregion

    #region MoveToHk1
    /// <summary>
    /// \brief Request to zoom or focus driver to move to the given position in steps plus sensor optimalization at the end of movement.
    /// \var   driveId Drives ID, if 0 -> Zoom else -> Focus
    /// \var   position The desired position for zoom or focus drivers.
    /// \var   offset User define post adjust offset
    /// \var   speedHz Selectable speed. The speed limit can be from 1 to 100Hz during move to start position and maximal 20Hz during adjust the sensor.
    /// </summary>
    [SNPMessage(0x4000, 0xE0)]
    public class FZfMoveToHk1_Req : SNPFIMsg
    {
        public FZfMoveToHk1_Req(byte driveId, Int16 position, Int16 offset, ushort speedHz)
            : base(SNPFIMsg.EMsgType.Request, (ushort)0xE0)
        {
            // The offset follows the position and precedes the speed; swapping them changes what
            // the module reads.
            AddSNPData(new byte[] { driveId });
            AddSNPData(BinConvert.Int16ToBytes((short)position));
            AddSNPData(BinConvert.Int16ToBytes((short)offset));
            AddSNPData(BinConvert.UInt16ToBytes(speedHz));
        }
    }
    /// <summary>
    /// Response to <see cref="FZfMoveToHk1_Req"/>
    /// </summary>
    /// <summary>
    /// \brief Request to zoom or focus driver to move to the given position in steps plus sensor optimalization at the end of movement.
    /// \var   FI_OK Request for zoom or focus driver to move in steps regardless of the sensor value was accepted.
    /// \var   ERR_PARAM Some given parameter has invalid value.
    /// \var   ERR_CMD_OVERLAPPED No other zoom/focus command can be accepted during movement.
    /// \var   ERR_MOTOR_FAIL The Stepper motor failed to perform the requested movement.
    /// \var   ERR_MOTION_FAIL The requested driver do not move due to invalid powerline state.
    /// \var   ERR_SENSOR_CHASED The position does not reached after last adjustment step. After several attempts it gave up a result in CheckLimits or hysteresis not respected.
    /// \var   ERR_LIMIT_PLUS Top limit failure: driver moved more steps than it should 
    /// \var   ERR_LIMIT_MINUS  Bottom limit failure: driver moved more steps than it should  
    /// \var   ERR_COLD_UP_STATE   The system is switched to COLD_UP state.
    /// \var   UsedDesiredPosition  The final position reached by the driver in steps.
    /// \var   UsedSpeedHz Selectable speed. The used speed limit can be from 1 to 100Hz during move to start position and maximal 20Hz during adjust the sensor.
    /// \var   Temperature current FI_ZoomFocus temperature.
    /// \var   Torquelevel Selectable Torquelevel if applicable.
    /// </summary>
    [SNPMessage(0x8000, 0xE0)]
    public class FZfMoveToHk1_Res : SNPFIMsg
    {
        public FZfMoveToHk1_Res(SNPFIMsg msg)
            : base(msg)
        {
        }

        /// <summary>
        /// Returned status of the FI
        /// </summary>
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }


        public Int16 UsedDesiredPosition { get { return BinConvert.BytesToInt16(Payload, 1); } }
        public UInt16 UsedSpeedHz { get { return BinConvert.BytesToUInt16(Payload, 3); } }
        public Int16 UsedTemperature { get { return (sbyte)Payload[5]; } }
        public Int16 UsedTorquelevel
        {
            get
            {
                try
                {
                    return BinConvert.BytesToInt16(Payload, 6);
                }
                catch
                {
                    return unchecked((Int16)0x8000);    // value is not available
                }
            }
        }
    }
    #endregion

    #region MoveToHk2

    /// <summary>
    /// \brief Request to zoom or focus driver to move to the given position in steps plus sensor optimalization at the end of movement.
    /// If zoom and or focus drivers are not moving or the sensor is triggered during move, priority is given to zoom driver.
    /// Especially in case when both drivers must adjust or do move to initial position the zoom driver its performed as first,
    /// in case of sensor triggering and in an end of movement (for adjustment ) at first focus and after that zoom driver.
    /// \var   zmposition Zoom drivers desired position
    /// \var   zmoffset The user define post adjust offset 
    /// \var   zmspeedHz  Zoom drivers selectable speed. The used speed limit can be from 1 to 100Hz during move to start position and maximal 20Hz during adjust the sensor.
    /// \var   fsposition Focus drivers desired position
    /// \var   fsoffset  The user define post adjust offset 
    /// \var   fsspeedHz Focus drivers selectable speed. The used speed limit can be from 1 to 100Hz during move to start position and maximal 20Hz during adjust the sensor.
    /// </summary>
    [SNPMessage(0x4000, 0xE1)]
    public class FZfMoveToHk2_Req : SNPFIMsg
    {
        public FZfMoveToHk2_Req(Int16 zmposition, Int16 zmoffset, ushort zmspeedHz, Int16 fsposition, Int16 fsoffset, ushort fsspeedHz)
            : base(SNPFIMsg.EMsgType.Request, (ushort)0xE1)
        {
            // All zoom fields are written before all focus fields, and the request carries no
            // drive id since both drives are addressed.
            AddSNPData(BinConvert.Int16ToBytes((short)zmposition));
            AddSNPData(BinConvert.Int16ToBytes((short)zmoffset));
            AddSNPData(BinConvert.UInt16ToBytes(zmspeedHz));

            AddSNPData(BinConvert.Int16ToBytes((short)fsposition));
            AddSNPData(BinConvert.Int16ToBytes((short)fsoffset));
            AddSNPData(BinConvert.UInt16ToBytes(fsspeedHz));
        }
    }
    /// <summary>
    /// Response to <see cref="FZfMoveToHk2_Req"/>
    /// </summary>
    /// <summary>
    /// \brief Request to zoom or focus driver to move to the given position in steps plus sensor optimalization at the end of movement.
    /// \var   FI_OK Request for zoom or focus driver to move in steps regardless of the sensor value was accepted.
    /// \var   ERR_PARAM Some given parameter has invalid value.
    /// \var   ERR_CMD_OVERLAPPED No other zoom/focus command can be accepted during movement.
    /// \var   ERR_MOTOR_FAIL The Stepper motor failed to perform the requested movement.
    /// \var   ERR_MOTION_FAIL The requested driver do not move due to invalid powerline state.
    /// \var   ERR_SENSOR_CHASED The position does not reached after last adjustment step. After several attempts it gave up a result in CheckLimits or hysteresis not respected.
    /// \var   ERR_LIMIT_PLUS Top limit failure: driver moved more steps than it should 
    /// \var   ERR_LIMIT_MINUS  Bottom limit failure: driver moved more steps than it should  
    /// \var   ERR_COLD_UP_STATE   The system is switched to COLD_UP state.
    /// \var   UsedDesiredPosition  The final position reached by the driver in steps.
    /// \var   UsedSpeedHz Selectable speed. The used speed limit can be from 1 to 100Hz during move to start position and maximal 20Hz during adjust the sensor.
    /// \var   Temperature current FI_ZoomFocus temperature.
    /// \var   Torquelevel Selectable Torquelevel if applicable.
    /// </summary>
    [SNPMessage(0x8000, 0xE1)]
    public class FZfMoveToHk2_Res : SNPFIMsg
    {
        public FZfMoveToHk2_Res(SNPFIMsg msg)
            : base(msg)
        {
        }

        /// <summary>
        /// Returned status of the FI
        /// </summary>
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }


        /// <summary>
        /// This response carries both drives: zoom position and speed at offsets 1..4, focus at
        /// 5..8, then temperature at 9 and torque at 10.
        /// </summary>
        public Int16 UsZmDesiredPosition { get { return BinConvert.BytesToInt16(Payload, 1); } }
        public UInt16 UsZmSpeedHz { get { return BinConvert.BytesToUInt16(Payload, 3); } }

        public Int16 UsFsDesiredPosition { get { return BinConvert.BytesToInt16(Payload, 5); } }
        public UInt16 UsFsSpeedHz { get { return BinConvert.BytesToUInt16(Payload, 7); } }

        public Int16 UsedTemperature { get { return (sbyte)Payload[9]; } }
        public Int16 UsedTorquelevel
        {
            get
            {
                try
                {
                    // Torque sits at offset 10 here because two drives' position and speed precede
                    // it.
                    return BinConvert.BytesToInt16(Payload, 10);
                }
                catch
                {
                    return unchecked((Int16)0x8000);    // value is not available
                }
            }
        }
    }
    #endregion

    #region Adjust
    /// \brief Request to zoom or focus driver to detect a sensor.<br>
    /// \var   driveId Drives ID, if 0 -> Zoom else -> Focus
    /// The driver records a motor position (steps) in which the sensor value changed and writes it to the internal memory.<br>
    /// At the same time, it records the respective left and right values in the equipment.<br> 
    /// <remarks>  It is necessary to perform initial adjustment of this driver.</remarks>
    [SNPMessage(0x4000, 0xDC)]
    public class FZfAdjust_Req : SNPFIMsg
    {
        public FZfAdjust_Req(byte driveId)
            : base(SNPFIMsg.EMsgType.Request, (ushort)0xDC)
        {
            AddSNPData(new byte[] { driveId });
        }
    }

    /// <summary>
    /// Response to <see cref="FZfAdjust_Req"/>
    /// </summary>
    /// <summary>
    /// \brief Response to <see cref="FZfAdjust_Req"/>
    /// \var    FI_OK Request for zoom or focus driver to move to the sensor value was accepted.
    /// \var   ERR_PARAM Some given parameter has invalid value.
    /// \var   ERR_CMD_OVERLAPPED No other zoom/focus command can be accepted during movement.
    /// \var   ERR_MOTOR_FAIL The Stepper motor failed to perform the requested movement.
    /// \var   ERR_MOTION_FAIL The requested driver do not move due to invalid powerline state.
    /// \var   ERR_SENSOR_CHASED The position does not reached after last adjustment step. After several attempts it gave up a result in CheckLimits or hysteresis not respected.<br>
    /// \var   ERR_LIMIT_PLUS Top limit failure: driver moved more steps than it should<br>
    /// \var   ERR_LIMIT_MINUS  Bottom limit failure: driver moved more steps than it should<br>
    /// \var   ERR_COLD_UP_STATE   The system is switched to COLD_UP state.
    /// \var   Temperature current temperature of the mempory one wire temperature sensor.<br> 
    /// Torquelevel the value of a torquelevel of drive.
    /// </summary>
    [SNPMessage(0x8000, 0xDC)]
    public class FZfAdjust_Res : SNPFIMsg
    {
        public FZfAdjust_Res(SNPFIMsg msg)
            : base(msg)
        {
        }

        /// <summary>
        /// Returned status of the FI
        /// </summary>
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }

        /// <summary>
        /// With no position or speed in this response, temperature is at offset 1 and torque at
        /// offset 2.
        /// </summary>
        public Int16 UsedTemperature { get { return (sbyte)Payload[1]; } }
        public Int16 UsedTorquelevel
        {
            get
            {
                try
                {
                    // Returns 0x8000 when the two bytes at offset 2 are absent.
                    return BinConvert.BytesToInt16(Payload, 2);
                }
                catch
                {
                    return unchecked((Int16)0x8000);    // value is not available
                }
            }
        }
    }
    #endregion

    #region Stop
    /// \brief Request to stop the zoom and/or focus driver movement.<br>
    /// \var   driveId Drives ID, if 0 -> Zoom else -> Focus
    [SNPMessage(0x4000, 0xDD)]
    public class FZfStop_Req : SNPFIMsg
    {
        public FZfStop_Req(byte driveId)
            : base(SNPFIMsg.EMsgType.Request, (ushort)0xDD)
        {
            AddSNPData(new byte[] { driveId });
        }
    }

    /// <summary>
    /// Response to <see cref="FZfStop_Req"/>
    /// </summary>
    /// <summary>
    /// FI_ZoomFocus sends back this response message to the FI_Controller right after processing 
    /// the movement stop command by zoom or focus driver.<br>
    /// \var    FI_OK Request for zoom or focus driver to move to the sensor value was accepted.<br>
    /// \var   ERR_CMD_OVERLAPPED Command was not processed since the  zoom and/or focus is not moving.<br>
    /// \var   ERR_PARAM Some given parameter has invalid value.<br>
    /// \var   ERR_MOTOR_FAIL The Stepper motor failed to perform the requested movement.<br>
    /// \var   ERR_MOTION_FAIL The requested driver do not move due to invalid powerline state.<br>
    /// \var   ERR_SENSOR_CHASED The position does not reached after last adjustment step. After several attempts it gave up a result in CheckLimits or hysteresis not respected.<br>
    /// \var   ERR_LIMIT_PLUS Top limit failure: driver moved more steps than it should<br>
    /// \var   ERR_LIMIT_MINUS  Bottom limit failure: driver moved more steps than it should<br>
    /// \var   ERR_COLD_UP_STATE   The system is switched to COLD_UP state.
    /// </summary>
    [SNPMessage(0x8000, 0xDD)]
    public class FZfStop_Res : SNPFIMsg
    {
        public FZfStop_Res(SNPFIMsg msg)
            : base(msg)
        {
        }

        /// <summary>
        /// Returned status of the FI
        /// </summary>
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
    }
    #endregion

    #region GetHysteris

    /// \brief Request to read hysteresis value. 
    /// \var   driveId Drives ID, if 0 -> Zoom else -> Focus
    [SNPMessage(0x4000, 0xDE)]
    public class FGetZfHysteresis_Req : SNPFIMsg
    {
        public FGetZfHysteresis_Req(byte driveId)
            : base(SNPFIMsg.EMsgType.Request, (ushort)0xDE)
        {
            AddSNPData(new byte[] { driveId });
        }
    }

    /// <summary>
    /// Response to <see cref="FGetZfHysteresis_Req"/>
    /// </summary>
    ///  \var   FI_OK Command is performed.
    ///  \var   ERR_CMD_OVERLAPPED Another zoom or focus command is performed on.
    ///  \var   ERR_CMD_UNKNOWN The given drive ID is unknown.
    ///  \var   Value current hysteresis of driver by DrivesID.
    [SNPMessage(0x8000, 0xDE)]
    public class FGetZfHysteresis_Res : SNPFIMsg
    {
        public FGetZfHysteresis_Res(SNPFIMsg msg)
            : base(msg)
        {
        }

        /// <summary>
        /// Returned status of the FI
        /// </summary>
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }

        public Int16 Value { get { return BinConvert.BytesToInt16(Payload, 1); } }
    }
    #endregion

    #region SetZfTemperature
    /// # SET_ZOOM_FOCUS_TEMP
    /// \brief Request to set temperature (testability). 
    /// \var   value The value what will be used instead of temperature measured by FI_ZoomFocus. 
    ///         The value -128 means that FI_ZoomFocus will switch back to the measured temperature (default behaviour)
    [SNPMessage(0x4000, 0xDF)]
    public class FSetZfTemperature_Req : SNPFIMsg
    {
        public FSetZfTemperature_Req(sbyte value)
            : base(SNPFIMsg.EMsgType.Request, (ushort)0xDF)
        {
            // The signed value is sent as its raw byte, so -128 goes out as 0x80, the value the
            // summary names for returning to the measured temperature.
            AddSNPData(new byte[] { (byte)value });
        }
    }

    /// <summary>
    /// Response to <see cref="FSetZfTemperature_Req"/>
    /// </summary>
    ///  \var   FI_OK Command is performed.
    ///  \var   ERR_PARAM An invalid temperature value is given.
    [SNPMessage(0x8000, 0xDF)]
    public class FSetZfTemperature_Res : SNPFIMsg
    {
        public FSetZfTemperature_Res(SNPFIMsg msg)
            : base(msg)
        {
        }

        /// <summary>
        /// Returned status of the FI
        /// </summary>
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
    }
    #endregion
    #region Events


    #region ZfAdjust_Evt
    /// \brief ZOOM_FOCUS_ADJUST_EVENT
    /// Event from FI_ZoomFocus probing the motor position and recording the respective left and right   sensor values. This event can be send only after  a zoom&focus adjust has been started by  FI_Controller.           
    /// <remarks>  This event can be sent repeatedly. First the coldstart probing happends followed by some probing or controlled movements to see how the zoom/focus behave in their range.
    /// 
    /// </remarks>
    [SNPMessage(0x4080, 0xD5)]
    public class ZfAdjust_Evt : SNPFIMsg
    {
        public ZfAdjust_Evt(SNPFIMsg msg)
            : base(msg)
        {
        }

        /// <summary>
        /// The status byte is decoded as a stop status, not as the general FI state used by
        /// responses.
        /// </summary>
        public EV_ZF_STOPPED_STATUS Status { get { return (EV_ZF_STOPPED_STATUS)Payload[0]; } }

        public byte DriveId { get { return Payload[1]; } }

        /// <summary>
        /// Each field is guarded by the payload length and reads as 0 when the event is shorter, so
        /// truncated events decode without throwing; only Status and DriveId index the payload
        /// unguarded.
        /// </summary>
        public Int16 StartPosition { get { return (Payload.Length < 3 + 1 ? (Int16)0 : BinConvert.BytesToInt16(Payload, 2)); } }

        public Int16 RghtAdMiddle { get { return (Payload.Length < 4 + 2 ? (Int16)0 : BinConvert.BytesToInt16(Payload, 4)); } }

        public Int16 RghtAdSenValue { get { return (Payload.Length < 6 + 2 ? (Int16)0 : BinConvert.BytesToInt16(Payload, 6)); } }

        public Int16 RghtAdSenState { get { return (Payload.Length < 8 + 2 ? (Int16)0 : BinConvert.BytesToInt16(Payload, 8)); } }

        public Int16 RghtPosition { get { return (Payload.Length < 10 + 2 ? (Int16)0 : BinConvert.BytesToInt16(Payload, 10)); } }

        public Int16 RghtHysteresis { get { return (Payload.Length < 12 + 2 ? (Int16)0 : BinConvert.BytesToInt16(Payload, 12)); } }

        public Int16 LeftAdMiddle { get { return (Payload.Length < 14 + 2 ? (Int16)0 : BinConvert.BytesToInt16(Payload, 14)); } }

        public Int16 LeftAdSenValue { get { return (Payload.Length < 16 + 2 ? (Int16)0 : BinConvert.BytesToInt16(Payload, 16)); } }

        public Int16 LeftAdSenState { get { return (Payload.Length < 18 + 2 ? (Int16)0 : BinConvert.BytesToInt16(Payload, 18)); } }

        public Int16 LeftPosition { get { return (Payload.Length < 20 + 2 ? (Int16)0 : BinConvert.BytesToInt16(Payload, 20)); } }

        public Int16 LeftHysteresis { get { return (Payload.Length < 22 + 2 ? (Int16)0 : BinConvert.BytesToInt16(Payload, 22)); } }

        public Int16 RghtChMiddle { get { return (Payload.Length < 24 + 2 ? (Int16)0 : BinConvert.BytesToInt16(Payload, 24)); } }

        public Int16 RghtChSenValue { get { return (Payload.Length < 26 + 2 ? (Int16)0 : BinConvert.BytesToInt16(Payload, 26)); } }

        public Int16 RghtChSenState { get { return (Payload.Length < 28 + 2 ? (Int16)0 : BinConvert.BytesToInt16(Payload, 28)); } }

        public Int16 LeftChMiddle { get { return (Payload.Length < 30 + 2 ? (Int16)0 : BinConvert.BytesToInt16(Payload, 30)); } }

        public Int16 LeftChSenValue { get { return (Payload.Length < 32 + 2 ? (Int16)0 : BinConvert.BytesToInt16(Payload, 32)); } }

        public Int16 LeftChSenState { get { return (Payload.Length < 34 + 2 ? (Int16)0 : BinConvert.BytesToInt16(Payload, 34)); } }

        /// <summary>
        /// Unlike the other fields, a missing value here returns 0x8000 (-32768) rather than 0, so
        /// callers can tell absent from a real zero.
        /// </summary>
        public Int16 LeftExternal { get { return (Payload.Length < 36 + 2 ? unchecked((Int16)0x8000) : BinConvert.BytesToInt16(Payload, 36)); } }

    }
    #endregion

    #region ZfPosition_Evt
    /// \brief ZOOM_FOCUS_POSITION_EVENT
    /// \param  Status
    /// \param  DriveID
    /// \param  Position Actual position (steps).
    /// \param  SensorState  Digital output state connected to hole sensor.
    /// \param  SensorValue  Value of hole sesitive element.

    [SNPMessage(0x4080, 0xD6)]
    public class ZfPosition_Evt : SNPFIMsg
    {
        public ZfPosition_Evt(SNPFIMsg msg)
            : base(msg)
        {
        }

        /// <summary>
        /// Returned status of the FI
        /// </summary>
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }

        public byte DriveId { get { return Payload[1]; } }

        public Int16 Position { get { return (Payload.Length < 3 + 1 ? (Int16)0 : BinConvert.BytesToInt16(Payload, 2)); } }
        public Int16 SensorState { get { return (Payload.Length < 5 + 1 ? (Int16)0 : BinConvert.BytesToInt16(Payload, 4)); } }
        public Int16 SensorValue { get { return (Payload.Length < 7 + 1 ? (Int16)0 : BinConvert.BytesToInt16(Payload, 6)); } }

        /// <summary>
        /// 0x7F and 0xFF are returned when the payload is shorter than 9 or 10 bytes, standing
        /// apart from the values a present byte would give.
        /// </summary>
        public sbyte AdjustStage { get { return (Payload.Length < 9 ? (sbyte)0x7F : (sbyte)Payload[8]); } }
        public byte StepCounter { get { return (Payload.Length < 10 ? (byte)0xFF : Payload[9]); } }
    }
    #endregion

    #region ZfStopped_Evt
    /// \brief ZOOM_FOCUS_STOPPED_EVENT
    /// \param  Status Stop reason.
    /// \param  DriveId Drives ID, if 0 -> Zoom else -> Focus
    /// \param  Position Acutual position where the driver is stopped (steps).
    /// \param  SensorState Sensor state at the stop moment.
    /// \param  SensorValue Sensor value at the stop moment.
    /// \param  CheckLimits Number of attempts the system performed to reach the given position: 1 to 4.
    /// \param  RpDeviation Step deviation to shorted side.
    /// \param  Hysteresis Hysteresis of the driver.
    /// \param  wfc_sen_compl Window correction value.
    /// \param  evt_cnt Number of sensor events from the start the LabInterface.
    /// \param  irq_cnt Number of interupts from the start the LabInterface.
    [SNPMessage(0x4080, 0xD7)]
    public class ZfStopped_Evt : SNPFIMsg
    {
        public ZfStopped_Evt(SNPFIMsg msg)
            : base(msg)
        {
        }

        /// <summary>
        /// Returned status of the FI
        /// </summary>
        public EV_ZF_STOPPED_STATUS Status { get { return (EV_ZF_STOPPED_STATUS)Payload[0]; } }

        public byte DriveId { get { return Payload[1]; } }

        public Int16 Position { get { return (Payload.Length < 3 + 1 ? (Int16)0 : BinConvert.BytesToInt16(Payload, 2)); } }
        public Int16 SensorState { get { return (Payload.Length < 5 + 1 ? (Int16)0 : BinConvert.BytesToInt16(Payload, 4)); } }
        public Int16 SensorValue { get { return (Payload.Length < 7 + 1 ? (Int16)0 : BinConvert.BytesToInt16(Payload, 6)); } }

        /// <summary>
        /// CheckLimits and RpDeviation are single bytes at offsets 8 and 9; RpDeviation is cast to
        /// sbyte so a byte of 0xFF reads as -1.
        /// </summary>
        public byte CheckLimits { get { return (Payload.Length < 8 + 1 ? (byte)0 : (byte)Payload[8]); } }
        public sbyte RpDeviation { get { return (Payload.Length < 9 + 1 ? (sbyte)0 : (sbyte)Payload[9]); } }

        public Int16 Hysteresis { get { return (Payload.Length < 11 + 1 ? (Int16)0 : BinConvert.BytesToInt16(Payload, 10)); } }


        /// <summary>
        /// Four bytes at offsets 12..15, read only when the payload is at least 16 bytes long.
        /// </summary>
        public UInt32 WfcSenCompl { get { return (Payload.Length < 15 + 1 ? (UInt32)0 : BinConvert.BytesToUInt32(Payload, 12)); } }

        /// <summary>
        /// When the payload holds at least 44 bytes the counter is read from offset 40, otherwise
        /// from offset 16 if at least 20 bytes are present, else 0; a 48-byte payload therefore
        /// yields bytes 40..43, a 20-byte one bytes 16..19.
        /// </summary>
        public Int32 EvtCounter { get { return (Payload.Length < 43 + 1 ? (Payload.Length < 19 + 1 ? (Int32)0 : BinConvert.BytesToInt32(Payload, 16)) : BinConvert.BytesToInt32(Payload, 40)); } }

        /// <summary>
        /// Same two-layout rule as EvtCounter: offset 44 when at least 48 bytes arrive, offset 20
        /// when at least 24 arrive, else 0.
        /// </summary>
        public Int32 IrqCounter { get { return (Payload.Length < 47 + 1 ? (Payload.Length < 23 + 1 ? (Int32)0 : BinConvert.BytesToInt32(Payload, 20)) : BinConvert.BytesToInt32(Payload, 44)); } }
    }

    #endregion
    #endregion

    #region XXXStart

    /// \brief Request to cold start zoom and focus drivers.
    /// 
    [SNPMessage(0x4000, 0xC5)]  
    public class FZfColdStart_Req : SNPFIMsg
    {
        public FZfColdStart_Req()
            : base(SNPFIMsg.EMsgType.Request, (ushort)0xC5)
        {
        }
    }

    /// <summary>
    /// Response to <see cref="FZfColdStart_Req"/>
    /// </summary>
    ///  \var   FI_OK Coldstart ZOOM and FOCUS drivers is performed.
    ///  \var   ERR_CMD_OVERLAPPED Another zoom or focus command is performed on.
    [SNPMessage(0x8000, 0xC5)]
    public class FZfColdStart_Res : SNPFIMsg
    {
        public FZfColdStart_Res(SNPFIMsg msg)
            : base(msg)
        {
        }

        /// <summary>
        /// Returned status of the FI
        /// </summary>
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
    }

    /// <summary>
    /// \brief Request to warm start zoom and focus drivers.
    /// 
    /// </summary>
    [SNPMessage(0x4000, 0xC1)] 
    public class FZfWartStart_Req : SNPFIMsg
    {
        public FZfWartStart_Req()
            : base(SNPFIMsg.EMsgType.Request, (ushort)0xC1)
        {
        }
    }

    /// <summary>
    /// Response to <see cref="FZfWartStart_Req"/>
    /// </summary>
    ///  \var   FI_OK Warmstart ZOOM and FOCUS drivers is performed.
    ///  \var   ERR_CMD_OVERLAPPED Another zoom or focus command is performed on.
    [SNPMessage(0x8000, 0xC1)]  
    public class FZfWartStart_Res : SNPFIMsg
    {
        public FZfWartStart_Res(SNPFIMsg msg)
            : base(msg)
        {
        }

        /// <summary>
        /// Returned status of the FI
        /// </summary>
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
    }

    #endregion
    #region FI classes
    /// <summary>
    /// Instrument Zoom & Focus FI class
    /// </summary>
    public class FIZoomFocus : FIWrapper.FIWrapper
    {
        public const byte FI_ZOOMFOCUS = 0x32;
        public const byte FI_ZOOMFOCUS_DRV = 0x33;
        /// <summary>
        /// The zoom and focus module is registered at 0x32 and 0x33 when constructed.
        /// </summary>
        public FIZoomFocus()
            : base(FI_ZOOMFOCUS, FI_ZOOMFOCUS_DRV)
        {
            RegisterDerivedFI(this);
        }
    }
    #endregion
}
