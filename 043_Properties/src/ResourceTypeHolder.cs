internal sealed partial class ResourceTypeHolder {
    /// <summary>
    /// Internal static single-instance slot. It stays null until something assigns it.
    /// </summary>
    internal static ResourceTypeHolder Instance;
}
