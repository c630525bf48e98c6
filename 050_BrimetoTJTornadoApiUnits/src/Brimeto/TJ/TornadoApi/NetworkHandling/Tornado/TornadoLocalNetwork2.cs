/*
 * Exposes function interfaces (FIs) reported by a driver's virtual master as unit interfaces of a
 * local USB network. Init opens the master and listens for its unassigned-FI notification. Each
 * directly connected FI that passes the visibility mapping and has a mapped type becomes a unit
 * interface: it is built by reflection, stored in a shared list, initialized and announced.
 * Disconnection removes it from the list, while reconnection only raises NewLocalFi again. The
 * list is locked on itself, queries return copies, and disposal disposes every stored interface
 * with a short pause between each.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

using SNPMasterMCPP;

using Brimeto.TJ.Common.FiWrapper.Generic;
using Brimeto.TJ.CommonApi.FiNames;
using Brimeto.TJ.CommonApi.NetworkHandling;
using Brimeto.TJ.CommonApi.Services;
using Brimeto.TJ.CommonApi.Services.Logging;
using Brimeto.TJ.TornadoApi.FiNames;

namespace Brimeto.TJ.TornadoApi.NetworkHandling.Tornado
{
    /// <summary>
    /// This class represents the PC local network
    /// </summary>
    public class TornadoLocalNetwork2 : NetworkProviderBase, INetwork, IUnitInterfaceProvider
    {
        /// <summary>
        /// Static, so it is shared by all instances. Each Init call passes the current value to
        /// Open and then increments it, so every master gets a different handle value.
        /// </summary>
        private static uint _fiWrapperHandleCounter = 4000000000;

        NetworkProviderConnectionParams _connectionParams;
        NetworkLoggingOptions _loggingOptions;

        /// <summary>
        /// Decides which FI names are accepted by this network. Names it does not contain are
        /// logged and ignored.
        /// </summary>
        readonly TornadoLocalNetworkVisibilityMapping _localNetworkVisibilityMapping;
        /// <summary>
        /// Maps an FI name to the concrete unit interface type that is created for it. A null
        /// result means the FI is skipped without logging.
        /// </summary>
        readonly TornadoUnitInterfaceTypeMapping _interfaceTypeMapping;

        /// <summary>
        /// Created only in Init, so it stays null until then.
        /// </summary>
        FIVirtualMaster _virtualMaster;

        /// <summary>
        /// Used both as the store and as the lock object. Entries are added in the unassigned-FI
        /// handler and removed in the disconnect handler.
        /// </summary>
        readonly IList<Brimeto.TJ.CommonApi.NetworkHandling.IUnitInterface> _unitInterfaces;

        public event NewLocalFiEventHandler NewLocalFi;

        public TornadoLocalNetwork2(
            NetworkProviderConnectionParams connectionParams, NetworkLoggingOptions loggingOptions)
        {
            _connectionParams = connectionParams;
            _loggingOptions = loggingOptions;
            _localNetworkVisibilityMapping = new TornadoLocalNetworkVisibilityMapping();
            _interfaceTypeMapping = new TornadoUnitInterfaceTypeMapping();
            _unitInterfaces = new List<Brimeto.TJ.CommonApi.NetworkHandling.IUnitInterface>();
            // Starts as Disposed and only becomes Idle in Init.
            State = NetworkState.Disposed;
        }

        ~TornadoLocalNetwork2()
        {
            // The finalizer passes true, and dispose does nothing when finalizing, so unit
            // interfaces are only disposed through the non-finalizing path.
            dispose(true);
        }

        public override void Init()
        {
            // create the virtual master
            _virtualMaster = new FIVirtualMaster();
            // The handler is attached before Open, so it is in place before the opened master can
            // report any FI.
            _virtualMaster.OnUnassignedFI += _virtualMaster_OnUnassignedFI;

            // Logging is switched on whenever any logging option flag is set. The same options
            // value is also cast to the driver's log filter.
            _virtualMaster.Open( _connectionParams.DriverType, _loggingOptions != 0, (ELogFilter)_loggingOptions, (EDrvParam)_connectionParams.DriverParameter, _fiWrapperHandleCounter++, 4096u);

            State = NetworkState.Idle;

            CommonApiServiceLocator.Instance.GetService<ILogService>().Trace("TornadoLocalNetwork initialized");
        }

        public override void Remove()
        {
            // The null-conditional calls make Remove a no-op when Init never ran.
            _virtualMaster?.DestroyAllWrapper();
            _virtualMaster?.Close();
        }

        #region Implementation of INetwork

        public ulong NetworkId
        {
            get { return 0xffffff00; }
        }

        public NetworkState State { get; private set; }

        public NetworkType NetworkType
        {
            get { return NetworkType.USB; }
        }

        public object ChannelAddress { get { return null; } }

        public INetworkInfo NetworkInfo
        {
            get { return new NetworkInfoBase(NetworkId, "PC local USB network", "PC local USB network"); }
        }

        public object Tag { get; set; }

        /// <summary>
        /// InvalidOperationException
        /// </summary>
        public void Capture()
        {
            // Capture and Release always throw, because this network has no capture concept.
            throw new InvalidOperationException("Local networks cannot be captured");
        }

        /// <summary>
        /// InvalidOperationException
        /// </summary>
        public void Release()
        {
            throw new InvalidOperationException("Local networks cannot be captured");
        }

        #endregion

        #region Implementation of IUnitInterfaceProvider

        /// <summary>
        /// Returns the first match in insertion order, or null. If two devices share an FI name,
        /// the one added first wins, so use the serial-number overload to tell them apart.
        /// </summary>
        public Brimeto.TJ.CommonApi.NetworkHandling.IUnitInterface GetUnitInterface(FiName id)
        {
            lock (_unitInterfaces)
            {
                return _unitInterfaces.FirstOrDefault(ui => ui.FiId == id);
            }
        }

        public Brimeto.TJ.CommonApi.NetworkHandling.IUnitInterface GetUnitInterface(FiName id, ulong deviceSerialNumber)
        {
            lock (_unitInterfaces)
            {
                return _unitInterfaces.FirstOrDefault(ui => ui.FiId == id && ui.DeviceSerialNumber == deviceSerialNumber);
            }
        }

        public IList<Brimeto.TJ.CommonApi.NetworkHandling.IUnitInterface> GetUnitInterfaces()
        {
            lock (_unitInterfaces)
            {
                // Returns a copy, so callers can enumerate it while interfaces are added or
                // removed concurrently.
                return _unitInterfaces.ToList();
            }
        }

        public IList<Brimeto.TJ.CommonApi.NetworkHandling.IUnitInterface> GetUnitInterfaces(
            Expression<Func<Brimeto.TJ.CommonApi.NetworkHandling.IUnitInterface, bool>> selector)
        {
            lock (_unitInterfaces)
            {
                // The expression is compiled on every call and applied inside the lock, and the
                // result is a copy.
                return _unitInterfaces.Where(selector.Compile()).ToList();
            }
        }

        #endregion

        #region Implementation of INetworkProviderBase

        protected override void dispose(bool finalizing)
        {
            // Runs only once, and only on the non-finalizing path. IsDisposed is set at the end,
            // so a repeated call is skipped.
            if (!finalizing && !IsDisposed)
            {
                lock (_unitInterfaces)
                {
                    // Iterates over a copy because disposing an interface may raise Disconnected,
                    // and its handler removes the interface from the list. The lock is reentrant
                    // on the same thread, so that removal does not block. With three interfaces
                    // the loop waits at least 75 ms.
                    _unitInterfaces.ToList().ForEach(uif =>
                    {
                        uif.Dispose();

                        // Small delay just to make sure that software sees the Error
                        Task.Delay(25).Wait();
                    });
                }

                State = NetworkState.Disposed;
                CommonApiServiceLocator.Instance.GetService<ILogService>().Trace("TornadoLocalNetwork disposed");

                IsDisposed = true;
                // The finalizer is suppressed only after a successful explicit dispose.
                GC.SuppressFinalize(this);
            }
        }

        #endregion

        /// <summary>
        /// Event handler for 'OnUnassignedFI' which will be invoked for each new
        /// FI which can be seen by this driver.
        /// </summary>
        private void _virtualMaster_OnUnassignedFI(object sender, FIEntry entry)
        {
            // Any exception, including a missing constructor on the mapped type, is written to the
            // console and not rethrown, so the driver's event source never sees it.
            try
            {
                // handle only FIs which are directly connected with the driver
                if (entry.fiType == EFIType.DIRECT_LOCALFI)
                {
                    // check visibility in this network
                    FiName fiName = (FiName)entry.btFIID;

                    if (_localNetworkVisibilityMapping.IsContained(fiName))
                    {
                        Type type = _interfaceTypeMapping.GetTypeOfUnitInterface(fiName);
                        if (type != null)
                        {
                            // create unit interface
                            object[] args = new object[]
                            {
                                this,
                                _virtualMaster,
                                (ulong)entry.dwSerNum,
                                entry.dwLocFIAdr
                            };
                            // Reflection picks a constructor taking the network, the virtual
                            // master, the serial number as ulong and the local FI address, in that
                            // order.
                            var unitInterface = (Brimeto.TJ.CommonApi.NetworkHandling.IUnitInterface)Activator.CreateInstance(type, args);
                            // Handlers are attached before the interface is stored and
                            // initialized, so a disconnect raised during Init already finds it in
                            // the list.
                            unitInterface.Reconnected += OnUnitInterfaceReconnected;
                            unitInterface.Disconnected += UnitInterfaceOnDisconnected;
                            lock (_unitInterfaces)
                            {
                                _unitInterfaces.Add(unitInterface);
                            }

                            // Init runs outside the lock, so other threads can query the list
                            // while the interface initializes.
                            unitInterface.Init();

                            // The general connected event is raised first, then NewLocalFi after
                            // the trace.
                            RaiseUnitInterfaceConnected(new UnitInterfaceConnectEventArgs(unitInterface));

                            LogService.Trace($"TornadoLocalNetwork.OnNewFunctionInterface: Created unit interface of type {unitInterface.GetType().FullName} for FiId: {fiName} LocalAddress: {entry.dwLocFIAdr}");

                            // Copying the delegate first keeps the null check and the invocation
                            // consistent if a subscriber detaches in between.
                            NewLocalFiEventHandler newLocalFi = NewLocalFi;
                            if(newLocalFi != null)
                            {
                                newLocalFi(this, new NewLocalFiEventArgs(unitInterface));
                            }
                        }
                    }
                    else
                    {
                        LogService.Trace($"TornadoLocalNetwork.OnNewFunctionInterface  FI {entry.btFIID} was ignored (Whitelist check)");
                    }
                }
                else
                {
                    LogService.Trace($"TornadoLocalNetwork.OnNewFunctionInterface  FI {entry.btFIID} was ignored (not directly connected)");
                }
            }
            catch (Exception exc)
            {
                // Failures go to the console only, not to the log service.
                Console.WriteLine(exc);
            }
        }

        private void UnitInterfaceOnDisconnected(object sender, EventArgs e)
        {
            lock (_unitInterfaces)
            {
                if (sender is Brimeto.TJ.CommonApi.NetworkHandling.IUnitInterface ui)
                {
                    lock (_unitInterfaces)
                    {
                        // The Contains check makes repeated disconnects of the same interface
                        // harmless, because only the first one removes it and raises the
                        // disconnected event.
                        if (_unitInterfaces.Contains(ui))
                        {
                            _unitInterfaces.Remove(ui);

                            RaiseUnitInterfaceDisconnected(new UnitInterfaceConnectEventArgs(ui));

                            LogService.Trace($"TornadoLocalNetwork: Unit interface removed: {ui.GetType().Name}");
                        }
                    }
                }
            }
        }

        private void OnUnitInterfaceReconnected(object sender, EventArgs e)
        {
            // A reconnect does not touch the list or raise the connected event. It only re-raises
            // NewLocalFi with the sender, which is assumed to be a unit interface.
            NewLocalFiEventHandler newLocalFi = NewLocalFi;
            if (newLocalFi != null)
            {
                newLocalFi(this, new NewLocalFiEventArgs((Brimeto.TJ.CommonApi.NetworkHandling.IUnitInterface)sender));
            }
        }

        public override string ToString()
        {
            return "PC local network";
        }
    }
}
