internal sealed partial class ResourceKeyHolder {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static ResourceKeyHolder Instance;
    /// <summary>
    /// The type that the handle stands for.
    /// </summary>
    internal static System.Type m(System.RuntimeTypeHandle handle) {
        return System.Type.GetTypeFromHandle(handle);
    }
}
