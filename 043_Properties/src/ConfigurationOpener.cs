internal sealed partial class ConfigurationOpener {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static ConfigurationOpener Instance;
}
