internal sealed partial class InstallationManagerLauncher {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static InstallationManagerLauncher Instance;
}
