/*
 * Defines paired request and response messages for a set of trace and diagnostic services: motor
 * control state, current and voltage set points, and sensor, muxer, channel and configuration
 * controls. Each request class derives from SNPFIMsg and passes EMsgType.TypeI and a service
 * identifier from F_TORNADO_CDMC_SERVICEID to the base constructor. It then appends its arguments
 * with AddSNPData in the order they appear in the payload. Each response class wraps a message
 * that has already been received and exposes read-only properties that decode fixed offsets of
 * Payload each time they are read, with byte 0 holding the FI_STATE status. No state is shared
 * between classes, and nothing here sends a message.
 */
using Brimeto.TJ.Common;
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;
using System.Diagnostics.CodeAnalysis;

namespace Brimeto.TJ.THFiWrapper
{
    namespace CdmcTrace
    {
        /// <summary>
        /// Decodes a 77-byte payload: a status byte, two mode bytes, then multi-byte fields packed
        /// with no padding, each starting where the previous one ends. For example, AngleNominal at
        /// 3 covers bytes 3-6, so AngleCurrent starts at 7. A float or 32-bit integer advances the
        /// offset by 4 and a ushort by 2, so inserting or resizing any field means shifting every
        /// later offset.
        /// </summary>
        public class FGetMotorControlState_Res : SNPFIMsg, ISnpResponse
        {
            #region Constructors

            /// <summary>
            /// Stores the received message through the base constructor and checks nothing about
            /// payload length; each property indexes Payload directly only when it is read.
            /// </summary>
            public FGetMotorControlState_Res(SNPFIMsg Msg) : base(Msg)
            { }

            #endregion

            #region Properties

            /// <summary>
            /// The cast does not validate the byte, so an unexpected status value yields an
            /// FI_STATE that matches no named member.
            /// </summary>
            public FI_STATE Status => (FI_STATE)this.Payload[0];
            /// <summary>
            /// Mode and ActualMode share one enum but are read from separate bytes, 1 and 2, so the
            /// two can differ.
            /// </summary>
            public F_TORNADO_CDMC_TRACE_MC_MODE Mode => (F_TORNADO_CDMC_TRACE_MC_MODE)this.Payload[1];
            public F_TORNADO_CDMC_TRACE_MC_MODE ActualMode => (F_TORNADO_CDMC_TRACE_MC_MODE)this.Payload[2];
            /// <summary>
            /// The first multi-byte field starts at 3 because bytes 0-2 hold status and the two
            /// modes.
            /// </summary>
            public float AngleNominal => BinConvert.BytesToFloat(this.Payload, 3);
            public float AngleCurrent => BinConvert.BytesToFloat(this.Payload, 7);
            /// <summary>
            /// This is the only signed 32-bit field in the layout, occupying bytes 11-14 between
            /// the angle and speed floats.
            /// </summary>
            public int AngleOffset => BinConvert.BytesToInt32(this.Payload, 11);
            public float SpeedNominal => BinConvert.BytesToFloat(this.Payload, 15);
            public float SpeedCurrent => BinConvert.BytesToFloat(this.Payload, 19);
            public float Vd => BinConvert.BytesToFloat(this.Payload, 23);
            public float Vq => BinConvert.BytesToFloat(this.Payload, 27);
            /// <summary>
            /// The two 16-bit offsets at 31 and 33 end at byte 34, so the current floats that
            /// follow begin at 35.
            /// </summary>
            public ushort IuOffset => BinConvert.BytesToUInt16(this.Payload, 31);
            public ushort IvOffset => BinConvert.BytesToUInt16(this.Payload, 33);
            public float Iu => BinConvert.BytesToFloat(this.Payload, 35);
            public float Iv => BinConvert.BytesToFloat(this.Payload, 39);
            public float IqCurrent => BinConvert.BytesToFloat(this.Payload, 43);
            public float IqNominal => BinConvert.BytesToFloat(this.Payload, 47);
            public float IdCurrent => BinConvert.BytesToFloat(this.Payload, 51);
            public float IdNominal => BinConvert.BytesToFloat(this.Payload, 55);
            /// <summary>
            /// U, V and W are consecutive 16-bit values at 59, 61 and 63, ending at byte 64, so
            /// ShuntGain begins at 65.
            /// </summary>
            public ushort U => BinConvert.BytesToUInt16(this.Payload, 59);
            public ushort V => BinConvert.BytesToUInt16(this.Payload, 61);
            public ushort W => BinConvert.BytesToUInt16(this.Payload, 63);
            public float ShuntGain => BinConvert.BytesToFloat(this.Payload, 65);
            /// <summary>
            /// CNT and CCR3 are the last two unsigned 32-bit fields. CCR3 at 73 occupies bytes
            /// 73-76, the highest bytes this class reads.
            /// </summary>
            public uint CNT => BinConvert.BytesToUInt32(this.Payload, 69);
            public uint CCR3 => BinConvert.BytesToUInt32(this.Payload, 73);

