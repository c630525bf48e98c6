internal sealed partial class ProductStarter {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static ProductStarter Instance;
    /// <summary>
    /// Keeps the value in the program's settings.
    /// </summary>
    internal static void m(bool enabled) {
        Brimeto.Installer.Properties.Settings.Default.ProductStartEnabled = enabled;
    }
}
