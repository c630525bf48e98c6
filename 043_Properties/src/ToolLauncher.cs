internal sealed partial class ToolLauncher {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static ToolLauncher Instance;
}
