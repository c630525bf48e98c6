internal sealed partial class InstallationManagerLauncher {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static InstallationManagerLauncher Instance;
    /// <summary>
    /// Keeps the value in the program's settings.
    /// </summary>
    internal static void m(string installerApplicationName) {
        Brimeto.Installer.Properties.Settings.Default.InstallerApplicationName = installerApplicationName;
    }
}