            #endregion
        }

        /// <summary>
        /// The whole payload is the four bytes that BinConvert.FloatToBytes produces for idNominal,
        /// with nothing before them.
        /// </summary>
        public class FSetIdNominal_Req : SNPFIMsg
        {
            public FSetIdNominal_Req(float idNominal) : base(EMsgType.TypeI, (ushort)F_TORNADO_CDMC_SERVICEID.F_TORNADO_CDMC_SERVICEID_TRACE_SETIDNOMINAL)
            {
                // The matching getter response reads the same encoding back with BytesToFloat at
                // offset 1.
                this.AddSNPData(BinConvert.FloatToBytes(idNominal));
            }
        }

        /// <summary>
        /// Set responses carry nothing but the status byte at offset 0.
        /// </summary>
        public class FSetIdNominal_Res : SNPFIMsg, ISnpResponse
        {
            #region Constructors        

            public FSetIdNominal_Res(SNPFIMsg Msg) : base(Msg)
            {
            }

            public FI_STATE Status => (FI_STATE)this.Payload[0];

            #endregion
        }

        public class FGetIdNominal_Req : SNPFIMsg
        {
            /// <summary>
            /// Sends no arguments; the service identifier alone selects what is returned.
            /// </summary>
            public FGetIdNominal_Req() : base(EMsgType.TypeI, (ushort)F_TORNADO_CDMC_SERVICEID.F_TORNADO_CDMC_SERVICEID_TRACE_GETIDNOMINAL)
            {

            }
        }

        /// <summary>
        /// The layout is the status at 0, followed by one float in bytes 1-4.
        /// </summary>
        public class FGetIdNominal_Res : SNPFIMsg, ISnpResponse
        {
            #region Constructors        

            public FGetIdNominal_Res(SNPFIMsg Msg) : base(Msg)
            {
            }

            public FI_STATE Status => (FI_STATE)Payload[0];

            /// <summary>
            /// Decoded regardless of Status; nothing here checks the status before reading the
            /// float.
            /// </summary>
            public float IdNominal => BinConvert.BytesToFloat(Payload, 1);

            #endregion
        }

        /// <summary>
        /// Builds the same payload shape as FSetIdNominal_Req under a different service identifier:
        /// the float is the entire payload.
        /// </summary>
        public class FSetIqNominal_Req : SNPFIMsg
        {
            public FSetIqNominal_Req(float iqNominal) : base(EMsgType.TypeI, (ushort)F_TORNADO_CDMC_SERVICEID.F_TORNADO_CDMC_SERVICEID_TRACE_SETIQNOMINAL)
            {
                this.AddSNPData(BinConvert.FloatToBytes(iqNominal));
            }
        }

        public class FSetIqNominal_Res : SNPFIMsg, ISnpResponse
        {
            #region Constructors        

            public FSetIqNominal_Res(SNPFIMsg Msg) : base(Msg)
            {
            }

            public FI_STATE Status => (FI_STATE)this.Payload[0];

            #endregion
        }

        public class FGetIqNominal_Req : SNPFIMsg
        {
            /// <summary>
            /// Sends an empty payload.
            /// </summary>
            public FGetIqNominal_Req() : base(EMsgType.TypeI, (ushort)F_TORNADO_CDMC_SERVICEID.F_TORNADO_CDMC_SERVICEID_TRACE_GETIQNOMINAL)
            {

            }
        }

