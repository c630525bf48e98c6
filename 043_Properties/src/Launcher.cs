internal static class Launcher {
    [System.STAThread]
    private static void Main(string[] args) {
        // These calls run in sequence on the STA thread, so each one finishes before the next
        // starts, ending with the update check.
        ApplicationStarter.m(false);
        ProductLauncher.m("Brimeto");
        InstallationManagerLauncher.m("Brimeto Installation Manager");
        TmoDownloadsLoader.m("xml/TMOSoftwareManager_downloads.xml");
        ProductActivationLoader.m("xml/ProductActivation_downloads.xml");
        SoftwareUpdateLauncher.m(true);
        ProductStarter.m(true);
        ComponentLauncher.m(true);
        ConfigurationOpener.m(true);
        WindowLauncher.m(true);
        ShortcutCreator.m(true);
        ToolLauncher.m(true);
        DialogLauncher.m(true);
        HelpLinkOpener.m("https://help.vendor.example/installation-manager-windows/");
        NotifierLauncher.m("Brimeto Installation Manager Notifier");
        UpdateChecker.m();
    }
}
