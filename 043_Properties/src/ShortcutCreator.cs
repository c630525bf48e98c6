internal sealed partial class ShortcutCreator {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static ShortcutCreator Instance;
}
