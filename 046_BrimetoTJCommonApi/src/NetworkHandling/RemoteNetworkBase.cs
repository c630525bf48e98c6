/*
 * Base class for a remote network that is also a provider. It tracks the connection state, and a
 * network can be captured only from Connected and released only from Captured, so a second Capture
 * throws. Every assignment to State raises StateChanged synchronously, even when the value does
 * not change.
 */
using System;
using Brimeto.TJ.CommonApi.FiNames;

namespace Brimeto.TJ.CommonApi.NetworkHandling
{
  public abstract class RemoteNetworkBase : NetworkProviderBase, INetwork
  {
    private NetworkInfoBase _networkInfo;
    private NetworkState _state;

    public abstract IUnitInterface GetUnitInterface(FiName id);
    public abstract IUnitInterface GetUnitInterface(FiName id, ulong deviceSerialNumber);

    public event EventHandler StateChanged;

    public RemoteNetworkBase(ulong networkId, uint channelAddress, string productionNumber)
    {
      // Goes through the property, so StateChanged fires here before any handler can have
      // subscribed.
      State = NetworkState.Invalid;
      NetworkId = networkId;
      ChannelAddress = channelAddress;
      // The info starts with only the production number set; the serial and part number hold their
      // unset placeholders.
      _networkInfo = new NetworkInfoBase(productionNumber);
    }

    public INetworkInfo NetworkInfo
    {
      get { return _networkInfo; }
    }

    public ulong NetworkId { get; private set; }

    public NetworkState State
    {
      get { return _state; }
      private set
      {
        _state = value;

        EventHandler stateChanged = StateChanged;
        if (stateChanged != null)
        {
          stateChanged(this, EventArgs.Empty);
        }
      }
    }

    public NetworkType NetworkType
    {
      get { return NetworkType.Remote; }
    }

    /// <summary>
    /// Stored as object although the constructor takes a uint, so readers must unbox it to uint.
    /// </summary>
    public object ChannelAddress { get; private set; }

    public object Tag { get; set; }


    public void Capture()
    {
        // StateChanged fires before onCapture runs; any state other than Connected throws
        // InvalidOperationException.
        if (State == NetworkState.Connected)
        {
            State = NetworkState.Captured;
            onCapture();
            return;
        }
      throw new InvalidOperationException();
    }


    public void Release()
    {
        if (State == NetworkState.Captured)
        {
            State = NetworkState.Connected;
            onRelease();
            return;
        }
      throw new InvalidOperationException();
    }

    protected virtual void onCapture()
    {
    }

    protected virtual void onRelease()
    {
    }
      public override string ToString()
      {
          return string.Format("Networks {0} - PartNumber: {1} SerialNumber: {2}", NetworkId, this.NetworkInfo.PartNumber, this.NetworkInfo.SerialNumber);
      }

  }
}
