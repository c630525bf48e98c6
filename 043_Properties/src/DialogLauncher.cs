internal sealed partial class DialogLauncher {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static DialogLauncher Instance;
}