        public class FGetIqNominal_Res : SNPFIMsg, ISnpResponse
        {
            #region Constructors        

            public FGetIqNominal_Res(SNPFIMsg Msg) : base(Msg)
            {
            }

            public FI_STATE Status => (FI_STATE)Payload[0];

            /// <summary>
            /// Uses the same layout as FGetIdNominal_Res: a status byte and then one float at
            /// offset 1.
            /// </summary>
            public float IqNominal => BinConvert.BytesToFloat(Payload, 1);

            #endregion
        }

        public class FGetVMot_Req : SNPFIMsg
        {
            /// <summary>
            /// Sends an empty payload.
            /// </summary>
            public FGetVMot_Req() : base(EMsgType.TypeI, (ushort)F_TORNADO_CDMC_SERVICEID.F_TORNADO_CDMC_SERVICEID_TRACE_GETVMOT)
            {

            }
        }

        /// <summary>
        /// Accepts two payload lengths: status plus one float (5 bytes), or status plus two floats
        /// (9 bytes), where the second float is optional.
        /// </summary>
        public class FGetVMot_Res : SNPFIMsg, ISnpResponse
        {
            #region Constructors        

            public FGetVMot_Res(SNPFIMsg Msg) : base(Msg)
            {
            }

            public FI_STATE Status => (FI_STATE)Payload[0];

            /// <summary>
            /// Read without a length check, so the payload must be at least the 5-byte form.
            /// </summary>
            public float MotorSupplyVoltage => BinConvert.BytesToFloat(Payload, 1);

            /// <summary>
            /// Returns NaN instead of reading past the end when only the short form arrived. A
            /// 5-byte payload gives NaN, while a 9-byte payload yields the float in bytes 5-8.
            /// Callers must test with float.IsNaN, since NaN never compares equal to anything, not
            /// even itself.
            /// </summary>
            [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Match naming in SignalPoint")]
            public float NominalMotorSupplyVoltage => Payload.Length >= 9
                                ? BinConvert.BytesToFloat(Payload, 5)
                                : float.NaN;

            #endregion
        }

        public class FSimulateMotorDriverError_Req : SNPFIMsg
        {
            /// <summary>
            /// Sends an empty payload.
            /// </summary>
            public FSimulateMotorDriverError_Req() : base(EMsgType.TypeI, (ushort)F_TORNADO_CDMC_SERVICEID.F_TORNADO_CDMC_SERVICEID_TRACE_SIMULATE_MOTORDRIVER_ERROR)
            {

            }
        }

        /// <summary>
        /// Status is the only decoded field.
        /// </summary>
        public class FSimulateMotorDriverError_Res : SNPFIMsg, ISnpResponse
        {
            #region Constructors        

            public FSimulateMotorDriverError_Res(SNPFIMsg Msg) : base(Msg)
            {
            }

            public FI_STATE Status => (FI_STATE)Payload[0];

            #endregion
        }

        public class FSetVMot_Req : SNPFIMsg
        {
            /// <summary>
            /// vMot is encoded like the other float setters and forms the entire payload.
            /// </summary>
            public FSetVMot_Req(float vMot) : base(EMsgType.TypeI, (ushort)F_TORNADO_CDMC_SERVICEID.F_TORNADO_CDMC_SERVICEID_TRACE_SETVMOT)
            {
                this.AddSNPData(BinConvert.FloatToBytes(vMot));
            }
        }

        public class FSetVMot_Res : SNPFIMsg, ISnpResponse
        {
            #region Constructors        

            public FSetVMot_Res(SNPFIMsg Msg) : base(Msg)
            {
            }

            public FI_STATE Status => (FI_STATE)Payload[0];

            #endregion
        }

        public class FSetAcc0_Req : SNPFIMsg
        {
            /// <summary>
            /// Uses the same single-float payload as the other setters, and acc is sent unchanged.
            /// </summary>
            public FSetAcc0_Req(float acc) : base(EMsgType.TypeI, (ushort)F_TORNADO_CDMC_SERVICEID.F_TORNADO_CDMC_SERVICEID_TRACE_SETACC0)
            {
                this.AddSNPData(BinConvert.FloatToBytes(acc));
            }
        }

