internal sealed partial class SettingsFactory {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static SettingsFactory Instance;
    /// <summary>
    /// The settings wrapped for use from several threads, as generated settings are.
    /// </summary>
    internal static System.Configuration.SettingsBase m(System.Configuration.SettingsBase settings) {
        return System.Configuration.SettingsBase.Synchronized(settings);
    }
}
