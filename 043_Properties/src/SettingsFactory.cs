internal sealed partial class SettingsFactory {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static SettingsFactory Instance;
}
