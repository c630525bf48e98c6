internal sealed partial class ProductLauncher {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static ProductLauncher Instance;
    /// <summary>
    /// Keeps the value in the program's settings.
    /// </summary>
    internal static void m(string companyName) {
        Brimeto.Installer.Properties.Settings.Default.CompanyName = companyName;
    }
}
