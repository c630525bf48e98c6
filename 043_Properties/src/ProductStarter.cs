internal sealed partial class ProductStarter {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static ProductStarter Instance;
}
