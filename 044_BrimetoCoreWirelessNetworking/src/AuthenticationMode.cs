namespace Brimeto.Core.WirelessNetworking
{
    /// <summary>
    /// The authentication of a wireless network.
    /// </summary>
    public enum AuthenticationMode
    {
        Invalid = 0,
    }
}
