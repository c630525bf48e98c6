namespace Brimeto.Core.WirelessNetworking
{
    /// <summary>
    /// The authentication of the instrument's HaLow access point.
    /// </summary>
    public enum HalowAuthenticationMode
    {
        Invalid = 0,
    }
}
