/*
 * Describes one network by id, state, type, channel address and info, with a free Tag and
 * Capture/Release calls. Being an INetworkProvider, it also lists networks and raises connect
 * events.
 */
namespace Brimeto.TJ.CommonApi.NetworkHandling
{
    public enum NetworkState
    {
        Invalid,
        Connected,
        Captured,
        Disconnected,
        Locked,
        Idle,
        Disposed
    }

    public enum NetworkType
    {
        Unknown,
        Local,
        Remote,
        ProdApiProxy,
        /// <summary>
        /// USB shares Local's value 1, so the two compare equal and cannot be told apart once
        /// stored.
        /// </summary>
        USB = Local
    }

    public enum NetworkId : ulong
    {
        LocalUsb = 0xffffff00UL,
        RemoteUsb = 0xffffff01UL
    }

    public interface INetwork : INetworkProvider
    {
        #region Properties

        ulong NetworkId { get; }
        NetworkState State { get; }
        NetworkType NetworkType { get; }
        object ChannelAddress { get; }

        INetworkInfo NetworkInfo { get; }

        object Tag { get; set; }

        #endregion

        #region Methods

        void Capture();
        void Release();

        #endregion

    }
}
