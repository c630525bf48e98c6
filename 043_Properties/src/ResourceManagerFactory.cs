internal sealed partial class ResourceManagerFactory {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static ResourceManagerFactory Instance;
    /// <summary>
    /// The resource manager of the named resources in the assembly.
    /// </summary>
    internal static System.Resources.ResourceManager m(string baseName, System.Reflection.Assembly assembly) {
        return new System.Resources.ResourceManager(baseName, assembly);
    }
}
