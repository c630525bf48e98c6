internal sealed partial class SoftwareUpdateLauncher {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static SoftwareUpdateLauncher Instance;
}
