/*
 * Host-side proxy for a device's CDMC trace function unit: it binds numbered device variables,
 * turns the public methods into request/response calls to the device, and turns unsolicited device
 * messages into callbacks. Each request method takes AccessLock, builds a FunctionCall typed by
 * its request and response classes, passes its arguments to Setup, runs Execute and maps the
 * response fields into library types. The convenience overloads call their out-parameter twins
 * while already holding the lock, which works because C# lock (Monitor) is re-entrant on the same
 * thread. Incoming messages reach OnPreviewUnexpectedEvent: trace and analog data go to their
 * targets through one ordered chain of thread-pool tasks, while console lines raise ConsoleOut at
 * once on the delivering thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.CommonApi.NetworkHandling;
using Brimeto.TJ.CommonApi.FIVariables;
using Brimeto.TJ.CommonApi.FiNames;
using Brimeto.TJ.THFiWrapper.CdmcTrace;
using Brimeto.TJ.TornadoApi.Units.Common.ConsoleOutput;
using Brimeto.TJ.CommonApi.ExceptionHandling;
using System.Threading.Tasks;
using Brimeto.TJ.TornadoApi.Units.Cdmc;
using Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ;

namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace
{

    /// <summary>
    /// The class is both a unit bound to the device through the base class and the
    /// ITornadoCdmcTrace implementation handed to callers; all device access it shows goes through
    /// the base's AccessLock and FunctionCall.
    /// </summary>
    public class CdmcTrace : UnitInterfaceBase<FITornadoCdmcTrace>, ITornadoCdmcTrace
    {
        /// <summary>
        /// Event will raise for every Console out message run down from device 
        /// </summary>
        public event EventHandler<ConsoleOutEventArgs> ConsoleOut;


        #region FI Variable helpers

        /// <summary>
        /// These variable wrappers are null until onInitVariables assigns them, so reading one
        /// before that override has run gives a NullReferenceException rather than a device value.
        /// </summary>
        public FiVariable<uint> DataModelRevision { get; private set; }
        /// <summary>
        /// The PID gains come in three groups of four (Kp and Ki for mode 5 and mode 6), and their
        /// ids are not contiguous across groups: 110–113, 116–119 and 122–125.
        /// </summary>
        public FiVariable<float> Pid1KpMode5 { get; private set; }
        public FiVariable<float> Pid1KiMode5 { get; private set; }
        public FiVariable<float> Pid1KpMode6 { get; private set; }
        public FiVariable<float> Pid1KiMode6 { get; private set; }
        public FiVariable<float> Pid2KpMode5 { get; private set; }
        public FiVariable<float> Pid2KiMode5 { get; private set; }
        public FiVariable<float> Pid2KpMode6 { get; private set; }
        public FiVariable<float> Pid2KiMode6 { get; private set; }
        public FiVariable<float> Pid3KpMode5 { get; private set; }
        public FiVariable<float> Pid3KiMode5 { get; private set; }
        public FiVariable<float> Pid3KpMode6 { get; private set; }
        public FiVariable<float> Pid3KiMode6 { get; private set; }
        /// <summary>
        /// AngleIncrementCount and SwitchOffSensor2OnHold are the two int-typed variables in this
        /// list; the rest are float except the uint DataModelRevision and AutoInitFlags.
        /// </summary>
        public FiVariable<int> AngleIncrementCount { get; private set; }
        public FiVariable<float> VoltageScaler { get; private set; }
        public FiVariable<float> SpeedRange0Acceleration { get; private set; }
        public FiVariable<float> SpeedRange1Acceleration { get; private set; }
        public FiVariable<float> SpeedRange1Start { get; private set; }
        public FiVariable<float> ParkingPositionS1 { get; private set; }
        public FiVariable<float> MaxSpeedDeviation { get; private set; }
        public FiVariable<float> MotorSupplyVoltage { get; private set; }
        public FiVariable<float> IqSpeedFactor { get; private set; }
        public FiVariable<float> MotorSupplyVoltage1 { get; private set; }
        public FiVariable<float> MotorSupplyVoltageAccelerate { get; private set; }
        public FiVariable<float> VoltageSpeedRange1Start { get; private set; }
        public FiVariable<int> SwitchOffSensor2OnHold { get; private set; }
        public FiVariable<float> IdWarmup { get; private set; }
        public FiVariable<uint> AutoInitFlags { get; private set; }
        public FiVariable<float> AutoInitSpeed { get; private set; }
        #endregion


        /// <summary>
        /// handler for trace data from device
        /// </summary>
        public ITornadoCdmcTraceDataTarget DataTarget { get; set; }

        /// <summary>
        /// handler for analog trace data from device
        /// </summary>
        public ITornadoCdmcAnalogTraceDataTarget AnalogTraceDataTarget { get; set; }

        /// <summary>
        /// Guards only the read-and-replace of traceDeliveryTask, so two messages arriving on
        /// different threads each append to the chain instead of both continuing from the same
        /// predecessor and running in parallel.
        /// </summary>
        private readonly object traceDeliveryLock = new object();

        /// <summary>
        /// Starts as an already completed task so the first ContinueWith in
        /// OnPreviewUnexpectedEvent runs at once; afterwards it always holds the most recently
        /// queued delivery, and trace and analog deliveries share this one chain, so they run in
        /// arrival order relative to each other.
        /// </summary>
        private Task traceDeliveryTask = Task.FromResult(0);


        /// <summary>
        /// Constructor 
        /// </summary>
        public CdmcTrace(INetwork network, FIWrapper.FIWrapper masterFiWrapper, ulong deviceSerialNumber, uint deviceLocalAddress)
            : base(network, FiName.TORNADO_CDMC_TRACE_FUNCT_ID, deviceSerialNumber, deviceLocalAddress, masterFiWrapper, true)
        {

        }

        /// <summary>
        /// Binds each variable property to this unit by its numeric id; the id passed here, not the
        /// property name, selects the device value, so changing a number points the property at a
        /// different device variable.
        /// </summary>
        protected override void onInitVariables()
        {
            DataModelRevision = new FiVariable<uint>(this, 109);
            Pid1KpMode5 = new FiVariable<float>(this, 110);
            Pid1KiMode5 = new FiVariable<float>(this, 111);
            Pid1KpMode6 = new FiVariable<float>(this, 112);
            Pid1KiMode6 = new FiVariable<float>(this, 113);
            Pid2KpMode5 = new FiVariable<float>(this, 116);
            Pid2KiMode5 = new FiVariable<float>(this, 117);
            Pid2KpMode6 = new FiVariable<float>(this, 118);
            Pid2KiMode6 = new FiVariable<float>(this, 119);
            Pid3KpMode5 = new FiVariable<float>(this, 122);
            Pid3KiMode5 = new FiVariable<float>(this, 123);
            Pid3KpMode6 = new FiVariable<float>(this, 124);
            Pid3KiMode6 = new FiVariable<float>(this, 125);
            AngleIncrementCount = new FiVariable<int>(this, 128);
            VoltageScaler = new FiVariable<float>(this, 129);
            SpeedRange0Acceleration = new FiVariable<float>(this, 130);
            SpeedRange1Acceleration = new FiVariable<float>(this, 131);
            SpeedRange1Start = new FiVariable<float>(this, 132);
            ParkingPositionS1 = new FiVariable<float>(this, 133);
            MaxSpeedDeviation = new FiVariable<float>(this, 134);
            MotorSupplyVoltage = new FiVariable<float>(this, 135);
            IqSpeedFactor = new FiVariable<float>(this, 136);
            MotorSupplyVoltage1 = new FiVariable<float>(this, 137);
            MotorSupplyVoltageAccelerate = new FiVariable<float>(this, 138);
            VoltageSpeedRange1Start = new FiVariable<float>(this, 139);
            SwitchOffSensor2OnHold = new FiVariable<int>(this, 140);
            IdWarmup = new FiVariable<float>(this, 141);
            AutoInitFlags = new FiVariable<uint>(this, 142);
            AutoInitSpeed = new FiVariable<float>(this, 143);
        }





        /// <summary>
        /// Trace discovery is index-based: this count bounds the index passed to
        /// GetTraceSourceMetadata, which is not range-checked here and is sent to the device as
        /// given.
        /// </summary>
        public int GetNumberOfTraceSources()
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FGetNumberOfTraceSources_Req, FGetNumberOfTraceSources_Res>(this, "CdmcTrace.GetNumberOfTraceSources");
                // Only the trace set-up methods, plus GetSerialDriverInformation, add
                // RequiresInitializedState to their call chain; the motor, sensor and diagnostic
                // calls further down run without it.
                return fc.Setup().RequiresInitializedState().Execute().NumberOfSources;
            }
        }


        /// <summary>
        /// The returned metadata keeps the caller's index next to the device's id; the id, not the
        /// index, is what SelectTraceValues later needs.
        /// </summary>
        public Units.CdmcTrace.TraceSourceMetadata GetTraceSourceMetadata(int index)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FGetTraceSourceMetadata_Req, FGetTraceSourceMetadata_Res>(this, "CdmcTrace.GetTraceSourceMetadata");
                var result = fc.Setup(index).RequiresInitializedState().Execute();
                // NumberOfValues from this result is the upper bound for the valueIndex accepted
                // by GetTraceValueMetadata for the same sourceIndex.
                return new Units.CdmcTrace.TraceSourceMetadata(index, result.IdOfTraceSource, result.NumberOfValues, result.NameOfTraceSource);
            }
        }


        public Units.CdmcTrace.TraceValueMetadata GetTraceValueMetadata(int sourceIndex, int valueIndex)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FGetTraceValueMetadata_Req, FGetTraceValueMetadata_Res>(this, "CdmcTrace.GetTraceValueMetadata");
                // The device's value type is translated after the call returns, so an unknown type
                // makes the method throw even though the request itself succeeded.
                var result = fc.Setup(sourceIndex, valueIndex).RequiresInitializedState().Execute();
                return new Units.CdmcTrace.TraceValueMetadata(sourceIndex, valueIndex, result.IdOfTraceValue, xlateTypeOfTraceValue(result.TypeOfTraceValue), result.NameOfTraceValue, result.UnitOfTraceValue);
            }
        }


        /// <summary>
        /// Keys are translated one by one into FiTraceValueKey using the source and value ids; a
        /// null list throws from Select before any call is made, and an empty list sends an empty
        /// selection.
        /// </summary>
        public void SelectTraceValues(IList<TraceValueKey> keys)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FSelectTraceValues_Req, FSelectTraceValues_Res>(this, "CdmcTrace.SelectTraceValues");
                fc.Setup(keys.Select(key => new FiTraceValueKey(key.IdOfTraceSource, key.IdOfTraceValue)).ToList()).RequiresInitializedState().Execute();
            }
        }


        public int GetNumberOfTraceTriggers()
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FGetNumberOfTraceTriggers_Req, FGetNumberOfTraceTriggers_Res>(this, "CdmcTrace.GetNumberOfTraceTriggers");
                return fc.Setup().RequiresInitializedState().Execute().NumberOfTriggers;
            }
        }


        /// <summary>
        /// Like the source metadata, the trigger metadata carries both the index used for the
        /// request and the id reported by the device.
        /// </summary>
        public Units.CdmcTrace.TraceTriggerMetadata GetTraceTriggerMetadata(int index)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FGetTraceTriggerMetadata_Req, FGetTraceTriggerMetadata_Res>(this, "CdmcTrace.GetTraceTriggerMetadata");
                var result = fc.Setup(index).RequiresInitializedState().Execute();
                return new TraceTriggerMetadata(index, result.IdOfTraceTrigger, result.NameOfTraceTrigger);
            }
        }


        /// <summary>
        /// Unlike SelectTraceValues, which sends ids, this selection sends the trigger index as
        /// given.
        /// </summary>
        public void SelectTraceTrigger(int index)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FSelectTraceTrigger_Req, FSelectTraceTrigger_Res>(this, "CdmcTrace.SelectTraceTrigger");
                fc.Setup(index).RequiresInitializedState().Execute();
            }
        }


        public void EnableTrace(bool enable)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FEnableTrace_Req, FEnableTrace_Res>(this, "CdmcTrace.EnableTrace");
                fc.Setup(enable).RequiresInitializedState().Execute();
            }
        }

        /// <summary>
        /// Unlike EnableTrace, this call does not add RequiresInitializedState to the chain.
        /// </summary>
        public void EnableConsoleOutput(bool enable)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FEnableConsoleOut_Req, FEnableConsoleOut_Res>(this, "CdmcTrace.EnableConsoleOutput");
                fc.Setup(enable).Execute();
            }
        }


        public HeapInfo GetHeapInfo()
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FGetHeapInfo_Req, FGetHeapInfo_Res>(this, "CdmcTrace.GetHeapInfo");
                // All nine heap fields are passed positionally, so their order here must match the
                // HeapInfo constructor's parameter order.
                var result = fc.Setup().Execute();
                return new Units.CdmcTrace.HeapInfo(result.FreeSpace, result.FreeBlocks, result.AllocatedBlocks,
                                                    result.LargestBlock, result.Blocks64k, result.Blocks8k,
                                                    result.Blocks1k, result.Blocks256, result.BlocksSmaller);
            }
        }


        public Units.CdmcTrace.StatisticsI2CSlave GetI2CSlaveStatistcs()
        {
            lock (AccessLock)
            {
                // The label string names the call as it appears in the FunctionCall; here it
                // matches the public method name exactly, including its spelling.
                var fc = new FunctionCall<FGetI2CSlaveStats_Req, FGetI2CSlaveStats_Res>(this, "CdmcTrace.GetI2CSlaveStatistcs");
                var result = fc.Setup().Execute();
                return new StatisticsI2CSlave(result.MessagesSent, result.MessagesReceived, result.SendErrors,
                                              result.SendTimeoutErrors, result.SendPortClosedErrors, result.ReceiveErrors);
            }
        }


        public Units.CdmcTrace.StatisticsI2CMasterLowLevel GetI2CMasterLowLevelStatictics()
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FGetI2CMasterLLStats_Req, FGetI2CMasterLLStats_Res>(this, "CdmcTrace.GetI2CMasterLowLevelStatictics");
                var result = fc.Setup().Execute();
                // Write and read transfer counts are passed as total, then failed, for each
                // direction, in the order of the StatisticsI2CMasterLowLevel constructor.
                return new StatisticsI2CMasterLowLevel(result.TotalWriteTransfers, result.FailedWriteTransfers, result.TotalReadTransfers, result.FailedReadTransfers);
            }
        }


        /// <summary>
        /// The profile count bounds the index passed to GetProfile; neither method checks the range
        /// locally.
        /// </summary>
        public int GetProfileCount()
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FGetProfileCount_Req, FGetProfileCount_Res>(this, "CdmcTrace.GetProfileCount");
                return fc.Setup().Execute().ProfileCount;
            }
        }


        public Units.CdmcTrace.Profile GetProfile(int profileIndex)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FGetProfile_Req, FGetProfile_Res>(this, "CdmcTrace.GetProfile");
                var result = fc.Setup(profileIndex).Execute();
                // The profile index in the result comes from the device response rather than from
                // the profileIndex argument.
                return new Units.CdmcTrace.Profile(result.ProfileIndex, result.Name, result.CyclesInside, result.CyclesOutside, result.CallCount,
                                                   result.AverageCycles, result.MaxCycles, result.LoadPercent);
            }
        }

        public void ClearProfiles()
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FClearProfiles_Req, FClearProfiles_Res>(this, "CdmcTrace.ClearProfiles");
                fc.Setup().Execute();
            }
        }


        /// <summary>
        /// Sends a request to change the control mode; GetMotorControlMode reports both the
        /// requested mode and the mode actually in effect.
        /// </summary>
        public void SetMotorControlMode(CdmcMotorControlMode mode)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FSetMotorcontrolMode_Req, FSetMotorcontrolMode_Res>(this, "CdmcTrace.SetMotorControlMode");
                // The cast converts by numeric value, so CdmcMotorControlMode and the wire enum
                // must share values; an undefined value is passed through unchanged, not rejected.
                fc.Setup((F_TORNADO_CDMC_TRACE_MC_MODE)mode).Execute();

            }
        }


        /// <summary>
        /// Discards the requested mode and returns only the actual mode; the nested call re-enters
        /// AccessLock on the same thread.
        /// </summary>
        public CdmcMotorControlMode GetMotorControlMode()
        {
            lock (AccessLock)
            {
                CdmcMotorControlMode requestedMode;
                return GetMotorControlMode(out requestedMode);
            }
        }


        public CdmcMotorControlMode GetMotorControlMode(out CdmcMotorControlMode requestedMode)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FGetMotorControlMode_Req, FGetMotorControlMode_Res>(this, "CdmcTrace.GetMotorControlMode");
                var result = fc.Setup().Execute();

                // The response's Mode field becomes the out value and ActualMode the return value,
                // so a caller can compare the two to see whether a mode change has taken effect.
                requestedMode = (CdmcMotorControlMode)result.Mode;

                return (CdmcMotorControlMode)result.ActualMode;
            }
        }


        public void SetSpeed(float nominalSpeed)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FSetSpeed_Req, FSetSpeed_Res>(this, "CdmcTrace.SetSpeed");
                fc.Setup(nominalSpeed).Execute();
            }
        }


        /// <summary>
        /// Returns the measured speed and puts the target speed in the out parameter; both come
        /// from one response, so they belong to the same moment.
        /// </summary>
        public float GetSpeed(out float nominalSpeed)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FGetSpeed_Req, FGetSpeed_Res>(this, "CdmcTrace.GetSpeed");
                var result = fc.Setup().Execute();
                nominalSpeed = result.SpeedNominal;
                return result.SpeedCurrent;
            }
        }


        /// <summary>
        /// Re-enters AccessLock through the out overload and drops the nominal value.
        /// </summary>
        public float GetSpeed()
        {
            lock (AccessLock)
            {
                float nominalSpeed;
                return GetSpeed(out nominalSpeed);
            }
        }


        public void SetAngle(float nominalAngle)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FSetAngle_Req, FSetAngle_Res>(this, "CdmcTrace.SetAngle");
                fc.Setup(nominalAngle).Execute();
            }
        }


        /// <summary>
        /// Same pattern as GetSpeed: the current angle is returned and the nominal angle goes to
        /// the out parameter.
        /// </summary>
        public float GetAngle(out float nominalAngle)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FGetAngle_Req, FGetAngle_Res>(this, "CdmcTrace.GetAngle");
                var result = fc.Setup().Execute();
                nominalAngle = result.AngleNominal;
                return result.AngleCurrent;
            }
        }


        public float GetAngle()
        {
            lock (AccessLock)
            {
                float nominalAngle;
                return GetAngle(out nominalAngle);
            }
        }


        public void SetVq(float vq)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FSetVq_Req, FSetVq_Res>(this, "CdmcTrace.SetVq");
                fc.Setup(vq).Execute();
            }
        }


        public float GetVq()
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FGetVq_Req, FGetVq_Res>(this, "CdmcTrace.GetVq");
                return fc.Setup().Execute().Vq;
            }
        }


        public void SetVd(float vd)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FSetVd_Req, FSetVd_Res>(this, "CdmcTrace.SetVd");
                fc.Setup(vd).Execute();
            }
        }


        public float GetVd()
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FGetVd_Req, FGetVd_Res>(this, "CdmcTrace.GetVd");
                return fc.Setup().Execute().Vd;
            }
        }


        /// <summary>
        /// Reads the whole control state in one call; the 23 response fields are passed
        /// positionally, so a reorder must follow the MotorControlState constructor exactly, and
        /// Mode and ActualMode are passed without the enum cast used by GetMotorControlMode.
        /// </summary>
        public MotorControlState GetMotorControlState()
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FGetMotorControlState_Req, FGetMotorControlState_Res>(this, "CdmcTrace.GetMotorControlState");
                var result = fc.Setup().Execute();
                return new MotorControlState(result.Mode, result.ActualMode, result.AngleNominal, result.AngleCurrent, result.AngleOffset,
                                             result.SpeedNominal, result.SpeedCurrent, result.Vd, result.Vq, result.IuOffset, result.IvOffset,
                                             result.Iu, result.Iv, result.IqCurrent, result.IqNominal, result.IdCurrent, result.IdNominal,
                                             result.U, result.V, result.W, result.ShuntGain, result.CNT, result.CCR3);
            }
        }


        public void SetIdNominal(float idNominal)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FSetIdNominal_Req, FSetIdNominal_Res>(this, "CdmcTrace.SetIdNominal");
                fc.Setup(idNominal).Execute();
            }
        }


        public float GetIdNominal()
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FGetIdNominal_Req, FGetIdNominal_Res>(this, "CdmcTrace.GetIdNominal");
                return fc.Setup().Execute().IdNominal;
            }
        }


        public void SetIqNominal(float iqNominal)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FSetIqNominal_Req, FSetIqNominal_Res>(this, "CdmcTrace.SetIqNominal");
                fc.Setup(iqNominal).Execute();
            }
        }


        public float GetIqNominal()
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FGetIqNominal_Req, FGetIqNominal_Res>(this, "CdmcTrace.GetIqNominal");
                return fc.Setup().Execute().IqNominal;
            }
        }


        /// <summary>
        /// The measured supply voltage is returned and the nominal one goes to the out parameter;
        /// the NaN is overwritten as soon as the response is read.
        /// </summary>
        public float GetVMot(out float nominalVoltage)
        {
            lock (AccessLock)
            {
                nominalVoltage = float.NaN;
                var fc = new FunctionCall<FGetVMot_Req, FGetVMot_Res>(this, "CdmcTrace.GetVMot");
                var result = fc.Setup().Execute();
                nominalVoltage = result.NominalMotorSupplyVoltage;
                return result.MotorSupplyVoltage;
            }
        }


        public void SimulateMotorDriverError()
        {
            lock (AccessLock)
            {
                // The call label is built by reflection from the declaring type and method name,
                // giving "CdmcTrace.SimulateMotorDriverError" for this class; GetCurrentMethod is
                // evaluated twice to build it.
                var fc = new FunctionCall<FSimulateMotorDriverError_Req, FSimulateMotorDriverError_Res>(this, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name);
                fc.Setup().Execute();
            }
        }


        public void SetI2CMuxerState(MuxerChannel channel, bool enableChannels)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FAmsSetI2CMuxerState_Req, FAmsSetI2CMuxerState_Res>(this, "CdmcTrace.SetI2CMuxerState");
                // Both the channel enum and the flag go in one request; the channel is converted
                // by numeric value, so MuxerChannel values must match the wire enum.
                fc.Setup((F_TORNADO_CDMC_TRACE_AMS_SET_I2C_MUXER_STATE_SELECTEDCHANNEL)channel, enableChannels).Execute();
            }
        }


        public void GetI2CMuxerState(out MuxerChannel channel, out bool isEnabled)
        {
            lock (AccessLock)
            {
                // The out parameters are pre-set to Invalid and false, then replaced from the
                // response; the channel read back is cast by numeric value without a range check.
                channel = MuxerChannel.Invalid;
                isEnabled = false;
                var fc = new FunctionCall<FAmsGetI2CMuxerState_Req, FAmsGetI2CMuxerState_Res>(this, "CdmcTrace.GetI2CMuxerState");
                var result = fc.Setup().Execute();
                channel = (MuxerChannel)result.SelectedChannel;
                isEnabled = result.IsEnabled;
            }
        }


        public byte GetICMQRevision(AmsSensorId sensorId)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FAmsGetICMQRevision_Req, FAmsGetICMQRevision_Res>(this, "CdmcTrace.GetICMQRevision");
                // Each sensor-id cast in this group targets its own wire enum, so AmsSensorId must
                // match every one of them by numeric value.
                return fc.Setup((F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_REVISION_SENSORID)sensorId).Execute().ChipRevision;
            }
        }


        public byte[] GetICMQState(AmsSensorId sensorId)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FAmsGetIcmqState_Req, FAmsGetIcmqState_Res>(this, "CdmcTrace.GetICMQState");
                // The state bytes are returned as the response holds them; their length and layout
                // are whatever the device reports.
                return fc.Setup((F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_STATE_SENSORID)sensorId).Execute().State;
            }
        }


        public byte[] GetICMQConfiguration(AmsSensorId sensorId, AmsIcmqConfigurationSource source)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FAmsGetIcmqConfiguration_Req, FAmsGetIcmqConfiguration_Res>(this, "CdmcTrace.GetICMQConfiguration");
                // The source argument selects which stored configuration the device reads; the
                // bytes are returned unchanged.
                return fc.Setup((F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_CONFIG_SENSORID)sensorId, (F_TORNADO_CDMC_TRACE_AMS_GET_ICMQ_CONFIG_SOURCE)source).Execute().Config;
            }
        }


        public void SetICMQConfiguration(AmsSensorId sensorId, byte[] configuration)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FAmsSetIcmqConfiguration_Req, FAmsSetIcmqConfiguration_Res>(this, "CdmcTrace.SetICMQConfiguration");
                // SetICMQConfiguration and StoreICMQConfiguration take the same arguments but are
                // different device calls, so a maintainer must pick the request type deliberately.
                fc.Setup((F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_CONFIG_SENSORID)sensorId, configuration).Execute();
            }
        }


        public void StoreICMQConfiguration(AmsSensorId sensorId, byte[] configuration)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FAmsStoreIcmqConfigurtaion_Req, FAmsStoreIcmqConfigurtaion_Res>(this, "CdmcTrace.StoreICMQConfiguration");
                fc.Setup((F_TORNADO_CDMC_TRACE_AMS_STORE_ICMQ_CONFIG_SENSORID)sensorId, configuration).Execute();
            }
        }


        public void SetICMQMode(AmsSensorId sensorId, IcmqOperatingMode operatingMode)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FAmsSetIcmqMode_Req, FAmsSetIcmqMode_Res>(this, "CdmcTrace.SetICMQMode");
                fc.Setup((F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_SENSORID)sensorId, (F_TORNADO_CDMC_TRACE_AMS_SET_ICMQ_MODE_MODE)operatingMode).Execute();
            }
        }


        public void EnableChannelPower(AmsSensorId sensorId, bool enable)
        {
            lock (AccessLock)
            {
                // The label passed here is "CdmcTrace.EnableAmsChannelPower", which differs from
                // the method name, so searches by method name will not find it.
                var fc = new FunctionCall<FEnableAmsChannelPower_Req, FEnableAmsChannelPower_Res>(this, "CdmcTrace.EnableAmsChannelPower");
                fc.Setup((F_TORNADO_CDMC_TRACE_AMS_ENABLE_CHANNEL_POWER_CHANNELID)sensorId, enable).Execute();
            }
        }


        public void SwitchAnalogMuxer(AmsSensorId sensorId, AmsChannelId channelId)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FSwitchAnalogMuxer_Req, FSwitchAnalogMuxer_Res>(this, "CdmcTrace.SwitchAnalogMuxer");
                // Sensor and channel ids are each cast to the wire enum for this call by numeric
                // value.
                fc.Setup((F_TORNADO_CDMC_TRACE_AMS_SWITCH_ANALOG_MUXER_SENSORID)sensorId, (F_TORNADO_CDMC_TRACE_AMS_SWITCH_ANALOG_MUXER_CHANNELID)channelId).Execute();
            }
        }


        public void ClearIcmqErrorFlags(AmsSensorId sensorId)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FClearIcmqErrorFlags_Req, FClearIcmqErrorFlags_Res>(this, "CdmcTrace.ClearIcmqErrorFlags");
                fc.Setup((F_TORNADO_CDMC_TRACE_AMS_CLEAR_ICMQ_ERRORFLAGS_SENSORID)sensorId).Execute();
            }
        }


        public void AmsEnableAnalogTrace(AmsSensorId sensorId, AnalogChannels channels, bool enable)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FAmsEnableAnalogTrace_Req, FAmsEnableAnalogTrace_Res>(this, "CdmcTrace.AmsEnableAnalogTrace");
                // AnalogChannels goes to the device as one enum value; analog samples produced
                // after enabling arrive as unsolicited messages and reach AnalogTraceDataTarget
                // through OnPreviewUnexpectedEvent.
                fc.Setup((F_TORNADO_CDMC_TRACE_AMS_ENABLE_ANALOG_TRACE_SENSORID)sensorId, (F_TORNADO_CDMC_TRACE_AMS_ENABLE_ANALOG_TRACE_CHANNELS)channels, enable).Execute();
            }
        }


        public void SetProductionServiceMode(bool enable)
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FSetProdServiceMode_Req, FSetProdServiceMode_Res>(this, "CdmcTrace.SetProductionServiceMode");
                fc.Setup(enable).Execute();
            }
        }


        /// <summary>
        /// The label string is "CdmcTrace.GetProductionServiceMode", matching the request type
        /// rather than this method's name.
        /// </summary>
        public bool IsProductionServiceModeActive()
        {
            lock (AccessLock)
            {
                var fc = new FunctionCall<FGetProdServiceMode_Req, FGetProdServiceMode_Res>(this, "CdmcTrace.GetProductionServiceMode");
                return fc.Setup().Execute().IsProdServiceModeActive;
            }
        }


        #region diagnostic helpers


        /// <summary>
        /// reads the serial driver information of the device
        /// </summary>
        /// <returns></returns>
        public SerialDriverInformation GetSerialDriverInformation()
        {
            lock (AccessLock)
            {
                // Uses the same reflection-built label as SimulateMotorDriverError, here
                // "CdmcTrace.GetSerialDriverInformation", and unlike the other diagnostic calls
                // requires the initialized state.
                var fc = new FunctionCall<FGetSerialDriverInformation_Req, FGetSerialDriverInformation_Res>(this, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name);
                var result = fc.Setup().RequiresInitializedState().Execute();

                // The 24 counters are passed positionally, including three groups of
                // receive-buffer pool statistics for pools 0, 1 and 2; their order must match the
                // SerialDriverInformation constructor.
                return new SerialDriverInformation(result.MessagesSent, result.MessagesReceived, result.RxMultiMessages, result.LastRxTimestamp, result.LastTxTimestamp, result.SendErrors, result.SendTimeoutErrors, result.TxDmaErrors, result.ReceiveErrors,
                    result.RxUartErrors, result.RxDmaErrors, result.SlipDecodeErrors, result.BufferOverflowErrors, result.OutOfBuffersErrors, result.FiFoFullErrors, result.MaxRxBuffersPool0, result.MaxRxBufferAllocationsPool0,
                    result.OverallRxBufferAllocationsPool0, result.MaxRxBuffersPool1, result.MaxRxBufferAllocationsPool1, result.OverallRxBufferAllocationsPool1, result.MaxRxBuffersPool2, result.MaxRxBufferAllocationsPool2,
                    result.OverallRxBufferAllocationsPool2);
            }
        }
        #endregion


        /// <summary>
        /// Maps the device's three trace data types to CLR types used by TraceValueMetadata:
        /// Integer to int, Unsigned to UInt32, Float to float.
        /// </summary>
        private Type xlateTypeOfTraceValue(FGetTraceValueMetadata_Res.TraceValueDataType dataType)
        {
            switch (dataType)
            {
                case FGetTraceValueMetadata_Res.TraceValueDataType.Integer:
                    return typeof(int);
                case FGetTraceValueMetadata_Res.TraceValueDataType.Unsigned:
                    return typeof(UInt32);
                case FGetTraceValueMetadata_Res.TraceValueDataType.Float:
                    return typeof(float);
                default:
                    // Any other value, including one added on the device side later, raises a
                    // ParameterOutOfRange error from GetTraceValueMetadata.
                    throw CommonApiThrowHelper.CreateException(string.Format("Datatype {0} is not a known Trace data type", dataType), CommonApiError.ParameterOutOfRange);
            }
        }


        /// <summary>
        /// Returns true for the three message ids it handles and false for every other id, so other
        /// ids are left to the caller's default handling.
        /// </summary>
        protected override bool OnPreviewUnexpectedEvent(SNPMasterMCPP.SNPFIMsg message)
        {
            bool eventConsumed = false;
            switch (message.FunctID)
            {
                case 100:
                    // The handler is copied to a local first, so a concurrent change of DataTarget
                    // cannot swap or null the target between the check and the call inside the
                    // task. Deliveries are chained to keep their order.
                    var dataTarget = DataTarget;
                    if (dataTarget != null)
                        lock (traceDeliveryLock) traceDeliveryTask = traceDeliveryTask.ContinueWith(_ =>
                        {
                            // Parsing happens inside the task on a thread-pool thread, so the
                            // captured message is read after this method has already returned.
                            EvTraceEx_Evt traceDataEvent = new EvTraceEx_Evt(message);
                            TraceData traceData = new TraceData(traceDataEvent.Timestamp, traceDataEvent.TriggerId, traceDataEvent.RawValues);
                            dataTarget.OnTraceData(traceData);
                        }, TaskScheduler.Default);
                    // The message counts as consumed even when no target is set, so trace data
                    // that arrives without a handler is dropped.
                    eventConsumed = true;
                    break;
                case 108:
                    // Console lines are parsed and raised synchronously on the thread delivering
                    // the message, not through the task chain, so ConsoleOut handlers can run
                    // concurrently with trace deliveries.
                    PamTraceConsoleOut_Evt consoleOutEvent = new PamTraceConsoleOut_Evt(message);
                    // The Type field is cast to ConsoleOutputType by numeric value; the
                    // null-conditional call reads the event delegate once, so a handler removed
                    // concurrently does not cause a null call.
                    ConsoleOut?.Invoke(this, new ConsoleOutEventArgs(new ConsoleOutLine((ConsoleOutputType)consoleOutEvent.Type, consoleOutEvent.Source, consoleOutEvent.Timestamp, consoleOutEvent.Message)));
                    eventConsumed = true;
                    break;
                case 400:
                    // Copied to a local for the same reason as dataTarget, and appended to the
                    // same chain so analog and digital deliveries keep their mutual order.
                    var analogTarget = AnalogTraceDataTarget;
                    if (analogTarget != null)
                        lock (traceDeliveryLock) traceDeliveryTask = traceDeliveryTask.ContinueWith(_ =>
                        {
                            EvAmsAnalogData traceDataEvent = new EvAmsAnalogData(message);
                            // The sample buffer is passed together with StartIndexOfData and the
                            // measurement and channel counts, so a consumer must read from that
                            // start index rather than from zero.
                            CdmcAnalogTraceData traceData = new CdmcAnalogTraceData(traceDataEvent.Status, traceDataEvent.Timestamp, traceDataEvent.Sequence,
                                                                                    traceDataEvent.DataIdentifier, traceDataEvent.NumberOfMeasurements,
                                                                                    traceDataEvent.NumberOfChannels, traceDataEvent.Data, traceDataEvent.StartIndexOfData);
                            analogTarget.OnTraceData(traceData);
                        }, TaskScheduler.Default);
                    // As with message 100, the analog message is consumed even when
                    // AnalogTraceDataTarget is null.
                    eventConsumed = true;
                    break;
            }

            // Because each continuation ignores its antecedent, a handler that throws does not
            // stop later deliveries; the exception stays in that task's result.
            return eventConsumed;
        }
    }
}
