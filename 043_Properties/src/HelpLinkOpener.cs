internal sealed partial class HelpLinkOpener {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static HelpLinkOpener Instance;
    /// <summary>
    /// Keeps the value in the program's settings.
    /// </summary>
    internal static void m(string helpLink) {
        Brimeto.Installer.Properties.Settings.Default.HelpLink = helpLink;
    }
}
