/*
 * Value-type event argument that wraps the INetwork a connect or disconnect event concerns.
 */
namespace Brimeto.TJ.CommonApi.NetworkHandling
{
  public struct NetworkEventEventArgs
  {
    private INetwork _network;

    public INetwork Network
    {
      get { return _network; }
    }

    public NetworkEventEventArgs(INetwork network)
    {
      _network = network;
    }
  }
}
