internal sealed partial class SettingsProviderHolder {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static SettingsProviderHolder Instance;
    /// <summary>
    /// A new settings instance, which SettingsFactory makes synchronized.
    /// </summary>
    internal static Brimeto.Installer.Properties.Settings m() {
        return new Brimeto.Installer.Properties.Settings();
    }
}
