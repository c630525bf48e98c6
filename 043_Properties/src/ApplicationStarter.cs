internal sealed partial class ApplicationStarter {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static ApplicationStarter Instance;
}
