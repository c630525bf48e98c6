internal sealed partial class NotifierLauncher {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static NotifierLauncher Instance;
}
