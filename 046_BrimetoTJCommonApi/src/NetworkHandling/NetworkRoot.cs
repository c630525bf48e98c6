/*
 * A single process-wide object that gathers the registered INetworkProvider instances. It merges
 * their network lists and raises their events again with itself as sender. AddNetworkProvider
 * attaches its handlers before calling the provider's Init. RemoveNetworkProvider calls Remove
 * before detaching them. Dispose disposes each registered provider the first time it is called.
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
  public class NetworkRoot : INetworkRoot
  {
    /// <summary>
    /// Set by the static constructor; the constructor is protected, so only subclasses can create
    /// other instances.
    /// </summary>
    public static NetworkRoot Instance { get; private set; }

    private bool _isDisposed;
    /// <summary>
    /// Holds each provider once, because AddNetworkProvider checks Contains before adding.
    /// </summary>
    private List<INetworkProvider> _providers;
    
    static NetworkRoot()
    {
      Instance = new NetworkRoot();
    }

    protected NetworkRoot()
    {
      _providers = new List<INetworkProvider>();
    }

    /// <summary>
    /// Returns a copy, so callers cannot change the set of registered providers.
    /// </summary>
    public IList<INetworkProvider> GetProviders()
    {
      var list = new List<INetworkProvider>();
      list.AddRange(_providers);
      return list;
    }

    public event UnitInterfaceConnectEventHandler UnitInterfaceDisconnected;

    #region INetworkProvider Members

    public List<INetwork> GetNetworks()
    {
      return GetNetworks(GetNetworkOptions.All);
    }
    public List<INetwork> GetNetworks(GetNetworkOptions options)
    {
      // Concatenates the providers' lists in registration order, and each provider applies the
      // filter itself, so AvailableOnly leaves out captured networks from every provider.
      return _providers.SelectMany(provider => provider.GetNetworks(options)).ToList();
    }

    /// <summary>
    /// Empty, because each provider is initialised when it is added.
    /// </summary>
    public void Init()
    {
    }

    public void Remove()
    {
      _providers.ForEach(p => p.Remove());
    }

    public IEnumerator<INetwork> GetEnumerator()
    {
      // Each enumeration builds a fresh snapshot of all networks, so later provider changes do not
      // affect a running loop.
      return GetNetworks().GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetNetworks().GetEnumerator();
    }

    public void AddNetworkProvider(INetworkProvider provider)
    {
      if (!_providers.Contains(provider))
      {
        provider.NetworkConnected += provider_NetworkConnected;
        provider.NetworkDisconnected += provider_NetworkDisconnected;
        provider.UnitInterfaceConnected += provider_UnitInterfaceConnected;
        provider.UnitInterfaceDisconnected += provider_UnitInterfaceDisconnected;
        _providers.Add(provider);
        // Init runs only after the handlers are attached and the provider is listed, so events
        // raised during startup reach NetworkRoot subscribers.
        provider.Init();
      }
    }

    public void RemoveNetworkProvider(INetworkProvider provider)
    {
      if(_providers.Contains(provider))
      {
          ILogService log = CommonApiServiceLocator.Instance.GetService<ILogService>();
        log.Trace("NetworkRoot.RemoveNetworkProvider {0}",provider.GetType().FullName);
        // Remove runs while the handlers are still attached, so any disconnect events it raises
        // are still forwarded.
        provider.Remove();
        provider.NetworkConnected -= provider_NetworkConnected;
        provider.NetworkDisconnected -= provider_NetworkDisconnected;
        provider.UnitInterfaceConnected -= provider_UnitInterfaceConnected;
        provider.UnitInterfaceDisconnected -= provider_UnitInterfaceDisconnected;
        _providers.Remove(provider);
      }
    }

    #endregion

    void provider_NetworkDisconnected(object sender, NetworkEventEventArgs e)
    {
      // Network events are forwarded synchronously on whatever thread the provider raised them.
      if (NetworkDisconnected != null)
      {
        NetworkDisconnected(this, e);
      }
    }

    void provider_NetworkConnected(object sender, NetworkEventEventArgs e)
    {
      if (NetworkConnected != null)
      {
        NetworkConnected(this, e);
      }
    }

    void provider_UnitInterfaceDisconnected(object sender, UnitInterfaceConnectEventArgs e)
    {
        // Queued to the thread pool again, so subscribers do not run on the thread that raised the
        // provider's event.
        ThreadPool.QueueUserWorkItem(o =>
        {
            UnitInterfaceConnectEventHandler uid = UnitInterfaceDisconnected;
            if (uid != null)
            {
                uid(this, e);
            }
        });
    }

    void provider_UnitInterfaceConnected(object sender, UnitInterfaceConnectEventArgs e)
    {
      UnitInterfaceConnectEventHandler uic = UnitInterfaceConnected;
      if (uic != null)
      {
        uic(this, e);
      }
    }

    #region IEnumerable<INetworkProvider> Members

    /// <summary>
    /// This explicit implementation walks the live provider list, unlike GetProviders, which
    /// returns a copy.
    /// </summary>
    IEnumerator<INetworkProvider> IEnumerable<INetworkProvider>.GetEnumerator()
    {
      return _providers.GetEnumerator();
    }

    #endregion

    #region IDisposable Members

    public event NetworkEventEventHandler NetworkConnected;

    public event NetworkEventEventHandler NetworkDisconnected;

    public event UnitInterfaceConnectEventHandler UnitInterfaceConnected;


    public void Dispose()
    {
        dispose(false);
    }

    private void dispose(bool disposing)
    {
      if(!disposing)
      {
        // The flag turns a second Dispose into a no-op for the providers; the provider list itself
        // is not cleared.
        if (!_isDisposed)
        {
          foreach (INetworkProvider nw in _providers)
          {
            nw.Dispose();
          }

          _isDisposed = true;
        }

        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Throws an ObjectDisposedException if a method is called on a disposed object instance
    /// </summary>
    private void throwIfDisposed()
    {
      if (_isDisposed)
      {
        throw new ObjectDisposedException(string.Format("{0}: Hashcode={1}", GetType().Name, GetHashCode()));
      }
    }

    #endregion
  }
}
