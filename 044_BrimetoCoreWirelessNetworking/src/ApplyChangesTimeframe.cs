namespace Brimeto.Core.WirelessNetworking
{
    /// <summary>
    /// When the instrument applies wireless changes: at once (over a physical link), or when the
    /// current connection closes (over a radio, so that it can close cleanly).
    /// </summary>
    public enum ApplyChangesTimeframe
    {
        Immediate = 0,
        CurrentConnectionClose = 1,
    }
}