        public class FSetAcc0_Res : SNPFIMsg, ISnpResponse
        {
            #region Constructors        

            public FSetAcc0_Res(SNPFIMsg Msg) : base(Msg)
            {
            }

            public FI_STATE Status => (FI_STATE)this.Payload[0];

            #endregion
        }

        /// <summary>
        /// The payload is two bytes: the channel enum narrowed to a byte, then 1 or 0 for
        /// enableChannels.
        /// </summary>
        public class FAmsSetI2CMuxerState_Req : SNPFIMsg
        {
            public FAmsSetI2CMuxerState_Req(F_TORNADO_CDMC_TRACE_AMS_SET_I2C_MUXER_STATE_SELECTEDCHANNEL channel, bool enableChannels) : base(EMsgType.TypeI, (ushort)F_TORNADO_CDMC_SERVICEID.F_TORNADO_CDMC_TRACE_AMS_SET_I2C_MUXER_STATE)
            {
                // In the default unchecked context, an enum value above 255 keeps only its low
                // byte here; for example, 0x101 is sent as 1. The same applies to every
                // enum-to-byte cast below.
                this.AddSNPData(new byte[] {(byte)channel});
                this.AddSNPData(new byte[] {enableChannels ? (byte)1 : (byte)0});
            }
        }

        public class FAmsSetI2CMuxerState_Res : SNPFIMsg, ISnpResponse
        {
            #region Constructors        

            public FAmsSetI2CMuxerState_Res(SNPFIMsg Msg) : base(Msg)
            {
            }

            public FI_STATE Status => (FI_STATE)this.Payload[0];

            #endregion
        }

        public class FAmsGetI2CMuxerState_Req : SNPFIMsg
        {
            /// <summary>
            /// Sends an empty payload; the reply reports the current selection.
            /// </summary>
            public FAmsGetI2CMuxerState_Req() : base(EMsgType.TypeI, (ushort)F_TORNADO_CDMC_SERVICEID.F_TORNADO_CDMC_TRACE_AMS_GET_I2C_MUXER_STATE)
            {
            }
        }

        /// <summary>
        /// The layout is three bytes: status, selected channel and enable flag.
        /// </summary>
        public class FAmsGetI2CMuxerState_Res : SNPFIMsg, ISnpResponse
        {
            #region Constructors        

            public FAmsGetI2CMuxerState_Res(SNPFIMsg Msg) : base(Msg)
            {
            }

            public FI_STATE Status => (FI_STATE)this.Payload[0];
            public F_TORNADO_CDMC_TRACE_AMS_GET_I2C_MUXER_STATE_SELECTEDCHANNEL SelectedChannel => (F_TORNADO_CDMC_TRACE_AMS_GET_I2C_MUXER_STATE_SELECTEDCHANNEL)this.Payload[1];
            /// <summary>
            /// Any nonzero byte counts as enabled, which is looser than the strict 1 or 0 that
            /// FAmsSetI2CMuxerState_Req writes.
            /// </summary>
            public bool IsEnabled => this.Payload[2] != 0;

            #endregion
        }

        public class FAmsGetICMQRevision_Req : SNPFIMsg
        {
            /// <summary>
            /// The payload is the single sensor byte. The response carries a sensor id at offset 1,
            /// which can be compared with the one sent.
            /// </summary>
            public FAmsGetICMQRevision_Req(F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_REVISION_SENSORID sensorId) : base(EMsgType.TypeI, (ushort)F_TORNADO_CDMC_SERVICEID.F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_REVISION)
            {
                this.AddSNPData(new byte[] { (byte)sensorId });
            }
        }

        public class FAmsGetICMQRevision_Res : SNPFIMsg, ISnpResponse
        {
            #region Constructors        

            public FAmsGetICMQRevision_Res(SNPFIMsg Msg) : base(Msg)
            {
            }

            public FI_STATE Status => (FI_STATE)this.Payload[0];
            public F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_REVISION_SENSORID SensorId => (F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_REVISION_SENSORID)this.Payload[1];
            /// <summary>
            /// A raw byte with no enum mapping.
            /// </summary>
            public byte ChipRevision => this.Payload[2];

