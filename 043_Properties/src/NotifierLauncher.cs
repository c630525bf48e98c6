internal sealed partial class NotifierLauncher {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static NotifierLauncher Instance;
    /// <summary>
    /// Keeps the value in the program's settings.
    /// </summary>
    internal static void m(string notifierName) {
        Brimeto.Installer.Properties.Settings.Default.NotifierName = notifierName;
    }
}
