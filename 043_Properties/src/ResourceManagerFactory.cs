internal sealed partial class ResourceManagerFactory {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static ResourceManagerFactory Instance;
}
