internal sealed partial class ResourceTypeHolder {
    /// <summary>
    /// Internal static single-instance slot. It stays null until something assigns it.
    /// </summary>
    internal static ResourceTypeHolder Instance;
    /// <summary>
    /// The assembly that holds the type, and so its resources.
    /// </summary>
    internal static System.Reflection.Assembly m(System.Type type) {
        return type.Assembly;
    }
}