            #endregion
        }

        public class FAmsGetIcmqState_Req : SNPFIMsg
        {
            /// <summary>
            /// The payload is the single sensor byte.
            /// </summary>
            public FAmsGetIcmqState_Req(F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_STATE_SENSORID sensorId) : base(EMsgType.TypeI, (ushort)F_TORNADO_CDMC_SERVICEID.F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_STATE)
            {
                this.AddSNPData(new byte[] { (byte)sensorId });
            }
        }

        public class FAmsGetIcmqState_Res : SNPFIMsg, ISnpResponse
        {
            #region Constructors        

            public FAmsGetIcmqState_Res(SNPFIMsg Msg) : base(Msg)
            {
            }

            public FI_STATE Status => (FI_STATE)this.Payload[0];
            public F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_STATE_SENSORID SensorId => (F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_STATE_SENSORID)this.Payload[1];
            /// <summary>
            /// Everything from offset 2, after the status and sensor bytes, goes to
            /// BinConvert.BytesOfOrionArrayToBytes. That converter decides how many bytes are
            /// consumed and returned.
            /// </summary>
            public byte[] State => BinConvert.BytesOfOrionArrayToBytes(Payload, 2);

            #endregion
        }

        public class FAmsGetIcmqConfiguration_Req : SNPFIMsg
        {
            /// <summary>
            /// Two one-byte arguments in fixed order, sensor then source. The response repeats both
            /// before its data, which is why Config starts at offset 3.
            /// </summary>
            public FAmsGetIcmqConfiguration_Req(F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_CONFIG_SENSORID sensorId,
                                                F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_CONFIG_SOURCE source) : base(EMsgType.TypeI,
                                                                                                    (ushort)F_TORNADO_CDMC_SERVICEID.F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_CONFIGURATION)
            {
                this.AddSNPData(new byte[] { (byte)sensorId });
                this.AddSNPData(new byte[] { (byte)source });
            }
        }

        public class FAmsGetIcmqConfiguration_Res : SNPFIMsg, ISnpResponse
        {
            #region Constructors        

            public FAmsGetIcmqConfiguration_Res(SNPFIMsg Msg) : base(Msg)
            {
            }

            public FI_STATE Status => (FI_STATE)this.Payload[0];
            public F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_CONFIG_SENSORID SensorId => (F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_CONFIG_SENSORID)this.Payload[1];
            public F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_CONFIG_SOURCE Source => (F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_CONFIG_SOURCE)this.Payload[2];
            /// <summary>
            /// Decoded the same way as State in FAmsGetIcmqState_Res, but one byte later because of
            /// the extra source byte.
            /// </summary>
            public byte[] Config => BinConvert.BytesOfOrionArrayToBytes(Payload, 3);

            #endregion
        }

        public class FAmsSetIcmqConfiguration_Req : SNPFIMsg
        {
            /// <summary>
            /// Sends the sensor byte first, then the configuration encoded by
            /// BinConvert.BytesToBytesOfOrionArray instead of appending it raw. The get response
            /// decodes its Config with BytesOfOrionArrayToBytes.
            /// </summary>
            public FAmsSetIcmqConfiguration_Req(F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_CONFIG_SENSORID sensorId,
                                                byte[] configuration) : base(EMsgType.TypeI, (ushort)F_TORNADO_CDMC_SERVICEID.F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_CONFIGURATION)
            {
                this.AddSNPData(new byte[] { (byte)sensorId });
                byte[] configToChange = BinConvert.BytesToBytesOfOrionArray(configuration);
                this.AddSNPData(configToChange);
            }
        }

        public class FAmsSetIcmqConfiguration_Res : SNPFIMsg, ISnpResponse
        {
            #region Constructors        

            public FAmsSetIcmqConfiguration_Res(SNPFIMsg Msg) : base(Msg)
            {
            }

            /// <summary>
            /// Status only.
            /// </summary>
            public FI_STATE Status => (FI_STATE)this.Payload[0];

            #endregion
        }

