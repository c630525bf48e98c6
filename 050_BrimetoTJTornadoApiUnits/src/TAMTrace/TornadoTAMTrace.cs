/*
 * Exposes a device trace unit. Callers count the trace sources and triggers, fetch the metadata of
 * each by index, choose the values and the trigger to record, then switch tracing and console
 * output on or off. Each query or command is a FunctionCall run under AccessLock, so calls from
 * several threads reach the device one at a time; all of them except the console switch also
 * require the initialized state. Trace data and console lines arrive unrequested and are caught in
 * OnPreviewUnexpectedEvent.
 */
using System.Reflection;
using System.Threading.Tasks;
using SNPMasterMCPP;
using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.CommonApi.ExceptionHandling;
using Brimeto.TJ.CommonApi.FiNames;
using Brimeto.TJ.CommonApi.FIEvents;
using Brimeto.TJ.CommonApi.NetworkHandling;
using Brimeto.TJ.CommonApi.Tools;
using Brimeto.TJ.TornadoApi.Units.Common.ConsoleOutput;
using System;
using System.Collections.Generic;
using Brimeto.TJ.THFiWrapper.TAMTrace;
using System.Linq;

namespace Brimeto.TJ.TornadoApi.Units.TAMTrace
{
    public class TornadoTAMTrace : UnitInterfaceBase<FITornadoTAMTrace>, ITornadoTAMTrace
    {
        /// <summary>
        /// Receives decoded trace samples. It is read once per incoming message, so replacing it
        /// affects only later messages, and when it is null the samples are discarded.
        /// </summary>
        public ITornadoTAMTraceDataTarget DataTarget { get; set; }

        /// <summary>
        /// Receives console lines and is called on the thread that handles the incoming message,
        /// not on a worker task; null discards the lines.
        /// </summary>
        public ITornadoTAMTraceConsoleOutputTarget ConsoleOutputTargetTarget { get; set; }

        /// <summary>
        /// Guards traceDeliveryTask, so two messages arriving at once cannot both chain onto the
        /// same predecessor and lose one link of the chain.
        /// </summary>
        private readonly object traceDeliveryLock = new object();

        /// <summary>
        /// Tail of the delivery chain. It starts as an already completed task, so the first
        /// continuation can run at once.
        /// </summary>
        private Task traceDeliveryTask = Task.FromResult(0);


        public TornadoTAMTrace(INetwork network, FIWrapper.FIWrapper masterFiWrapper, ulong deviceSerial, uint deviceLocalAddress)
            : base(network, FiName.TornadoTAMTrace, deviceSerial, deviceLocalAddress, masterFiWrapper, true)
        { }

        public int GetNumberOfTraceSources()
        {
            lock (AccessLock)
            {
                // The call name is built from class and method, for example
                // "TornadoTAMTrace.GetNumberOfTraceSources", and is passed to FunctionCall
                // together with the request.
                var result = new FunctionCall<FGetNumberOfTraceSources_Req, FGetNumberOfTraceSources_Res>(this, MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name)
                .Setup()
                .RequiresInitializedState()
                .Execute();

                return result.NumberOfSources;
            }
        }

        public TraceSourceMetadata GetTraceSourceMetadata(int index)
        {
            lock (AccessLock)
            {
                var result = new FunctionCall<FGetTraceSourceMetadata_Req, FGetTraceSourceMetadata_Res>(this, MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name)
                .Setup(index)
                .RequiresInitializedState()
                .Execute();

                // Keeps both the index used for the query and the device's source ID; the index is
                // what GetTraceValueMetadata takes, while TraceValueKey needs the ID.
                return new TraceSourceMetadata(index, result.IdOfTraceSource, result.NumberOfValues, result.NameOfTraceSource);
            }
        }

        public TraceValueMetadata GetTraceValueMetadata(int sourceIndex, int valueIndex)
        {
            lock (AccessLock)
            {
                var result = new FunctionCall<FGetTraceValueMetadata_Req, FGetTraceValueMetadata_Res>(this, MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name)
                .Setup(sourceIndex, valueIndex)
                .RequiresInitializedState()
                .Execute();

                // The device's type code is mapped to a CLR type here, so an unknown code throws
                // instead of returning metadata.
                return new TraceValueMetadata(sourceIndex, valueIndex, result.IdOfTraceValue, xlateTypeOfTraceValue(result.TypeOfTraceValue), result.NameOfTraceValue, result.UnitOfTraceValue);

            }
        }

        public void SelectTraceValues(IList<TraceValueKey> keys)
        {
            lock (AccessLock)
            {
                // Each key becomes the wrapper's key type with the same source and value IDs. An
                // empty list is sent as it is, and a null list throws in Select before any request
                // goes out.
                new FunctionCall<FSelectTraceValues_Req, FSelectTraceValues_Res>(this, MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name)
                .Setup(keys.Select(key=>new FiTraceValueKey(key.IdOfTraceSource, key.IdOfTraceValue)).ToList())
                .RequiresInitializedState()
                .Execute();
            }
        }

