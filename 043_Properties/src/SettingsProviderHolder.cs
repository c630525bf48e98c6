internal sealed partial class SettingsProviderHolder {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static SettingsProviderHolder Instance;
}
