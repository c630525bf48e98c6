internal sealed partial class TmoDownloadsLoader {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static TmoDownloadsLoader Instance;
    /// <summary>
    /// Keeps the value in the program's settings.
    /// </summary>
    internal static void m(string path) {
        Brimeto.Installer.Properties.Settings.Default.TmoDownloadsPath = path;
    }
}