        public class FAmsStoreIcmqConfigurtaion_Req : SNPFIMsg
        {
            /// <summary>
            /// Builds exactly the same payload as FAmsSetIcmqConfiguration_Req; only the service
            /// identifier tells the two requests apart.
            /// </summary>
            public FAmsStoreIcmqConfigurtaion_Req(F_TORNADO_CDMC_TRACE_AMS_STORE_ICMQ_CONFIG_SENSORID sensorId,
                                                    byte[] configuration) : base(EMsgType.TypeI,
                                                                                (ushort)F_TORNADO_CDMC_SERVICEID.F_TORNADO_CDMC_TRACE_AMS_STORE_ICMQ_CONFIGURATION)
            {
                this.AddSNPData(new byte[] { (byte)sensorId });
                byte[] configToChange = BinConvert.BytesToBytesOfOrionArray(configuration);
                this.AddSNPData(configToChange);
            }
        }

        public class FAmsStoreIcmqConfigurtaion_Res : SNPFIMsg, ISnpResponse
        {
            #region Constructors        

            public FAmsStoreIcmqConfigurtaion_Res(SNPFIMsg Msg) : base(Msg)
            {
            }

            /// <summary>
            /// Status only.
            /// </summary>
            public FI_STATE Status => (FI_STATE)this.Payload[0];

            #endregion
        }

        public class FAmsGetIcmqMode_Req : SNPFIMsg
        {
            /// <summary>
            /// The payload is the single sensor byte.
            /// </summary>
            public FAmsGetIcmqMode_Req(F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_SENSORID sensorId) : base(EMsgType.TypeI, (ushort)F_TORNADO_CDMC_SERVICEID.F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE)
            {
                this.AddSNPData(new byte[] { (byte)sensorId });
            }
        }

        /// <summary>
        /// The layout is status, sensor id and mode; both enum bytes are cast without validation.
        /// </summary>
        public class FAmsGetIcmqMode_Res : SNPFIMsg, ISnpResponse
        {
            #region Constructors        

            public FAmsGetIcmqMode_Res(SNPFIMsg Msg) : base(Msg)
            {
            }

            public FI_STATE Status => (FI_STATE)this.Payload[0];
            public F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_SENSORID SensorId => (F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_SENSORID)this.Payload[1];
            public F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_MODE Mode => (F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_MODE_MODE)this.Payload[2];

            #endregion
        }

        public class FAmsSetIcmqMode_Req : SNPFIMsg
        {
            /// <summary>
            /// Two bytes in order: sensor, then mode.
            /// </summary>
            public FAmsSetIcmqMode_Req(F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_SENSORID sensorId, F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_MODE mode) : base(EMsgType.TypeI, (ushort)F_TORNADO_CDMC_SERVICEID.F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE)
            {
                this.AddSNPData(new byte[] { (byte)sensorId });
                this.AddSNPData(new byte[] { (byte)mode });
            }
        }

        public class FAmsSetIcmqMode_Res : SNPFIMsg, ISnpResponse
        {
            #region Constructors        

            public FAmsSetIcmqMode_Res(SNPFIMsg Msg) : base(Msg)
            {
            }

            /// <summary>
            /// Status only.
            /// </summary>
            public FI_STATE Status => (FI_STATE)this.Payload[0];

            #endregion
        }

        public class FAmsEnableIcmq_Req : SNPFIMsg
        {
            /// <summary>
            /// The sensor byte is followed by 1 or 0 for enable.
            /// </summary>
            public FAmsEnableIcmq_Req(F_TORNADO_CDMC_TRACE_AMS_ENABLE_ICMQ_SENSORID sensorId, bool enable) : base(EMsgType.TypeI, 
                                                                                                                    (ushort)F_TORNADO_CDMC_SERVICEID.F_TORNADO_CDMC_TRACE_AMS_ENABLE_ICMQ)
            {
                this.AddSNPData(new byte[] { (byte)sensorId });
                this.AddSNPData(new byte[] { enable ? (byte)1 : (byte)0 });
            }
        }

        public class FAmsEnableIcmq_Res : SNPFIMsg, ISnpResponse
        {
            #region Constructors        

            public FAmsEnableIcmq_Res(SNPFIMsg Msg) : base(Msg)
            {
            }

