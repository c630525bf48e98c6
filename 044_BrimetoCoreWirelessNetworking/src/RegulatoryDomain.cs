namespace Brimeto.Core.WirelessNetworking
{
    /// <summary>
    /// The regulatory region that decides which radio channels may be used.
    /// </summary>
    public enum RegulatoryDomain
    {
        WorldWide = 0,
        Fcc = 1,
    }
}