        public int GetNumberOfTraceTriggers()
        {
            lock (AccessLock)
            {
                var result = new FunctionCall<FGetNumberOfTraceTriggers_Req, FGetNumberOfTraceTriggers_Res>(this, MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name)
                .Setup()
                .RequiresInitializedState()
                .Execute();

                return result.NumberOfTriggers;
            }
        }

        public TraceTriggerMetadata GetTraceTriggerMetadata(int index)
        {
            lock (AccessLock)
            {
                var result = new FunctionCall<FGetTraceTriggerMetadata_Req, FGetTraceTriggerMetadata_Res>(this, MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name)
                .Setup(index)
                .RequiresInitializedState()
                .Execute();

                return new TraceTriggerMetadata(index, result.IdOfTraceTrigger, result.NameOfTraceTrigger);
            }
        }

        public void SelectTraceTrigger(int index)
        {
            lock (AccessLock)
            {
                // The trigger is chosen by index, while values are chosen by ID through
                // TraceValueKey.
                new FunctionCall<FSelectTraceTrigger_Req, FSelectTraceTrigger_Res>(this, MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name)
                .Setup(index)
                .RequiresInitializedState()
                .Execute();
            }
        }

        public void EnableTrace(bool enable)
        {
            lock (AccessLock)
            {
                new FunctionCall<FEnableTrace_Req, FEnableTrace_Res>(this, MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name)
                .Setup(enable)
                .RequiresInitializedState()
                .Execute();
            }
        }

        public void EnableConsoleOutput(bool enable)
        {
            lock (AccessLock)
            {
                // Unlike the other calls, this one skips RequiresInitializedState, so console
                // output can be switched before the unit reaches the initialized state.
                new FunctionCall<FEnableConsoleOut_Req, FEnableConsoleOut_Res>(this, MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name)
                .Setup(enable)
                .Execute();
            }
        }

        /// <summary>
        /// Maps INT to int, UINT to uint and FLOAT to float; any other code throws with the error
        /// NoDataAvailable.
        /// </summary>
        private Type xlateTypeOfTraceValue(THFiWrapper.CdmcTrace.FGetTraceValueMetadata_Res.TraceValueDataType dataType)
        {
            switch (dataType)
            {
                case THFiWrapper.CdmcTrace.FGetTraceValueMetadata_Res.TraceValueDataType.INT:
                    return typeof(int);
                case THFiWrapper.CdmcTrace.FGetTraceValueMetadata_Res.TraceValueDataType.UINT:
                    return typeof(uint);
                case THFiWrapper.CdmcTrace.FGetTraceValueMetadata_Res.TraceValueDataType.FLOAT:
                    return typeof(float);

                default:
                    throw CommonApiThrowHelper.CreateException("Datatype " + dataType + " is not a known Trace data type", CommonApiError.NoDataAvailable);
            }
        }

        /// <summary>
        /// Returns true when the message is handled here and false to leave it to the base
        /// handling. Trace and console messages count as handled even when no target is set.
        /// </summary>
        protected override bool OnPreviewUnexpectedEvent(SNPFIMsg message)
        {
            switch (message.FunctID)
            {
                case (ushort)FiFunctNames.EvTraceEx:
                    {
                        ITornadoTAMTraceDataTarget target = DataTarget;

                        if (target != null)
                        {
                            // Trace data is decoded and delivered on a worker task, so the receive
                            // path is not held up; deliveries are chained to keep their order.
                            lock (traceDeliveryLock)
                            {
                                // Each continuation runs after the previous one, so the target
                                // receives samples in arrival order. ContinueWith also runs after
                                // a faulted predecessor, so one failed delivery does not block
                                // later ones.
                                traceDeliveryTask = traceDeliveryTask.ContinueWith(_ =>
                                {
                                    // The message is decoded on the worker, after this method has
                                    // already returned, so the captured message object must still
                                    // be valid then.
                                    var evt = new THFiWrapper.CdmcTrace.EvTraceEx_Evt(message);
                                    TraceData data = new TraceData(evt.Timestamp, evt.TriggerId, evt.RawValues);
                                    target.OnTraceData(data);
                                }, TaskScheduler.Default);
                            }
                        }

                        return true;
                    }

                case (ushort)FiFunctNames.PamTraceConsoleOut:
                    {
                        var evt = new THFiWrapper.CdmcTrace.PamTraceConsoleOut_Evt(message);
                        // The device's type number is cast directly to ConsoleOutputType, without
                        // any range check.
                        ConsoleOutputTargetTarget?.OnConsoleOutput(new ConsoleOutEventArgs(new ConsoleOutLine((ConsoleOutputType)evt.Type, evt.Source, evt.Timestamp, evt.Message)));
                        return true;
                    }

                default:
                    return false;
            }
        }

    }
}
