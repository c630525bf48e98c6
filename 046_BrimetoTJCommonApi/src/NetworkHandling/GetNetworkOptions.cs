/*
 * Selects whether a network listing returns every network or only the available ones.
 */
namespace Brimeto.TJ.CommonApi.NetworkHandling
{
    public enum GetNetworkOptions
    {
        All,
        AvailableOnly
    }

}
