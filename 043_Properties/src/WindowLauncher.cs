internal sealed partial class WindowLauncher {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static WindowLauncher Instance;
}