            /// <summary>
            /// Status only.
            /// </summary>
            public FI_STATE Status => (FI_STATE)this.Payload[0];

            #endregion
        }

        public class FEnableAmsChannelPower_Req : SNPFIMsg
        {
            /// <summary>
            /// Uses the same two-byte shape as the other enable requests.
            /// </summary>
            public FEnableAmsChannelPower_Req(F_TORNADO_CDMC_TRACE_AMS_ENABLE_CHANNEL_POWER_CHANNELID channelId,
                                              bool        enable) : base(EMsgType.TypeI, 
                                                                    (ushort)F_TORNADO_CDMC_SERVICEID.F_TORNADO_CDMC_TRACE_AMS_ENABLE_CHANNEL_POWER)
            {
                this.AddSNPData(new byte[] { (byte)channelId });
                // Here the flag is built as an int expression and then cast, which gives the same
                // 1 or 0 as the conditional byte form used elsewhere.
                this.AddSNPData(new byte[] { (byte)(enable ? 1: 0) });
            }
        }

        public class FEnableAmsChannelPower_Res : SNPFIMsg, ISnpResponse
        {
            #region Constructors        

            public FEnableAmsChannelPower_Res(SNPFIMsg Msg) : base(Msg)
            {
            }

            public FI_STATE Status => (FI_STATE)this.Payload[0];

            #endregion
        }

        public class FSwitchAnalogMuxer_Req : SNPFIMsg
        {
            /// <summary>
            /// Two enum bytes in order: sensor, then channel.
            /// </summary>
            public FSwitchAnalogMuxer_Req(F_TORNADO_CDMC_TRACE_AMS_SWITCH_ANALOG_MUXER_SENSORID sensorId, F_TORNADO_CDMC_TRACE_AMS_SWITCH_ANALOG_MUXER_CHANNELID channelId) : base(EMsgType.TypeI, (ushort)F_TORNADO_CDMC_SERVICEID.F_TORNADO_CDMC_TRACE_AMS_SWITCH_ANALOG_MUXER)
            {
                this.AddSNPData(new byte[] { (byte)sensorId });
                this.AddSNPData(new byte[] { (byte)channelId });
            }
        }

        public class FSwitchAnalogMuxer_Res : SNPFIMsg, ISnpResponse
        {
            #region Constructors        

            public FSwitchAnalogMuxer_Res(SNPFIMsg Msg) : base(Msg)
            {
            }

            /// <summary>
            /// Status only.
            /// </summary>
            public FI_STATE Status => (FI_STATE)this.Payload[0];

            #endregion
        }

        public class FClearIcmqErrorFlags_Req : SNPFIMsg
        {
            /// <summary>
            /// The payload is the single sensor byte.
            /// </summary>
            public FClearIcmqErrorFlags_Req(F_TORNADO_CDMC_TRACE_AMS_CLEAR_ICMQ_ERRORFLAGS_SENSORID sensorId) : base(EMsgType.TypeI, 
                                                                                                                (ushort)F_TORNADO_CDMC_SERVICEID.F_TORNADO_CDMC_TRACE_AMS_CLEAR_ICMQ_ERRORFLAGS)
            {
                this.AddSNPData(new byte[] { (byte)sensorId });
            }
        }

        public class FClearIcmqErrorFlags_Res : SNPFIMsg, ISnpResponse
        {
            #region Constructors        

            public FClearIcmqErrorFlags_Res(SNPFIMsg Msg) : base(Msg)
            {
            }

            /// <summary>
            /// Status only.
            /// </summary>
            public FI_STATE Status => (FI_STATE)this.Payload[0];

            #endregion
        }
        public class FEnableAnalogMode_Req : SNPFIMsg
        {
            /// <summary>
            /// The sensor byte is followed by 1 or 0 for enable.
            /// </summary>
            public FEnableAnalogMode_Req(F_TORNADO_CDMC_TRACE_AMS_ENABLE_ANALOG_MODE_SENSORID sensorId, bool enable) : base(EMsgType.TypeI, (ushort)F_TORNADO_CDMC_SERVICEID.F_TORNADO_CDMC_TRACE_AMS_ENABLE_ANALOG_MODE)
            {
                this.AddSNPData(new byte[] { (byte)sensorId });
                this.AddSNPData(new byte[] { enable ? (byte)1 : (byte)0 });
            }
        }

