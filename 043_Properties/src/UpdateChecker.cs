internal sealed partial class UpdateChecker {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static UpdateChecker Instance;
}
