internal sealed partial class ToolLauncher {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static ToolLauncher Instance;
    /// <summary>
    /// Keeps the value in the program's settings.
    /// </summary>
    internal static void m(bool enabled) {
        Brimeto.Installer.Properties.Settings.Default.ToolLaunchEnabled = enabled;
    }
}
