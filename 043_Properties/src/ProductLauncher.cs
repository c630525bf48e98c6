internal sealed partial class ProductLauncher {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static ProductLauncher Instance;
}
