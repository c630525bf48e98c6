internal sealed partial class ResourceKeyHolder {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static ResourceKeyHolder Instance;
}
