internal sealed partial class TmoDownloadsLoader {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static TmoDownloadsLoader Instance;
}
