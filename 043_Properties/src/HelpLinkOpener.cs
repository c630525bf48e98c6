internal sealed partial class HelpLinkOpener {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static HelpLinkOpener Instance;
}
