namespace Brimeto.Installer.Properties {
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.4.0.0")]
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase {
        private static Settings defaultInstance = (Settings)(object)SettingsFactory.m(SettingsProviderHolder.m());
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
    }
}