        public class FEnableAnalogMode_Res : SNPFIMsg, ISnpResponse
        {
            #region Constructors        

            public FEnableAnalogMode_Res(SNPFIMsg Msg) : base(Msg)
            {
            }

            public FI_STATE Status => (FI_STATE)this.Payload[0];

            #endregion
        }

        public class FAmsEnableVoltageDivider_Req : SNPFIMsg
        {
            /// <summary>
            /// The sensor byte is followed by 1 or 0 for enable.
            /// </summary>
            public FAmsEnableVoltageDivider_Req(F_TORNADO_CDMC_TRACE_AMS_ENABLE_VOLTAGE_DIVIDER_SENSORID sensorId, bool enable) : base(EMsgType.TypeI, (ushort)F_TORNADO_CDMC_SERVICEID.F_TORNADO_CDMC_TRACE_AMS_ENABLE_VOLTAGE_DIVIDER)
            {
                this.AddSNPData(new byte[] { (byte)sensorId });
                this.AddSNPData(new byte[] { enable ? (byte)1 : (byte)0 });
            }
        }

        public class FAmsEnableVoltageDivider_Res : SNPFIMsg, ISnpResponse
        {
            #region Constructors        

            public FAmsEnableVoltageDivider_Res(SNPFIMsg Msg) : base(Msg)
            {
            }

            public FI_STATE Status => (FI_STATE)this.Payload[0];

            #endregion
        }

        public class FAmsEnableBiasMeasurement_Req : SNPFIMsg
        {
            /// <summary>
            /// The sensor byte is followed by 1 or 0 for enable.
            /// </summary>
            public FAmsEnableBiasMeasurement_Req(F_TORNADO_CDMC_TRACE_AMS_ENABLE_BIAS_MEASUREMENT_SENSORID sensorId, bool enable) : base(EMsgType.TypeI, (ushort)F_TORNADO_CDMC_SERVICEID.F_TORNADO_CDMC_TRACE_AMS_ENABLE_BIAS_MEASUREMENT)
            {
                this.AddSNPData(new byte[] { (byte)sensorId });
                this.AddSNPData(new byte[] { enable ? (byte)1 : (byte)0 });
            }
        }

        public class FAmsEnableBiasMeasurement_Res : SNPFIMsg, ISnpResponse
        {
            #region Constructors        

            public FAmsEnableBiasMeasurement_Res(SNPFIMsg Msg) : base(Msg)
            {
            }

            public FI_STATE Status => (FI_STATE)this.Payload[0];

            #endregion
        }

        public class FAmsEnableAnalogTrace_Req : SNPFIMsg
        {
            /// <summary>
            /// The only request with three arguments, written as three single bytes: sensor,
            /// channels, then the enable flag. Like the other enum arguments, channels is narrowed
            /// to one byte.
            /// </summary>
            public FAmsEnableAnalogTrace_Req(   F_TORNADO_CDMC_TRACE_AMS_ENABLE_ANALOG_TRACE_SENSORID sensorId, 
                                                F_TORNADO_CDMC_TRACE_AMS_ENABLE_ANALOG_TRACE_CHANNELS channels, 
                                                bool enable) : base(EMsgType.TypeI, (ushort)F_TORNADO_CDMC_SERVICEID.F_TORNADO_CDMC_TRACE_AMS_ENABLE_ANALOG_TRACE)
            {
                this.AddSNPData(new byte[] { (byte)sensorId });
                this.AddSNPData(new byte[] { (byte)channels });
                this.AddSNPData(new byte[] { enable ? (byte)1 : (byte)0 });
            }
        }

        public class FAmsEnableAnalogTrace_Res : SNPFIMsg, ISnpResponse
        {
            #region Constructors        

            public FAmsEnableAnalogTrace_Res(SNPFIMsg Msg) : base(Msg)
            {
            }

            /// <summary>
            /// Status only.
            /// </summary>
            public FI_STATE Status => (FI_STATE)this.Payload[0];

            #endregion
        }
    }
}
