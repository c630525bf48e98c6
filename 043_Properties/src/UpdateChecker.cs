internal sealed partial class UpdateChecker {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static UpdateChecker Instance;
    /// <summary>
    /// Hands the settings that the Launcher set to the notifier's start path (AppStartup), which
    /// checks that each mandatory one is set and runs the update-check tray until it exits.
    /// </summary>
    internal static void m() {
        Brimeto.Installer.Properties.Settings settings = Brimeto.Installer.Properties.Settings.Default;
        AppStartup.CompanyName = settings.CompanyName;
        AppStartup.InstallerApplicationName = settings.InstallerApplicationName;
        AppStartup.ApplicationName = settings.NotifierName;
        AppStartup.MutexId = settings.NotifierName;
        AppStartup.UpdatesServerUrl = settings.UpdatesServerUrl;
        AppStartup.EnsureSingleInstance();
    }
}
