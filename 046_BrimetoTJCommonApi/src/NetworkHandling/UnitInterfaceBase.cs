/*
 * Connects one FI on a network to the CommonApi by wrapping a FIWrapper. Init registers or
 * attaches the wrapper depending on the FI kind and the network type, and Dispose releases it with
 * the matching call, using the same driver serial. Each variable, power, stop and error-log
 * request is built as a FunctionCall and executed while holding AccessLock. Status changes from
 * the wrapper update FiRegistrationState and raise FiStateChanged, Disconnected and Reconnected,
 * while internal open messages raise Initialized. Unexpected SNP events go first to a preview
 * hook, then to the typed events added with AddTypedEvent, and reach OnUnexpectedEvent only if
 * neither handled them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using FIWrapper;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.CommonApi.ExceptionHandling;
using Brimeto.TJ.CommonApi.FIEvents;
using Brimeto.TJ.CommonApi.FiNames;
using Brimeto.TJ.CommonApi.FIVariables;
using Brimeto.TJ.CommonApi.Services;
using Brimeto.TJ.CommonApi.Services.Logging;

namespace Brimeto.TJ.CommonApi.NetworkHandling
{
    public abstract partial class UnitInterfaceBase<TWrapper> : IBaseUnitInterface, IUnitInterface, IDisposable
        where TWrapper : FIWrapper.FIWrapper
    {
        /// <summary>
        /// Finalize the object
        /// </summary>
        ~UnitInterfaceBase()
        {
            // Passing true makes dispose skip the whole wrapper teardown, so from the finalizer
            // the object is only marked as disposed; giving back the FI and disposing the wrapper
            // happen only through Dispose.
            dispose(true);
        }

        /// <summary>
        /// Translate a Fi state (coming from FIWrapper) to CommonApi.FiState
        /// </summary>
        public static FiState TranslateFiState(FI_STATE state)
        {
            // Maps each wrapper state one to one onto FiState. Some target names differ from their
            // source: FI_STATE_FUNC_ID_ERROR becomes FiNotFound and FI_STATE_ID_ERROR becomes
            // IdNotFound.
            switch (state)
            {
                case FI_STATE.FI_STATE_OK:
                    return FiState.Ok;
                case FI_STATE.FI_STATE_MULTI_LONG_CMD_OK:
                    return FiState.MultiLongCommandOk;
                case FI_STATE.FI_STATE_FAIL:
                    return FiState.Fail;
                case FI_STATE.FI_STATE_BUSY:
                    return FiState.Busy;
                case FI_STATE.FI_STATE_TIMEOUT:
                    return FiState.Timeout;
                case FI_STATE.FI_STATE_OUT_OF_RANGE:
                    return FiState.OutOfRange;
                case FI_STATE.FI_STATE_ID_ERROR:
                    return FiState.IdNotFound;
                case FI_STATE.FI_STATE_VAR_ID_ERROR:
                    return FiState.VariableIdNotFound;
                case FI_STATE.FI_STATE_VAR_OP_FAIL:
                    return FiState.VariableOperationFailed;
                case FI_STATE.FI_STATE_EVENT_FOLLOWS:
                    return FiState.EventFollows;
                case FI_STATE.FI_STATE_FUNC_ID_ERROR:
                    return FiState.FiNotFound;
                case FI_STATE.FI_STATE_UNEXPECTED_REQ:
                    return FiState.UnexpectedRequest;
                case FI_STATE.FI_STATE_ACCESS_DENIED:
                    return FiState.AccessDenied;
                case FI_STATE.FI_STATE_NO_TARGET:
                    return FiState.NoTarget;
                case FI_STATE.FI_STATE_IN_PROGRESS:
                    return FiState.InProgress;
                case FI_STATE.FI_STATE_NOT_SUPPORTED:
                    return FiState.NotSupported;
                case FI_STATE.FI_STATE_NOT_ALLOWED:
                    return FiState.NotAllowed;
                case FI_STATE.FI_STATE_ABORTED:
                    return FiState.Aborted;
                case FI_STATE.FI_STATE_LASER_STATUS_REJECTED:
                    return FiState.LaserStatusRejected;
                case FI_STATE.FI_STATE_POS_NOT_REACHABLE:
                    return FiState.PositionNotReachable;
                default:
                    // Any FI_STATE value not listed above throws instead of being mapped to a
                    // fallback state, so a new wrapper state must be added here before it can be
                    // translated.
                    throw new ArgumentOutOfRangeException("state");
            }
        }

        /// <summary>
        /// Occurs when the state of the FIWrapper object associated with this UnitInterface object changes
        /// </summary>
        public event EventHandler FiStateChanged;

        /// <summary>
        /// Occurs whenever the associated FI goes offline or is removed (e.g. after switching off)
        /// </summary>
        public event EventHandler Disconnected;

        /// <summary>
        /// Occurs after the associated FI has been registered when it has finished its initialization phase,
        /// so that it is now able to receive and react on unexpected SNP telegrams (e.g. RESET telegram)
        /// </summary>
        public event EventHandler Initialized;

        /// <summary>
        /// Occurs whenever the associated FI goes online again (e.g. after a network interruption)
        /// </summary>
        public event EventHandler Reconnected;

        /// <summary>
        /// Special event for handling unexpected events of the underlying FI, which were not translated to a typed event (<see cref="ITypedSnpEvent"/>. See <see cref="AddTypedEvent"/> for further information.
        /// </summary>
        public event SnpMessageEventHandler OnUnexpectedEvent;

        /// <summary>
        /// Special event for handling unexpected responses from the underlying FI.
        /// </summary>
        public event SnpMessageEventHandler OnUnexpectedResponse;

        /// <summary>
        /// Re-raised by onFiLongError with the original sender and arguments.
        /// </summary>
        public event EventHandler<LongErrorEventArgs> OnLongError;
        /// <summary>
        /// Every request method in this class locks on this object. It comes from a non-generic
        /// holder rather than from a static field of this generic class, so the lock is not split
        /// per closed TWrapper type.
        /// </summary>
        protected static object AccessLock
        {
            get
            {
                return UnitInterfaceBaseLockHolder.AccessLock;
            }
        }

        /// <summary>
        /// Created by initVariables together with the other common variables below.
        /// </summary>
        public FiVariable<uint> SerialNumber { get; private set; }
        public FiVariable<uint> HardwareVersion { get; private set; }
        /// <summary>
        /// Builds a new FirmwareVersion on every read from the current Value of the byte-array
        /// variable, always with 0 as the second argument; BootstrapVersion below does the same
        /// with its own variable.
        /// </summary>
        public FirmwareVersion FirmwareVersion { get { return new FirmwareVersion(this._firmwareVersion.Value, 0); } }
        public FirmwareVersion BootstrapVersion { get { return new FirmwareVersion(this._bootstrapVersion.Value, 0); } }
        public FiVariable<byte[]> _firmwareVersion;
        public FiVariable<byte[]> _bootstrapVersion;

        /// <summary>
        /// Resolved from the service locator on every access rather than cached in a field.
        /// </summary>
        protected ILogService LogService { get { return CommonApiServiceLocator.Instance.GetService<ILogService>(); } }

        protected TWrapper TypedFIWrapper { get; private set; }

        /// <summary>
        /// Drawn from DriverSerialSequence in Init. The same value is passed to RegisterAsFIDrv or
        /// GetFI there and to UnregisterAsFIDrv or GiveFI in dispose, so it must stay unchanged
        /// between the two calls.
        /// </summary>
        private uint _fiDriverSerialNumber;
        /// <summary>
        /// The wrapper that non-master units attach to in Init. Init compares it with
        /// TypedFIWrapper to decide whether an IM unit needs attaching.
        /// </summary>
        private readonly FIWrapper.FIWrapper _masterFiWrapper;
        private bool _isDisposed;
        /// <summary>
        /// Set only during Dispose, so that a Disconnected status reported by the wrapper during
        /// teardown does not raise Disconnected; dispose raises that event itself once teardown is
        /// done.
        /// </summary>
        private bool _isDisposing;

        /// <summary>
        /// The FI Wrapper
        /// </summary>
        public FIWrapper.FIWrapper FIWrapper { get { return TypedFIWrapper; } }

        /// <summary>
        /// identification of a FI-Driver
        /// </summary>
        public FiName FiId { get; private set; }

        public uint DeviceLocalAddress { get; private set; }

        public ulong DeviceSerialNumber { get; private set; }

        public INetwork Network { get; private set; }

        public FiRegistrationState FiRegistrationState { get; private set; }

        /// <summary>
        /// True in both the Registered and the Initialized state, so an initialized FI also counts
        /// as registered.
        /// </summary>
        public bool IsRegistered
        {
            get
            {
                return
                    this.FiRegistrationState == FiRegistrationState.Registered ||
                    this.FiRegistrationState == FiRegistrationState.Initialized;
            }
        }

        public bool IsInitialized
        {
            get
            {
                // Tests the Initialized bits with a mask rather than comparing for equality, so it
                // is true for any state value that contains all of those bits.
                return (this.FiRegistrationState &
                    FiRegistrationState.Initialized) == FiRegistrationState.Initialized;
            }
        }

        /// <summary>
        /// Create a FIDrv object.
        /// </summary>
        /// <param name="network">The underlying network for this FI</param>
        /// <param name="fiId">The functional ID of the underlying FI</param>
        /// <param name="deviceSerialNumber">The unique, lifelong serial number of the underlying FI</param>
        /// <param name="masterFIWrapper">The underlying FI-Wrapper, must not be null</param>
        /// <param name="openCommunicationDelayed">Should the SNP connection be opened later</param>
        public UnitInterfaceBase(INetwork network, FiName fiId, ulong deviceSerialNumber, FIWrapper.FIWrapper masterFIWrapper, bool openCommunicationDelayed)
        {
            // The master wrapper is checked before commonCtor runs, so a null argument fails
            // before any shared setup happens.
            if (masterFIWrapper == null) { throw new ArgumentNullException("masterFIWrapper"); }
            this._masterFiWrapper = masterFIWrapper;
            this.commonCtor(network, fiId, deviceSerialNumber, openCommunicationDelayed);
        }

        /// <summary>
        /// Create a FIDrv object.
        /// </summary>
        /// <param name="network">The underlying network for this FI</param>
        /// <param name="fiId">The functional ID of the underlying FI</param>
        /// <param name="deviceSerialNumber">The unique, lifelong serial number of the underlying FI</param>
        /// <param name="deviceLocalAddress">The device local address in the current network</param>
        /// <param name="masterFIWrapper">The underlying FI-Wrapper, must not be null</param>
        /// <param name="openCommunicationDelayed">Should the SNP connection be opened later</param>
        public UnitInterfaceBase(INetwork network, FiName fiId, ulong deviceSerialNumber, uint deviceLocalAddress, FIWrapper.FIWrapper masterFIWrapper, bool openCommunicationDelayed)
        {
            // Assigned before the null check. This address is compared with DevID in
            // TypedFIWrapper_OnInternalSNPMsg to decide whether an open message belongs to this
            // unit.
            this.DeviceLocalAddress = deviceLocalAddress;
            if (masterFIWrapper == null) { throw new ArgumentNullException("masterFIWrapper"); }
            this._masterFiWrapper = masterFIWrapper;
            this.commonCtor(network, fiId, deviceSerialNumber, openCommunicationDelayed);
        }

        /// <summary>
        /// Logs every internal SNP message at trace level, but raises Initialized only for an open
        /// message whose sender byte equals this FiId and whose DevID equals DeviceLocalAddress.
        /// Open messages from other FIs or other devices are ignored.
        /// </summary>
        void TypedFIWrapper_OnInternalSNPMsg(object sender, SNPMasterMCPP.SNPIntMsg intmsg)
        {
            CommonApiServiceLocator.Instance.GetService<ILogService>().Trace(string.Format("TypedFIWrapper_OnInternalSNPMsg Object: {0} \tMsgType:{1}  \t- ({2} -> {3})", this.FiId, intmsg.IntMsgType, intmsg.FISender, intmsg.FIAddressee));
            if (intmsg.IntMsgType == SNPIntMsg.EIntMsgType.SNP_INT_MSG_OPEN && intmsg.FISender == (byte)this.FiId && intmsg.DevID == this.DeviceLocalAddress)
            {
                var handler = this.Initialized;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Binds the wrapper to the network. Apart from the IM cases in the comments below, it
        /// attaches to the master on ProdApiProxy, Remote and Local networks, and on ProdApiProxy
        /// and Remote networks it also takes over the FI with GetFI. On any other network type a
        /// non-IM unit does nothing here.
        /// </summary>
        public void Init()
        {
            // A new serial is drawn on every call, so calling Init twice replaces the serial that
            // dispose will later use to give the FI back.
            _fiDriverSerialNumber = DriverSerialSequence.GetNextDriverSerial();
            // IM units register themselves as drivers, and only on a remote network; on any other
            // network an IM that is not itself the master is attached to the master.
            if (this.FiId == FiName.FI_TORNADO_IM
                || this.FiId == FiName.FI_TORNADO_IM_2)
            {
                if (Network.NetworkType == NetworkType.Remote)
                {
                    LogService.Trace("Register IM Driver {0}", _fiDriverSerialNumber);
                    try
                    {
                        TypedFIWrapper.RegisterAsFIDrv(_fiDriverSerialNumber);
                    }
                    catch (SNPException)
                    {
                        // The SNPException is replaced by a CommonApiException that carries only
                        // the FI name, not the original exception.
                        throw new CommonApiException(string.Format("RegisterAsFIDrv failed: {0}", this.FiId));
                    }
                    LogService.Trace("Registered IM Driver {0}", _fiDriverSerialNumber);
                }
                else if (TypedFIWrapper != _masterFiWrapper)
                {
                    // An IM that is not the master of its link is reached through the master.
                    TypedFIWrapper.AttachToSnpMasterFI(this._masterFiWrapper);
                }
            }
            else
            {
                if (Network.NetworkType == NetworkType.ProdApiProxy || Network.NetworkType == NetworkType.Remote || Network.NetworkType == NetworkType.Local)
                {
                    // A NullReferenceException from attaching is only logged, so Init carries on
                    // and still attempts GetFI on ProdApiProxy and Remote networks.
                    try
                    {
                        TypedFIWrapper.AttachToSnpMasterFI(this._masterFiWrapper);
                    }
                    catch (NullReferenceException ex)
                    {
                        LogService.Error(string.Format("AttachToSnpMasterFI {0} - {1}", _fiDriverSerialNumber, ex.ToString()));
                    }
                    if (Network.NetworkType == NetworkType.ProdApiProxy || Network.NetworkType == NetworkType.Remote)
                    {
                        LogService.Trace("Register FI Driver {0}", _fiDriverSerialNumber);
                        try
                        {
                            // Passes false and 10000 to the wrapper together with the driver
                            // serial; on failure the SNPException becomes a CommonApiException
                            // naming the FI.
                            TypedFIWrapper.GetFI(_fiDriverSerialNumber, false, 10000);
                        }
                        catch (SNPException)
                        {
                            throw new CommonApiException(string.Format("GetFI failed: {0}", this.FiId));
                        }
                        LogService.Trace("Registered FI Driver {0}", _fiDriverSerialNumber);
                    }
                }
            }
        }

        /// <summary>
        /// Creates the common variables under their fixed ids, then calls onInitVariables so a
        /// subclass can add its own variables after these exist.
        /// </summary>
        private void initVariables()
        {
            SerialNumber = new FiVariable<uint>(this, 98);
            HardwareVersion = new FiVariable<uint>(this, 95);
            _firmwareVersion = new FiVariable<byte[]>(this, 99);
            _bootstrapVersion = new FiVariable<byte[]>(this, 94);
            this.onInitVariables();
        }

        /// <summary>
        /// Hook for subclasses; the base implementation creates nothing.
        /// </summary>
        protected virtual void onInitVariables() { }

        /// <summary>
        /// Handler for the wrapper's OnStatusChange (it is removed from that event in dispose). It
        /// logs every change as a warning, stores the new registration state and raises
        /// FiStateChanged only when the state actually changed.
        /// </summary>
        private void onFiWrapperStatusChange(object sender, FIWrapper.EFIStatus fiStatus)
        {
            var debugMessage = string.Format(" ** UnitInterfaceBase({0}).onFiWrapperStatusChange State: {1} Object Hash of Wrapper: {2}",
                this.FiId, fiStatus, (this.TypedFIWrapper != null) ? this.TypedFIWrapper.GetHashCode().ToString() : "<null reference>");

            LogService.Warning(debugMessage);


            var oldState = this.FiRegistrationState;
            switch (fiStatus)
            {
                case EFIStatus.Initialized:
                    this.FiRegistrationState = FiRegistrationState.Initialized;
                    break;
                case EFIStatus.Registered:
                    // The previous state has to be read before it is overwritten, because
                    // Reconnected is raised only on the move from Disconnected to Registered, not
                    // on a first registration.
                    var wasDisconnected = this.FiRegistrationState == FiRegistrationState.Disconnected;
                    this.FiRegistrationState = FiRegistrationState.Registered;
                    if (wasDisconnected)
                    {
                        var handler = this.Reconnected;
                        if (handler != null)
                        {
                            handler(this, EventArgs.Empty);
                        }
                    }
                    break;
                case EFIStatus.Disconnected:
                    this.FiRegistrationState = FiRegistrationState.Disconnected;
                    if (!this._isDisposing)
                    {
                        var handler = this.Disconnected;
                        if (handler != null)
                        {
                            handler(this, EventArgs.Empty);
                        }
                    }
                    break;
                default:
                    // Any status other than Initialized, Registered or Disconnected throws from
                    // inside the wrapper's callback.
                    throw new ArgumentOutOfRangeException("fiStatus");
            }
            // For example, two Registered reports in a row change nothing the second time, so only
            // the warning below is logged and FiStateChanged is not raised.
            if (this.FiRegistrationState != oldState)
            {
                this.OnFiStateChanged();
            }
            else
            {
                LogService.Warning(string.Format("** UnitInterfaceBase({0}).onFiWrapperStatusChange - same state -> no OnFiStateChanged Event raised", this.FiId));
            }
        }

        private void FIWrapper_OnUnexpectedResponse(object sender, SNPFIMsg EvMsg)
        {
            OnSnpUnexpectedResponse(EvMsg);
        }

        private void FIWrapper_OnUnexpectedEvent(object sender, SNPFIMsg EvMsg)
        {
            OnSnpUnexpectedEvent(EvMsg);
        }

        /// <summary>
        /// event handler for unexpected responses.
        /// </summary>
        /// <param name="evMsg">The unexpected response</param>
        protected virtual void OnSnpUnexpectedResponse(SNPFIMsg evMsg)
        {
            var handler = OnUnexpectedResponse;
            if (handler != null)
            {
                handler(this, new SnpMessageEventArgs(evMsg));
            }
        }

        /// <summary>
        /// event handler for unexpected events.
        /// </summary>
        /// <param name="evMsg">The unexpected snp event</param>
        protected virtual void OnSnpUnexpectedEvent(SNPFIMsg evMsg)
        {
            // Three stages: if the preview hook returns true, nothing else is raised; otherwise a
            // matching typed event gets the message; and only if none matched is the general
            // OnUnexpectedEvent raised.
            if (!OnPreviewUnexpectedEvent(evMsg))
            {
                if (!invokeTypedEvents(evMsg))
                {
                    var handler = OnUnexpectedEvent;
                    if (handler != null)
                    {
                        handler(this, new SnpMessageEventArgs(evMsg));
                    }
                }
            }
        }

        /// <summary>
        /// Preview handler for unexpected events. This method is called before the typed and the general
        /// events are raised on the UnitInterface.
        /// Overwrite this method if the default behavior should be changed, e.g. to manage additional system wide errors.
        /// This method must return true if the event is handled in this preview method and no other events should be
        /// raised on this UnitInterface.
        /// </summary>
        /// <param name="evMsg">The unexpected snp event</param>
        /// <returns>True if the processing was completed, otherwise of false.</returns>
        protected virtual bool OnPreviewUnexpectedEvent(SNPFIMsg evMsg)
        {
            return false;
        }

        /// <summary>
        /// Returns true only when the message is addressed to this driver's FIDrvID or to 0xff and
        /// a typed event is registered for its function id. Messages addressed to any other
        /// receiver always fall through to the general event.
        /// </summary>
        private bool invokeTypedEvents(SNPFIMsg evMsg)
        {
            var functionId = evMsg.FunctID;
            var receiver = evMsg.FIAddressee;
            if (receiver == this.TypedFIWrapper.FIDrvID || receiver == 0xff)
            {
                if (_typedEvents.ContainsKey(functionId))
                {
                    // trigger all events based on this function id
                    _typedEvents[functionId].RaiseEvent(evMsg);
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Keyed by EventId in AddTypedEvent and looked up by the message's FunctID in
        /// invokeTypedEvents, so the two ids must use the same numbering.
        /// </summary>
        private readonly Dictionary<ushort, ITypedSnpEvent> _typedEvents = new Dictionary<ushort, ITypedSnpEvent>();

        /// <summary>
        /// Add a typed event for the typed event handling
        /// </summary>
        /// <param name="typedSnpEvent"></param>
        public void AddTypedEvent(ITypedSnpEvent typedSnpEvent)
        {
            // Only the first event added for an id is kept; a later event with the same id is
            // ignored without an error.
            if (!_typedEvents.ContainsKey(typedSnpEvent.EventId))
            {
                _typedEvents.Add(typedSnpEvent.EventId, typedSnpEvent);
            }
        }

        protected virtual void OnFiStateChanged()
        {
            var handler = this.FiStateChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public void Stop()
        {
            this.Stop((byte)0);
        }

        /// <summary>
        /// Every request method below follows the same pattern: it takes AccessLock, builds a
        /// FunctionCall with a label made of the class name, the FiId and the method name, sets it
        /// up with the arguments and executes it. The parameterless Stop above sends mode 0.
        /// </summary>
        public void Stop(byte mode)
        {
            lock (AccessLock)
            {
                new FunctionCall<FStop_Req, FStop_Res>(this, "UnitInterfaceBase(" + this.FiId.ToString() + ").Stop")
                    .Setup(mode)
                    .Execute();
            }
        }

        public byte[] GetVariableRaw(ushort variableId)
        {
            lock (AccessLock)
            {
                // Returns the undecoded bytes from the response, whereas GetVariable below decodes
                // them into T starting at offset 0.
                return new FunctionCall<FGetVariable_Req, FGetVariable_Res>(this, "UnitInterfaceBase(" + this.FiId.ToString() + ").GetVariable")
                    .Setup(variableId)
                    .Execute().Var;
            }
        }


        public T GetVariable<T>(ushort variableId)
        {
            lock (AccessLock)
            {
                return BinConvert.BytesToObject<T>(new FunctionCall<FGetVariable_Req, FGetVariable_Res>(this, "UnitInterfaceBase(" + this.FiId.ToString() + ").GetVariable")
                    .Setup(variableId)
                    .Execute().Var, 0);
            }
        }

        public IList<T> GetArrayVariable<T>(ushort variableId)
        {
            lock (AccessLock)
            {
                // Array and long-array variables are read with the same FGetVariable request; only
                // the BinConvert conversion of the returned bytes differs, so reading with the
                // wrong one decodes the bytes in the wrong layout.
                return BinConvert.OrionArrayToList<T>(
                    new FunctionCall<FGetVariable_Req, FGetVariable_Res>(this, "UnitInterfaceBase(" + this.FiId.ToString() + ").GetArrayVariable")
                    .Setup(variableId)
                    .Execute().Var);
            }
        }

        public IList<T> GetLongArrayVariable<T>(ushort variableId)
        {
            lock (AccessLock)
            {
                return Brimeto.TJ.Common.FiWrapper.Common.BinConvert.OrionLongArrayToList<T>(
                    new FunctionCall<FGetVariable_Req, FGetVariable_Res>(this, "UnitInterfaceBase(" + this.FiId.ToString() + ").GetLongArrayVariable")
                    .Setup(variableId)
                    .Execute().Var);
            }
        }

        public void SetVariable(ushort variableId, object value)
        {
            lock (AccessLock)
            {
                // The value is converted to bytes with BinConvert.ObjectToBytes before it is sent,
                // so its runtime type decides the byte layout the FI receives.
                new FunctionCall<FSetVariable_Req, FSetVariable_Res>(this, "UnitInterfaceBase(" + this.FiId.ToString() + ").SetVariable")
                    .Setup(variableId, Brimeto.TJ.Common.FiWrapper.Common.BinConvert.ObjectToBytes(value))
                    .Execute();
            }
        }

        public void SetArrayVariable<T>(ushort variableId, IList<T> values)
        {
            lock (AccessLock)
            {
                new FunctionCall<FSetVariable_Req, FSetVariable_Res>(this, "UnitInterfaceBase(" + this.FiId.ToString() + ").SetArrayVariable")
                    .Setup(variableId, BinConvert.ListToOrionArray<T>(values))
                    .Execute();
            }
        }

        public void SetLongArrayVariable<T>(ushort variableId, IList<T> values)
        {
            lock (AccessLock)
            {
                new FunctionCall<FSetVariable_Req, FSetVariable_Res>(this, "UnitInterfaceBase(" + this.FiId.ToString() + ").SetLongArrayVariable")
                    .Setup(variableId, Brimeto.TJ.Common.FiWrapper.Common.BinConvert.ListToOrionLongArray<T>(values))
                    .Execute();
            }
        }

        /// <summary>
        /// Unlike SetVariable, this call takes an event type and the id 93 and waits for a
        /// StoreVariable_Evt with an event timeout of 3000. The received event is not used after
        /// Execute returns. The two array variants below do the same with their own conversions.
        /// </summary>
        public void StoreVariable(ushort variableId, object value)
        {
            lock (AccessLock)
            {
                StoreVariable_Evt ev;
                new FunctionCall<FStoreVariable_Req, FStoreVariable_Res, StoreVariable_Evt>(this, 93, "UnitInterfaceBase(" + this.FiId.ToString() + ").StoreVariable")
                    .Setup(variableId, Brimeto.TJ.Common.FiWrapper.Common.BinConvert.ObjectToBytes(value))
                    .UseEventTimeoutOf(3000)
                    .Execute(out ev);
            }
        }

        public void StoreArrayVariable<T>(ushort variableId, IList<T> values)
        {
            lock (AccessLock)
            {
                StoreVariable_Evt ev;
                new FunctionCall<FStoreVariable_Req, FStoreVariable_Res, StoreVariable_Evt>(this, 93, "UnitInterfaceBase(" + this.FiId.ToString() + ").StoreArrayVariable")
                    .Setup(variableId, BinConvert.ListToOrionArray<T>(values))
                    .UseEventTimeoutOf(3000)
                    .Execute(out ev);
            }
        }

        public void StoreLongArrayVariable<T>(ushort variableId, IList<T> values)
        {
            lock (AccessLock)
            {
                StoreVariable_Evt ev;
                new FunctionCall<FStoreVariable_Req, FStoreVariable_Res, StoreVariable_Evt>(this, 93, "UnitInterfaceBase(" + this.FiId.ToString() + ").StoreLongArrayVariable")
                    .Setup(variableId, Brimeto.TJ.Common.FiWrapper.Common.BinConvert.ListToOrionLongArray<T>(values))
                    .UseEventTimeoutOf(3000)
                    .Execute(out ev);
            }
        }

        public void SetPowerState(PowerState state)
        {
            lock (AccessLock)
            {
                // The PowerState is cast straight to the wrapper's enum, so both enums must keep
                // the same numeric values for each state.
                new FunctionCall<FSetPowerState_Req, FSetPowerState_Res>(this, "UnitInterfaceBase(" + this.FiId.ToString() + ").SetPowerState")
                    .Setup(((F_SET_POWER_STATE_STATE)state)).Execute();
            }
        }

        public int GetAllErrors()
        {
            lock (AccessLock)
            {
                // Returns the NumberOfEventsToExpect field of the response rather than any error
                // data; GetErrors below does the same for the range from firstIndex to lastIndex.
                return new FunctionCall<FGetError_Req, FGetError_Res>(this, "UnitInterfaceBase(" + this.FiId.ToString() + ").GetAllErrors")
                    .Setup()
                    .Execute().NumberOfEventsToExpect;
            }
        }

        public int GetErrors(int firstIndex, int lastIndex)
        {
            lock (AccessLock)
            {
                return new FunctionCall<FGetError_Req, FGetError_Res>(this, "UnitInterfaceBase(" + this.FiId.ToString() + ").GetErrors")
                    .Setup(firstIndex, lastIndex)
                    .Execute().NumberOfEventsToExpect;
            }
        }

        public void ClearErrorLog()
        {
            lock (AccessLock)
            {
                new FunctionCall<FClearErrorLog_Req, FClearErrorLog_Res>(this, "UnitInterfaceBase(" + this.FiId.ToString() + ").ClearErrorLog")
                    .Setup()
                    .Execute();
            }
        }

        public void ClearErrorLogWithEvent()
        {
            lock (AccessLock)
            {
                ClearErrorLog_Evt ev;
                // Unlike ClearErrorLog, this waits for a ClearErrorLog_Evt under id 89 with an
                // event timeout of 5000. It reuses the ClearErrorLog label, so both methods show
                // the same name in FunctionCall output.
                new FunctionCall<FClearErrorLog_Req, FClearErrorLog_Res, ClearErrorLog_Evt>(this, 89, "UnitInterfaceBase(" + this.FiId.ToString() + ").ClearErrorLog")
                    .Setup()
                    .UseEventTimeoutOf(5000)
                    .Execute(out ev);
            }
        }

        /// <summary>
        /// Passes false so that dispose runs the full teardown: releasing the FI, detaching the
        /// handlers and disposing the wrapper.
        /// </summary>
        public void Dispose()
        {
            dispose(false);
        }

        /// <summary>
        /// The work runs at most once, because _isDisposed is set at the end whether or not the
        /// teardown branch ran. Teardown also needs a wrapper, so once TypedFIWrapper is null a
        /// later call only sets the flag.
        /// </summary>
        void dispose(bool finalizing)
        {
            if (!_isDisposed)
            {
                if (!finalizing && TypedFIWrapper != null)
                {
                    LogService.Trace("Disposing UnitInterface of type " + this.GetType().Name);
                    this._isDisposing = true;
                    SNPMasterMCPP.EErrCode err;
                    // Only Remote and ProdApiProxy networks release the FI before teardown. Non-IM
                    // units give the FI back with GiveFI, which matches GetFI in Init, and IM
                    // units unregister, which matches RegisterAsFIDrv. In both cases the error
                    // code is only logged.
                    if (Network.NetworkType == NetworkType.Remote || Network.NetworkType == NetworkType.ProdApiProxy)
                    {
                        // The IM check here reads the wrapper's FIID byte, while Init checks FiId.
                        if (this.FIWrapper.FIID != (byte)FiName.FI_TORNADO_IM
                            && this.FIWrapper.FIID != (byte)FiName.FI_TORNADO_IM_2
                            )
                        {
                            LogService.Trace("Give Fi {0}", this.FiId);
                            err = TypedFIWrapper.GiveFI(_fiDriverSerialNumber, 5000);
                            LogService.Trace("Gave Fi {0} -> {1}", this.FiId, err);
                        }
                        else
                        {
                            // Exceptions from unregistering an IM are logged and swallowed, so
                            // teardown continues to the handler removal and the wrapper disposal
                            // below.
                            try
                            {
                                LogService.Trace("Unregister IM Driver {0}", _fiDriverSerialNumber);
                                err = TypedFIWrapper.UnregisterAsFIDrv(_fiDriverSerialNumber, 5000);
                                LogService.Trace("Unregistered IM Driver {0} -> {1}", _fiDriverSerialNumber, err);
                            }
                            catch (Exception err2)
                            {
                                CommonApiServiceLocator.Instance.GetService<ILogService>().Error("Unregistering IM Driver: {0}", err2.ToString());
                            }
                        }
                    }
                    // The handlers are removed before the wrapper is disposed and released, so no
                    // wrapper callback can reach this object once its wrapper reference is null.
                    TypedFIWrapper.OnUnexpectedEvent -= FIWrapper_OnUnexpectedEvent;
                    TypedFIWrapper.OnUnexpectedResponse -= FIWrapper_OnUnexpectedResponse;
                    TypedFIWrapper.OnStatusChange -= onFiWrapperStatusChange;
                    TypedFIWrapper.Dispose();
                    TypedFIWrapper = null;
                    // The state is set directly rather than through onFiWrapperStatusChange, so
                    // the Disconnected event below is raised but FiStateChanged is not.
                    FiRegistrationState = FiRegistrationState.Disconnected;
                    var handler = this.Disconnected;
                    if (handler != null)
                    {
                        handler(this, EventArgs.Empty);
                    }
                }
                _isDisposed = true;
            }
        }

        /// <summary>
        /// Forwards the long-error notification to OnLongError with the original sender and
        /// arguments unchanged, not with this object as sender.
        /// </summary>
        private void onFiLongError(object o, LongErrorEventArgs a)
        {
            var handler = OnLongError;
            if (handler != null)
            {
                handler(o, a);
            }
        }
    }
}
