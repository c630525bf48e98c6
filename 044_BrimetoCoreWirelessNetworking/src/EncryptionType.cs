namespace Brimeto.Core.WirelessNetworking
{
    /// <summary>
    /// The encryption of a wireless network.
    /// </summary>
    public enum EncryptionType
    {
        Invalid = 0,
    }
}
