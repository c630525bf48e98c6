internal sealed partial class SoftwareUpdateLauncher {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static SoftwareUpdateLauncher Instance;
    /// <summary>
    /// Keeps the value in the program's settings.
    /// </summary>
    internal static void m(bool enabled) {
        Brimeto.Installer.Properties.Settings.Default.SoftwareUpdateEnabled = enabled;
    }
}
