/*
 * Lets a component be handed, and report, the network it uses.
 */
namespace Brimeto.TJ.CommonApi.NetworkHandling
{
    public interface INetworkClient
    {
        INetwork Network { get; set; }
    }
}
