namespace Brimeto.Installer.Properties {
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.4.0.0")]
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase {
        private static Settings defaultInstance = (Settings)(object)SettingsFactory.m(SettingsProviderHolder.m());
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        /// <summary>
        /// The company name, e.g. "Brimeto"; the notifier's settings live under Software\<company>.
        /// </summary>
        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("")]
        public string CompanyName {
            get {
                return (string)this["CompanyName"];
            }
            set {
                this["CompanyName"] = value;
            }
        }

        /// <summary>
        /// The installation manager's name, as its executable is named.
        /// </summary>
        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("")]
        public string InstallerApplicationName {
            get {
                return (string)this["InstallerApplicationName"];
            }
            set {
                this["InstallerApplicationName"] = value;
            }
        }

        /// <summary>
        /// Path of the software manager's download catalogue.
        /// </summary>
        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("")]
        public string TmoDownloadsPath {
            get {
                return (string)this["TmoDownloadsPath"];
            }
            set {
                this["TmoDownloadsPath"] = value;
            }
        }

        /// <summary>
        /// Path of the product activation download catalogue.
        /// </summary>
        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("")]
        public string ProductActivationDownloadsPath {
            get {
                return (string)this["ProductActivationDownloadsPath"];
            }
            set {
                this["ProductActivationDownloadsPath"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("False")]
        public bool SoftwareUpdateEnabled {
            get {
                return (bool)this["SoftwareUpdateEnabled"];
            }
            set {
                this["SoftwareUpdateEnabled"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("False")]
        public bool ProductStartEnabled {
            get {
                return (bool)this["ProductStartEnabled"];
            }
            set {
                this["ProductStartEnabled"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("False")]
        public bool ComponentLaunchEnabled {
            get {
                return (bool)this["ComponentLaunchEnabled"];
            }
            set {
                this["ComponentLaunchEnabled"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("False")]
        public bool ConfigurationOpenEnabled {
            get {
                return (bool)this["ConfigurationOpenEnabled"];
            }
            set {
                this["ConfigurationOpenEnabled"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("False")]
        public bool WindowLaunchEnabled {
            get {
                return (bool)this["WindowLaunchEnabled"];
            }
            set {
                this["WindowLaunchEnabled"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("False")]
        public bool ShortcutCreationEnabled {
            get {
                return (bool)this["ShortcutCreationEnabled"];
            }
            set {
                this["ShortcutCreationEnabled"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("False")]
        public bool ToolLaunchEnabled {
            get {
                return (bool)this["ToolLaunchEnabled"];
            }
            set {
                this["ToolLaunchEnabled"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("False")]
        public bool DialogLaunchEnabled {
            get {
                return (bool)this["DialogLaunchEnabled"];
            }
            set {
                this["DialogLaunchEnabled"] = value;
            }
        }

        /// <summary>
        /// The address of the installation manager's help.
        /// </summary>
        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("")]
        public string HelpLink {
            get {
                return (string)this["HelpLink"];
            }
            set {
                this["HelpLink"] = value;
            }
        }

        /// <summary>
        /// The update-check notifier's name: its tray text and its single-instance mutex.
        /// </summary>
        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("")]
        public string NotifierName {
            get {
                return (string)this["NotifierName"];
            }
            set {
                this["NotifierName"] = value;
            }
        }

        /// <summary>
        /// The updates server that the notifier asks; the exe's config may name another.
        /// </summary>
        [System.Configuration.ApplicationScopedSetting]
        [System.Configuration.DefaultSettingValue("https://packages.updates.example/feed/")]
        public string UpdatesServerUrl {
            get {
                return (string)this["UpdatesServerUrl"];
            }
        }
    }
}
