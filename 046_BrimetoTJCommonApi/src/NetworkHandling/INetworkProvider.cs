/*
 * Declares the event handler delegates and the provider contract. A provider enumerates networks,
 * lists them with or without filtering, and reports network and unit-interface connects and
 * disconnects through events. Providers are disposable and have Init and Remove calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Brimeto.TJ.CommonApi.NetworkHandling
{
    /// <summary>
    /// This delegate represents an event handler for a SnpMessageEvent event.
    /// </summary>
    public delegate void SnpMessageEventHandler(object sender, SnpMessageEventArgs args);

    public delegate void NetworkEventEventHandler(object sender, NetworkEventEventArgs e);

    public delegate void UnitInterfaceConnectEventHandler(object sender, UnitInterfaceConnectEventArgs e);

    /// <summary>
    /// Explicit values make LocalOnly 0, and hence the default value of this enum.
    /// </summary>
    public enum NetworkProviderOperationMode : int
    {
        LocalOnly = 0,
        RemoteOnly = 1
    }

    public interface INetworkProvider : IEnumerable<INetwork>, IEnumerable, IDisposable
    {

        #region Events

        event NetworkEventEventHandler NetworkConnected;
        event NetworkEventEventHandler NetworkDisconnected;
        event UnitInterfaceConnectEventHandler UnitInterfaceConnected;
        event UnitInterfaceConnectEventHandler UnitInterfaceDisconnected;

        #endregion

        #region Methods

        List<INetwork> GetNetworks();
        /// <summary>
        /// The options overload chooses between all networks and only the available ones.
        /// </summary>
        List<INetwork> GetNetworks(GetNetworkOptions options);
        void Init();
        void Remove();

        #endregion
    }
}
