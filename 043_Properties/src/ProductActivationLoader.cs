internal sealed partial class ProductActivationLoader {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static ProductActivationLoader Instance;
}
