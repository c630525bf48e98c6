internal sealed partial class ApplicationStarter {
    /// <summary>
    /// Static single-instance slot. It stays null until some code assigns it.
    /// </summary>
    public static ApplicationStarter Instance;
    /// <summary>
    /// The WinForms start-up call that takes this flag: the default text rendering of controls.
    /// </summary>
    internal static void m(bool defaultValue) {
        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(defaultValue);
    }
}
