/*
 * Defines the request, response and event messages exchanged with the TAM function interface
 * through the SNP master library. Each request class passes EMsgType.SNP_FI_REQ and a fixed
 * function number to the SNPFIMsg base, then appends its arguments with AddSNPData, so the wire
 * layout follows the order of those calls. Each response and event class wraps an SNPFIMsg that
 * has already been received and decodes fields only when a property is read: byte 0 of Payload is
 * always the FI_STATE status, and later fields sit at fixed byte offsets, mostly 4-byte values
 * read through BinConvert. No state is shared between the classes, and every getter rereads the
 * payload on each access.
 */
using System;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.TAM;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAM
{
    // ****************************************************************

    //! Request powerOff function. Power off isn't applied till
    //! the device follower is released in whatever way, e.g. with
    //! the host sending an MPC_POWER_OFF.
    public class FPowerOff_Req : SNPFIMsg
    {
        /// <summary>
        /// Fixed key value exposed for callers. The constructor below never reads it, so it reaches
        /// the wire only if a caller passes it as the key argument.
        /// </summary>
        static public uint Key { get { return 0x0FF0FF00; } }
        /// <summary>
        /// Function number 300. The payload is 8 bytes: the key in bytes 0–3, then the delay in
        /// bytes 4–7. Swapping the two AddSNPData calls would swap the two values on the wire.
        /// </summary>
        public FPowerOff_Req( uint key, uint delay ) : base( EMsgType.SNP_FI_REQ, (ushort)300 )
        {
            this.AddSNPData( BinConvert.UInt32ToBytes( key ) );
            this.AddSNPData( BinConvert.UInt32ToBytes( delay ) );
        }
    }

    //! Request powerOff response.
    public class FPowerOff_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Wraps an already received message; nothing is decoded until Status is read.
        /// </summary>
        public FPowerOff_Res( SNPFIMsg Msg ) : base( Msg ) { }
        //! Status for response.
        public FI_STATE Status 
        { 
            // Status is the only field of this response. It is cast straight to FI_STATE with no
            // range check, so an unknown byte value becomes an unnamed enum value.
            get { return (FI_STATE)this.Payload[0]; } 
        }
    }

    // ****************************************************************

    //! Request setPowerLed function. If state is OFF
    //! then frequency and DutyPercent are ignored so may
    //! be set arbitrarily, with default values of 0.0.
    //! The following limitations apply:
    //! ON - full brightness, so DutyPercent ignored.
    //! OFF - no brightness, so DutyPercent ignored.
    //! FLASH - frequency at least 1Hz, with the cycle between
    //! the two values set by DutyPercent.
    //! FADE - Frequency at least 1Hz, and lightest at 100.0
    public class FSetPowerLed_Req : SNPFIMsg
    {
        /// <summary>
        /// Function number 301. The payload is 12 bytes: the state as a 4-byte value at 0, the
        /// frequency float at 4 and the duty percent float at 8. The values are sent as given; the
        /// limits in the class comment are not checked here.
        /// </summary>
        public FSetPowerLed_Req( F_TAM_SET_POWER_LED_STATE state, float freuency, float dutyPercent ) : base( EMsgType.SNP_FI_REQ, (ushort)301 )
        {
            // The enum is cast to uint so that it always takes four bytes, whatever its underlying
            // type.
            this.AddSNPData( BinConvert.UInt32ToBytes( (uint)state ) );
            this.AddSNPData( BinConvert.FloatToBytes( freuency ) );
            this.AddSNPData( BinConvert.FloatToBytes( dutyPercent ) );
        }
    }

    //! Request setPowerLed response.
    public class FSetPowerLed_Res : SNPFIMsg, ISnpResponse
    {
        public FSetPowerLed_Res( SNPFIMsg Msg ) : base( Msg ) { }
        //! Status for response.
        public FI_STATE Status
        {
            get { return (FI_STATE)this.Payload[0]; }
        }
    }

    // ****************************************************************

    //! Request setMemsPollInterval function.
    public class FSetMemsPollInterval_Req : SNPFIMsg
    {
        /// <summary>
        /// Function number 990. The payload is the interval alone, as one 4-byte value.
        /// </summary>
        public FSetMemsPollInterval_Req( uint pollInterval ) : base( EMsgType.SNP_FI_REQ, (ushort)990 )
        {
            this.AddSNPData( BinConvert.UInt32ToBytes( pollInterval ) );
        }
    }

    //! Request SetMemsPollInterval response.
    public class FSetMemsPollInterval_Res : SNPFIMsg, ISnpResponse
    {
        public FSetMemsPollInterval_Res( SNPFIMsg Msg ) : base( Msg ) { }
        //! Status for response.
        public FI_STATE Status
        {
            // Same status-only layout as the other setter responses.
            get { return (FI_STATE)this.Payload[0]; }
        }
    }

    // ****************************************************************

    //! Request setI2CpollInterval function.
    public class FSetI2CPollInterval_Req : SNPFIMsg
    {
        /// <summary>
        /// Function number 991. The payload is 5 bytes: the address byte at offset 0, then the
        /// 4-byte interval at offsets 1–4.
        /// </summary>
        public FSetI2CPollInterval_Req( byte fiAddress, uint pollInterval ) : base( EMsgType.SNP_FI_REQ, (ushort)991 )
        {
            // The address is wrapped in a one-element array because AddSNPData takes byte arrays,
            // so exactly one byte is appended before the interval.
            this.AddSNPData( new byte[1] { fiAddress } );
            this.AddSNPData( BinConvert.UInt32ToBytes( pollInterval ) );
        }
    }

    //! Request SetI2CPollInterval response.
    public class FSetI2CPollInterval_Res : SNPFIMsg, ISnpResponse
    {
        public FSetI2CPollInterval_Res( SNPFIMsg Msg ) : base( Msg ) { }
        //! Status for response.
        public FI_STATE Status
        {
            get { return (FI_STATE)this.Payload[0]; }
        }
    }

    // ****************************************************************

    //! Request EnterSTSCUpdateMode function.
    public class FEnterSTSCUpdateMode_Req : SNPFIMsg
    {
        /// <summary>
        /// Function number 992 with no arguments. The constructor appends no payload.
        /// </summary>
        public FEnterSTSCUpdateMode_Req() : base( EMsgType.SNP_FI_REQ, (ushort)992 ) { }
    }

    //! Request EnterSTSCUpdateMode response.
    public class FEnterSTSCUpdateMode_Res : SNPFIMsg, ISnpResponse
    {
        public FEnterSTSCUpdateMode_Res( SNPFIMsg Msg ) : base( Msg ) { }
        //! Status for response.
        public FI_STATE Status
        {
            get { return (FI_STATE)this.Payload[0]; }
        }
    }

    // ****************************************************************

    //! Get Position and HA Stats Request
    public class FGetPositionHVStats_Req : SNPFIMsg 
    {
        /// <summary>
        /// Function number 350, sent without a payload.
        /// </summary>
        public FGetPositionHVStats_Req() : base( EMsgType.SNP_FI_REQ, (ushort)350 ) { }
    }

    //! Get Position and HA Stats Response
    public class FGetPositionHVStats_Res : SNPFIMsg, ISnpResponse 
    {
        public FGetPositionHVStats_Res(SNPFIMsg Msg) : base(Msg) { }

        //! Status for response.
        public FI_STATE Status
        {
            get { return (FI_STATE)Payload[0]; }
        }

        //! RequestCount
        public uint RequestCount
        {
            // The counters follow the status byte back to back at bytes 1–4, 5–8, 9–12 and 13–16,
            // so a complete response payload is 17 bytes.
            get { return BinConvert.BytesToUInt32( Payload, 1 ); }
        }

        //! RequestCountWithEventFollows
        public uint RequestCountWithEventFollows {
            get { return BinConvert.BytesToUInt32( Payload, 5 ); }
        }

        //! EventCount
        public uint EventCount {
            get { return BinConvert.BytesToUInt32( Payload, 9 ); }
        }

        //! MostRecentFailReason
        public uint MostRecentFailReason
        {
            // Last field of the response, bytes 13–16. It is returned as a raw uint with no
            // mapping to a named reason.
            get { return BinConvert.BytesToUInt32( Payload, 13 ); }
        }
    }

    // ****************************************************************

    //! Clear Position and HA Stats Request
    public class FClearPositionHVStats_Req : SNPFIMsg 
    {
        /// <summary>
        /// Function number 351, sent without a payload. The response carries only a status.
        /// </summary>
        public FClearPositionHVStats_Req() : base( EMsgType.SNP_FI_REQ, (ushort)351 ) { }
    }

    //! Clear Position and HA Stats Response
    public class FClearPositionHVStats_Res : SNPFIMsg, ISnpResponse {
        public FClearPositionHVStats_Res(SNPFIMsg Msg) : base(Msg) { }

        //! Status for response.
        public FI_STATE Status {
            get { return (FI_STATE)Payload[0]; }
        }
    }

    // ****************************************************************

    //! Clear the writable option bytes on TAM F7 derivatives.
    public class FClearOptionBytesF7xx_Req : SNPFIMsg 
    {
        /// <summary>
        /// Function number 1000, sent without a payload.
        /// </summary>
        public FClearOptionBytesF7xx_Req() : base( EMsgType.SNP_FI_REQ, (ushort)1000 ) { }
    }

    //! Clear the writable option bytes on TAM F7 derivatives.
    public class FClearOptionBytesF7xx_Res : SNPFIMsg, ISnpResponse
    {
        public FClearOptionBytesF7xx_Res(SNPFIMsg Msg) : base(Msg) { }

        //! Status for response.
        public FI_STATE Status {
            get { return (FI_STATE)Payload[0]; }
        }
    }

    // ****************************************************************

    //! Request power management data function
    public class FTamGetPowerManagementData_Req : SNPFIMsg
    {
        /// <summary>
        /// Function number 303, sent without a payload. The matching response class decodes only
        /// the status byte.
        /// </summary>
        public FTamGetPowerManagementData_Req() : base( EMsgType.SNP_FI_REQ, (ushort)303 ) { }
    }

    //! Request power management data function response.
    public class FTamGetPowerManagementData_Res : SNPFIMsg, ISnpResponse
    {
        public FTamGetPowerManagementData_Res( SNPFIMsg Msg ) : base( Msg ) { }
        //! Status for response.
        public FI_STATE Status
        {
            get { return (FI_STATE)this.Payload[0]; }
        }
    }

    // ****************************************************************

    public class FSetTragetLostScanTime_Req : SNPFIMsg
    {
        /// <summary>
        /// Function number 121. The payload is the time as one 4-byte value; this code does not fix
        /// its unit.
        /// </summary>
        public FSetTragetLostScanTime_Req( uint time ) : base( EMsgType.SNP_FI_REQ, (ushort)121 )
        {
            this.AddSNPData( BinConvert.UInt32ToBytes( time ) );
        }
    }

    public class FSetTragetLostScanTime_Res : SNPFIMsg, ISnpResponse
    {
        public FSetTragetLostScanTime_Res( SNPFIMsg Msg ) : base( Msg ) { }
        //! Status for response.
        public FI_STATE Status 
        { 
            get { return (FI_STATE)this.Payload[0]; } 
        }
    }

    // ****************************************************************

    //! \addtogroup EventsGrp
    //! \{

    //! Device ready event
    public class DeviceReady_Evt : SNPFIMsg, ISnpEvent
    {
        /// <summary>
        /// Events wrap a received message in the same way as responses, but they implement
        /// ISnpEvent instead of ISnpResponse.
        /// </summary>
        public DeviceReady_Evt( SNPFIMsg Msg ) : base( Msg ) { }
        //! Status.
        public FI_STATE Status
        {
            get { return (FI_STATE)this.Payload[0]; }
        }
        //! FailureReasonHz.
        public EV_TAM_DEVICE_READY_FAILUREREASON FailureReasonHz
        {
            // Two 4-byte reasons follow the status, at bytes 1–4 here and at 5–8 for the vertical
            // one. Both are cast to the same enum type.
            get { return (EV_TAM_DEVICE_READY_FAILUREREASON)BinConvert.BytesToUInt32( this.Payload, 1 ); }
        }
        //! FailureReasonV.
        public EV_TAM_DEVICE_READY_FAILUREREASON FailureReasonV
        {
            get { return (EV_TAM_DEVICE_READY_FAILUREREASON)BinConvert.BytesToUInt32( this.Payload, 5 ); }
        }
    }

    // ******************************************

    //! Key press event
    public class Key_Evt : SNPFIMsg, ISnpEvent
    {
        public Key_Evt( SNPFIMsg Msg ) : base( Msg ) { }
        //! Status.
        public FI_STATE Status 
        {
            get { return (FI_STATE)this.Payload[0]; }
        }
        //! Key code.
        public EV_KEY_KEYCODE KeyCode 
        {
            // The fields after the status are the key code at offset 1, the event at 5 and the
            // pressed time at 9, each 4 bytes, for 13 bytes in total.
            get { return (EV_KEY_KEYCODE)BinConvert.BytesToUInt32( this.Payload, 1 ); }
        }
        //! Key event.
        public EV_KEY_EVENT Event
        {
            get { return (EV_KEY_EVENT)BinConvert.BytesToUInt32( this.Payload, 5 ); }
        }
        //! Key pressed time.
        public uint PressedTime
        {
            // Third 4-byte field, bytes 9–12, returned raw.
            get { return BinConvert.BytesToUInt32( this.Payload, 9 ); }
        }
    }

    // ******************************************

    //! Power down event
    public class PowerDown_Evt : SNPFIMsg, ISnpEvent
    {
        public PowerDown_Evt( SNPFIMsg Msg ) : base( Msg ) { }
        //! Status.
        public FI_STATE Status 
        {
            get { return (FI_STATE)this.Payload[0]; }
        }
        //! TimeToPowerOff.
        public uint TimeToPowerOff
        {
            // The four bytes after the status, returned as a raw value with no unit conversion.
            get { return BinConvert.BytesToUInt32( this.Payload, 1 ); }
        }
    }

    // ******************************************

    //! Power management data event
    public class PowerManagementData_Evt : SNPFIMsg, ISnpEvent
    {
        public PowerManagementData_Evt( SNPFIMsg Msg ) : base( Msg ) { }
        //! Status.
        public FI_STATE Status 
        {
            get { return (FI_STATE)this.Payload[0]; }
        }
        //! ActivePowerSource.
        public uint ActivePowerSource 
        { 
            // Fixed part of the layout: four uints at offsets 1, 5, 9 and 13, then two floats at
            // 17 and 21, ending at byte 24.
            get { return BinConvert.BytesToUInt32( this.Payload, 1 ); } 
        }
        //! RemainingCapacity.
        public uint RemainingCapacity 
        { 
            get { return BinConvert.BytesToUInt32( this.Payload, 5 ); } 
        }
        //! InternalVoltage.
        public uint InternalVoltage 
        {
            get { return BinConvert.BytesToUInt32( this.Payload, 9 ); } 
        }
        //! ExternalVoltage.
        public uint ExternalVoltage
        {
            get { return BinConvert.BytesToUInt32( this.Payload, 13 ); } 
        }
        //! TemperatureADC.
        public float TemperatureADC 
        {
            get { return BinConvert.BytesToFloat( this.Payload, 17 ); }
        }
        //! TemperatureExternalSensor.
        public float TemperatureExternalSensor
        {
            get { return BinConvert.BytesToFloat( this.Payload, 21 ); }
        }
        //! Always float.NaN.
        public float Unused1 
        {
            // Returns NaN without touching the payload. Bytes 25 through 32 lie between the second
            // temperature and the calibration flag, and no property decodes them.
            get { return float.NaN; }
        }
        //! Always float.NaN.
        public float Unused2
        {
            get { return float.NaN; }
        }
        //! IsAdcCalibrationApplied.
        public Boolean IsAdcCalibrationApplied 
        {
            // Unlike the fields after it, this byte at offset 33 has no length check, so the
            // payload is expected to hold at least 34 bytes. Any nonzero value counts as true.
            get { return Payload[33] != 0; }
        }
        //! BatteryType.
        public byte BatteryType
        {
            // From here on, each field checks that the payload reaches its last byte (offset plus
            // size) and otherwise returns a default, so shorter payloads still decode. For
            // example, a 35-byte payload gives BatteryType from byte 34 and 0 for every later
            // field except the battery id.
            get { return (Payload.Length >= 35) ? Payload[34] : (byte)0; }
        }
        //! AbsRemainingCapacity.
        public uint AbsRemainingCapacity
        {
            get { return (Payload.Length >= 39) ? BinConvert.BytesToUInt32( Payload, 35 ) : (uint)0; }
        }
        //! DischargeCurrent.
        public uint DischargeCurrent
        {
            get { return (Payload.Length >= 43) ? BinConvert.BytesToUInt32( Payload, 39 ) : (uint)0; }
        }
        //! RemainingRuntime.
        public uint RemainingRuntime
        {
            get { return (Payload.Length >= 47) ? BinConvert.BytesToUInt32( Payload, 43 ) : (uint)0; }
        }
        //! BatteryDetectionStatus.
        public uint BatteryDetectionStatus
        {
            get { return (Payload.Length >= 51) ? BinConvert.BytesToUInt32( Payload, 47 ) : (uint)0; }
        }
        //! EltezaBatteryId.
        public uint EltezaBatteryId
        {
            // This is the only guarded field whose default is 0xFFFFFFFF instead of 0. It needs 55
            // bytes to cover offsets 51–54. With a 47-byte payload, RemainingRuntime is still read
            // from 43–46, but this property returns 0xFFFFFFFF.
            get { return (Payload.Length >= 55) ? BinConvert.BytesToUInt32( Payload, 51 ) : (uint)0xFFFFFFFF; }
        }
        //! EltezaBatteryCapacity.
        public uint EltezaBatteryCapacity
        {
            get { return (Payload.Length >= 59) ? BinConvert.BytesToUInt32( Payload, 55 ) : (uint)0; }
        }
        //! EltezaBatteryCellsS.
        public byte EltezaBatteryCellsS
        {
            // The last two fields are single bytes at offsets 59 and 60, so a complete payload is
            // 61 bytes.
            get { return (Payload.Length >= 60) ? Payload[59] : (byte)0; }
        }
        //! EltezaBatteryCellsP.
        public byte EltezaBatteryCellsP
        {
            get { return (Payload.Length >= 61) ? Payload[60] : (byte)0; }
        }
    }

    // ******************************************

    //! Target info event
    public class TargetInfo_Evt : SNPFIMsg, ISnpEvent
    {
        public TargetInfo_Evt( SNPFIMsg Msg ) : base( Msg ) { }
        //! Status.
        public FI_STATE Status 
        {
            get { return (FI_STATE)this.Payload[0]; }
        }
        //! Handle.
        public uint Handle 
        { 
            // Five uints follow the status at offsets 1, 5, 9, 13 and 17, then the classification
            // at 21–24, for 25 bytes in all.
            get { return BinConvert.BytesToUInt32( this.Payload, 1 ); } 
        }
        //! LocationHA.
        public uint LocationHA 
        {
            get { return BinConvert.BytesToUInt32( this.Payload, 5 ); }
        }
        //! LocationVA.
        public uint LocationVA
        {
            get { return BinConvert.BytesToUInt32( this.Payload, 9 ); } 
        }
        //! HorizontalSpan.
        public uint HorizontalSpan
        {
            get { return BinConvert.BytesToUInt32( this.Payload, 13 ); } 
        }
        //! VerticalSpan.
        public uint VerticalSpan
        {
            get { return BinConvert.BytesToUInt32( this.Payload, 17 ); } 
        }
        //! TargetClassification.
        public F_TAM_REGISTER_TARGET_TARGET_CLASSIFICATION TargetClassification 
        {
            // A 4-byte value cast to the classification enum defined for the register-target
            // request.
            get { return (F_TAM_REGISTER_TARGET_TARGET_CLASSIFICATION)BinConvert.BytesToUInt32( this.Payload, 21 ); }
        }
    }

    // ******************************************

    //! TAM notification event
    public class TamNotification_Evt : SNPFIMsg, ISnpEvent
    {
        public TamNotification_Evt( SNPFIMsg Msg ) : base( Msg ) { }
        //! Status.
        public FI_STATE Status
        {
            get { return (FI_STATE)this.Payload[0]; }
        }
        //! Event.
        public EV_TAM_NOTIFICATION_EVENT Event
        {
            // Unlike most fields in this file, these are single bytes: the event at offset 1 and
            // the axis at offset 2, so the whole payload is 3 bytes.
            get { return (EV_TAM_NOTIFICATION_EVENT)this.Payload[1]; }
        }
        //! Axis.
        public EV_TAM_NOTIFICATION_AXIS Axis 
        {
            get { return (EV_TAM_NOTIFICATION_AXIS)this.Payload[2]; }
        }
    }

    // ******************************************

    //! TAM target state changed event
    public class TamTargetStateChanged_Evt : SNPFIMsg, ISnpEvent
    {
        public TamTargetStateChanged_Evt( SNPFIMsg Msg ) : base( Msg ) { }
        //! Status.
        public FI_STATE Status 
        {
            get { return (FI_STATE)this.Payload[0]; }
        }
        //! TargetState.
        public EV_TAM_TARGET_STATE_CHANGED_TARGET_STATE TargetState 
        {
            // A single byte at offset 1, cast to the target-state enum, giving a 2-byte payload.
            get { return (EV_TAM_TARGET_STATE_CHANGED_TARGET_STATE)this.Payload[1]; }
        }
    }

    // ******************************************

    //! Tam target stability info event
    public class TamTargetStabilityInfo_Evt : SNPFIMsg, ISnpEvent
    {
        public TamTargetStabilityInfo_Evt( SNPFIMsg Msg ) : base( Msg ) { }
        //! Status.
        public FI_STATE Status 
        {
            get { return (FI_STATE)this.Payload[0]; }
        }
        //! StdevAxisHz.
        public float StdevAxisHz 
        {
            // Four floats lie back to back at offsets 1, 5, 9 and 13, for 17 bytes in total: the
            // two axis values first, then the two target values.
            get { return BinConvert.BytesToFloat( this.Payload, 1 ); }
        }
        //! StdevAxisVe.
        public float StdevAxisVe 
        {
            get { return BinConvert.BytesToFloat( this.Payload, 5 ); }
        }
        //! StdevTargetHz.
        public float StdevTargetHz
        {
            get { return BinConvert.BytesToFloat( this.Payload, 9 ); } 
        }
        //! StdevTargetVe.
        public float StdevTargetVe 
        {
            get { return BinConvert.BytesToFloat( this.Payload, 13 ); } 
        }
    }
    //! \}
}
