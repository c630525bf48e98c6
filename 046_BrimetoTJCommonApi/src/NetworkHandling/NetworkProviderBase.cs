/*
 * Base class for providers that keep a list of INetwork objects and report network and
 * unit-interface connects and disconnects. Subclasses fill _networks and call the protected Raise
 * methods. Three of those methods hand the event to the thread pool, so handlers run later on
 * another thread and the caller does not wait. RaiseNetworkDisconnected calls its handlers on the
 * caller's thread. IsDisposed changes only through the protected setter, so ThrowIfDisposed fires
 * only after a subclass sets it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Brimeto.TJ.CommonApi.Services;
using Brimeto.TJ.CommonApi.Services.Logging;

namespace Brimeto.TJ.CommonApi.NetworkHandling
{
  public abstract class NetworkProviderBase : INetworkProvider, IDisposable
  {
    /// <summary>
    /// Subclasses add and remove networks here. GetNetworks returns copies of this list, but
    /// GetEnumerator walks the live list.
    /// </summary>
    protected List<INetwork> _networks = new List<INetwork>();

    private bool _isDisposed;

    public event NetworkEventEventHandler NetworkConnected;
    public event NetworkEventEventHandler NetworkDisconnected;
    public event UnitInterfaceConnectEventHandler UnitInterfaceConnected;
    public event UnitInterfaceConnectEventHandler UnitInterfaceDisconnected;

    /// <summary>
    /// Looked up from the service locator on every access; the result is not cached.
    /// </summary>
    protected ILogService LogService { get { return CommonApiServiceLocator.Instance.GetService<ILogService>(); } }

    /// <summary>
    /// Specifies whether an instance of this class was disposed or not
    /// </summary>
    public bool IsDisposed
    {
      get { return _isDisposed; }
      protected set { _isDisposed = value; }
    }

    public IEnumerator<INetwork> GetEnumerator()
    {
      return _networks.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return _networks.GetEnumerator();
    }

    public List<INetwork> GetNetworks()
    {
      return _networks.ToList();
    }

    public List<INetwork> GetNetworks(GetNetworkOptions options)
    {
      switch (options)
      {
        case GetNetworkOptions.All:
          return _networks.ToList();
        case GetNetworkOptions.AvailableOnly:
          // AvailableOnly leaves out only networks in the Captured state; every other state counts
          // as available.
          return _networks.Where(nw => nw.State != NetworkState.Captured).ToList();
        // Reached only by values other than All and AvailableOnly, such as an integer cast to the
        // enum.
        default: throw new ArgumentException(string.Format("Option {0} is not supported",options));
      }
    }
    
    public abstract void Init();
    public abstract void Remove();

    public void Dispose()
    {
        dispose(false);
    }

    protected abstract void dispose(bool finalizing);

    /// <summary>
    /// Whenever a methods tries to call a disposed object, an Exception is thrown
    /// in order to indicate the trial to call a disposed member of the base
    /// </summary>
    /// <exception cref="ObjectDisposedException">Thrown on every method call to signalize the trial to call a member of this base object after disposing this object.</exception>
    protected void ThrowIfDisposed()
    {
      if (IsDisposed)
      {
        throw new ObjectDisposedException(
          string.Format("{0}: Hashcode={1}", GetType().Name, GetHashCode()));
      }
    }

    protected void RaiseNetworkConnected(NetworkEventEventArgs args)
    {
        // The handler list is read when the pool work item runs, not when this method is called,
        // and any handler exception is raised on the pool thread.
        ThreadPool.QueueUserWorkItem(o =>
        {
            var nc = NetworkConnected;
            if (nc != null)
            {
                nc(this, args);
            }
        });
    }

    protected void RaiseNetworkDisconnected(NetworkEventEventArgs args)
    {
      // Unlike the other three Raise methods, this calls handlers synchronously, so it returns
      // only after they finish and their exceptions reach the caller.
      NetworkEventEventHandler networkDisconnected = NetworkDisconnected;
      if (networkDisconnected != null)
      {
        networkDisconnected(this, args);
      }
    }

    protected void RaiseUnitInterfaceConnected(UnitInterfaceConnectEventArgs args)
    {
        ThreadPool.QueueUserWorkItem(o =>
        {
            UnitInterfaceConnectEventHandler uic = UnitInterfaceConnected;
            if (uic != null)
            {
                uic(this, args);
            }
        });
    }

    protected void RaiseUnitInterfaceDisconnected(UnitInterfaceConnectEventArgs args)
    {
        ThreadPool.QueueUserWorkItem(o =>
        {
            UnitInterfaceConnectEventHandler uid = UnitInterfaceDisconnected;
            if (uid != null)
            {
            uid(this, args);
            }
        });
    }
  }
}
