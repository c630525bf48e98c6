internal sealed partial class ComponentLauncher {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static ComponentLauncher Instance;
}
