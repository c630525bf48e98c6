using System;
using System.Linq;
using Microsoft.Win32;
using System.IO;

public class BrimetoDeviceInfoProvider : Device
{
    /// <summary>
    /// Lazy caches, where null means not yet computed. Each getter fills its field on first read
    /// and returns the stored value afterwards. m_to_controller feeds both m_to_form_factor and
    /// m_to_type, so all three reflect the registry and license state at the first read on this
    /// instance, even if that state changes later.
    /// </summary>
    private string m_to_controller;
    private string m_to_form_factor;
    private string m_to_type;
    private string m_nSerialNumber;

    public void Refresh()
    {
    }

    /// <summary>
    /// Returns true only when the YumaOverride DWORD under the Brimeto Access key equals 1. A
    /// missing key or missing value means no override. The (int) cast assumes the value is stored
    /// as a DWORD.
    /// </summary>
    private static bool IsController_Yuma_OverridenForTest()
    {
        // OpenSubKey opens the key read-only and returns null when the key does not exist, which
        // the else branch treats as no override.
        RegistryKey installer_key = Registry.LocalMachine.OpenSubKey(@"Software\Brimeto\Brimeto Access");
        if (installer_key != null)
        {
            try
            {
                var yuma_override = installer_key.GetValue("YumaOverride");

                if (yuma_override != null && (int)yuma_override == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            finally
            {
                // Closing in finally releases the registry handle on both return paths, and also
                // when the cast above throws because the value is not a DWORD.
                installer_key.Close();
            }
        }
        else
        {
            return false;
        }
    }


    /// <summary>
    /// Same rule as the check above, applied to the Tablet71G_Override value. ToController consults
    /// it only when the previous override check returned false.
    /// </summary>
    private static bool IsController_71G_OverridenForTest()
    {
        RegistryKey installer_key = Registry.LocalMachine.OpenSubKey(@"Software\Brimeto\Brimeto Access");
        if (installer_key != null)
        {
            try
            {
                var controller_71g_override = installer_key.GetValue("Tablet71G_Override");

                if (controller_71g_override != null && (int)controller_71g_override == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            finally
            {
                installer_key.Close();
            }
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Same rule, applied to the TabletTDC510_Override value. It is the third check in
    /// ToController's order.
    /// </summary>
    private static bool IsController_TDC510_OverridenForTest()
    {
        RegistryKey installer_key = Registry.LocalMachine.OpenSubKey(@"Software\Brimeto\Brimeto Access");
        if (installer_key != null)
        {
            try
            {
                var tabletTDC510_override = installer_key.GetValue("TabletTDC510_Override");

                if (tabletTDC510_override != null && (int)tabletTDC510_override == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            finally
            {
                installer_key.Close();
            }
        }
        else
        {
            return false;
        }

    }

    /// <summary>
    /// Same rule, applied to the TabletTDC810_Override value. It is the fourth check in
    /// ToController's order.
    /// </summary>
    private static bool IsController_TDC810_OverridenForTest()
    {
        RegistryKey installer_key = Registry.LocalMachine.OpenSubKey(@"Software\Brimeto\Brimeto Access");
        if (installer_key != null)
        {
            try
            {
                var tabletTDC810_override = installer_key.GetValue("TabletTDC810_Override");

                if (tabletTDC810_override != null && (int)tabletTDC810_override == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            finally
            {
                installer_key.Close();
            }
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Same rule, applied to the TabletFireball_Override value. It is the last override check
    /// before ToController asks LicenseManager.
    /// </summary>
    private static bool IsController_Fireball_OverridenForTest()
    {
        RegistryKey installer_key = Registry.LocalMachine.OpenSubKey(@"Software\Brimeto\Brimeto Access");
        if (installer_key != null)
        {
            try
            {
                var tabletFireball_override = installer_key.GetValue("TabletFireball_Override");

                if (tabletFireball_override != null && (int)tabletFireball_override == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            finally
            {
                installer_key.Close();
            }
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Static cache shared by every instance. The flag is separate from the value because false is
    /// a valid answer, so the value alone could not mark "not yet computed".
    /// </summary>
    static bool s_is_ios = false;
    static bool s_is_ios_cache_initialized = false;
    /// <summary>
    /// Calls into Windows at most once per process, on the first call, and returns the stored
    /// answer after that.
    /// </summary>
    private static bool IsToIos()
    {
        if (!s_is_ios_cache_initialized)
        {
            s_is_ios = BrimetoDeviceInfoProvider.IsToIosInternal();
            s_is_ios_cache_initialized = true;
        }
        return s_is_ios;
    }

    /// <summary>
    /// Resolves the controller code in a fixed order: the five registry overrides, then
    /// LicenseManager's tablet query, then the tablet-PC metric. Every branch assigns a non-null
    /// string, so the lookup runs only once per instance unless an uncaught exception interrupts
    /// it.
    /// </summary>
    private string ToController { get
        {
            if (m_to_controller == null)
            {
                try
                {
                    // The first override that returns true wins. For example, with both the first
                    // and the last override values set to 1, the first check's code is stored and
                    // the later checks never run.
                    if (IsController_Yuma_OverridenForTest())
                    {
                        m_to_controller = "Yuma";
                    }
                    else if (IsController_71G_OverridenForTest())
                    {
                        m_to_controller = "71G";
                    }
                    else if (IsController_TDC510_OverridenForTest())
                    {
                        m_to_controller = "TDC510";
                    }
                    else if (IsController_TDC810_OverridenForTest())
                    {
                        m_to_controller = "TDC810";
                    }
                    else if (IsController_Fireball_OverridenForTest())
                    {
                        m_to_controller = "Fireball";
                    }
                    else
                    {
                        // LicenseManager reports the model through this out parameter. It is read
                        // only when IsBrimetoTablet returns true.
                        int controller_type = 0;
                        if (LicenseManager.IsBrimetoTablet(out controller_type))
                        {
                            // Maps the numeric type to a code. The numbering does not follow the
                            // order of the override checks: 3 is the Fireball code, while 4 and 5
                            // are the TDC codes. Any other value, such as 0 or 12, becomes
                            // GenericTablet.
                            switch (controller_type)
                            {
                                case 1:
                                    m_to_controller = "Yuma";
                                    break;
                                case 2:
                                    m_to_controller = "71G";
                                    break;
                                case 3:
                                    m_to_controller = "Fireball";
                                    break;
                                case 4:
                                    m_to_controller = "TDC510";
                                    break;
                                case 5:
                                    m_to_controller = "TDC810";
                                    break;
                                case 6:
                                    m_to_controller = "BONE";
                                    break;
                                case 7:
                                    m_to_controller = "T10";
                                    break;
                                case 8:
                                    m_to_controller = "VERSO12";
                                    break;
                                case 9:
                                    m_to_controller = "GB7";
                                    break;
                                case 10:
                                    m_to_controller = "TORR";
                                    break;
                                case 11:
                                    m_to_controller = "TTAB";
                                    break;
                                default:
                                    m_to_controller = "GenericTablet";
                                    break;
                            }
                        }
                        else
                        {
                            // The license says this is not one of the vendor's tablets. A machine
                            // that Windows reports as a Tablet PC becomes GenericTablet, and any
                            // other machine becomes Emulator.
                            if (BrimetoDeviceInfoProvider.IsToIos())
                            {
                                m_to_controller = "GenericTablet";
                            }
                            else
                            {
                                m_to_controller = "Emulator";
                            }
                        }
                    }
                }
                catch (LicenseManager.LicenseException e)
                {
                    // A LicenseException from any step is logged with its failure reason, and the
                    // code falls back to GenericTablet, which is cached so the license query is
                    // not repeated. Other exception types are not caught here. One example is an
                    // InvalidCastException from a non-DWORD override value. Such an exception
                    // leaves the field null, so the next read tries the whole lookup again.
                    string details = e.Message + " " + e.FailureReason.ToString();

                    AppLogger.WriteLog(AppLogger.LogType.ERROR, details);
                    m_to_controller = "GenericTablet";
                }
            }
            return m_to_controller;
        }
    }

    public override string DeviceType
    {
        get
        {
            if (m_to_form_factor == null)
            {
                // Collapses three controller codes into one form factor. Controller types 1 and 2
                // and Emulator all report GenericTablet, while every other code, including
                // GenericTablet itself, passes through unchanged. For example, type 4 reports its
                // TDC510 code as the device type.
                string to_controller = this.ToController;
                if (to_controller != null && (to_controller == "Yuma" || to_controller == "71G" || to_controller == "Emulator"))
                {
                    m_to_form_factor = "GenericTablet";
                }
                else
                {
                    // A second read of ToController returns the value cached by the first read, so
                    // no registry or license work is repeated.
                    m_to_form_factor = this.ToController;
                }
            }
            return m_to_form_factor;
        }
    }

    /// <summary>
    /// Only the eleven named models count as Brimeto tablets. GenericTablet and Emulator are both
    /// reported as Windows Computer.
    /// </summary>
    public override string DeviceTypeDisplayName
    {
        get
        {
            // Cached on first read. The switch compares exact, case-sensitive strings against the
            // codes that ToController can store.
            if (m_to_type == null)
            {

                string controller = this.ToController;
                switch (controller)
                {
                    case "Yuma":
                    case "71G":
                    case "Fireball":
                    case "TDC510":
                    case "TDC810":
                    case "BONE":
                    case "T10":
                    case "VERSO12":
                    case "GB7":
                    case "TORR":
                    case "TTAB":
                        m_to_type = "Brimeto Tablet";
                        break;
                    default:
                        m_to_type = "Windows Computer";
                        break;
                }
            }
            return m_to_type;
        }
    }

    public override string SerialNumber
    {
        get
        {

            // LicenseManager is asked only while the field is null. A successful read or the
            // "Unknown" fallback is kept for the life of this instance.
            if (m_nSerialNumber == null)
            {
                try
                {
                    m_nSerialNumber = LicenseManager.ReadSerialNumber();
                }
                catch (LicenseManager.LicenseException e)
                {
                    // A LicenseException is logged with its failure reason. The serial number then
                    // becomes "Unknown" and is cached, so the failing read is not retried.
                    string details = "SerialNumber Exception: " + e.Message + " " + e.FailureReason.ToString();
                    AppLogger.WriteLog(AppLogger.LogType.ERROR, details);
                    m_nSerialNumber = "Unknown";
                }
            }

            return m_nSerialNumber;
        }
    }

    /// <summary>
    /// A fixed answer. It does not depend on the controller code or on any license state.
    /// </summary>
    public override string LicensingMethod
    {
        get
        {
            return "Standard";
        }
    }

    public override System.Version GetInstalledVersion(string type, string target_version_location, string target_version_additional_registry_path)
    {
        if (String.Compare(type, "local_path") == 0)
        {
            // Stays empty when no additional registry path is given or the lookup fails. In that
            // case target_version_location is used exactly as passed in.
            string additional_reg_path = string.Empty;
            if (!string.IsNullOrEmpty(target_version_additional_registry_path))
            {
                // The path splits into a hive token, a key path and a value name. For example,
                // "HKEY_LOCAL_MACHINE\Software\App\InstallDir" gives the root
                // "HKEY_LOCAL_MACHINE", the key "Software\App" and the value name "InstallDir".
                string[] elements = target_version_additional_registry_path.Split('\\');
                if (elements.Length >= 2)
                {
                    // First the "HKEY_LOCAL_MACHINE\" prefix is removed, leaving
                    // "Software\App\InstallDir". Then everything from the last backslash onward is
                    // cut, leaving the key path "Software\App".
                    string additional_reg_path_without_regrootkey = target_version_additional_registry_path.Replace(elements[0] + "\\", "");
                    additional_reg_path_without_regrootkey = additional_reg_path_without_regrootkey.Substring(0, additional_reg_path_without_regrootkey.LastIndexOf('\\'));
                    RegistryKey key = null;
                    try
                    {
                        // An unrecognised root token matches no case, so key stays null and the
                        // failure is logged below.
                        switch (elements[0])
                        {
                            case "HKEY_LOCAL_MACHINE":
                                key = Registry.LocalMachine.OpenSubKey(additional_reg_path_without_regrootkey);
                                break;
                            case "HKEY_LOCAL_MACHINE_64Bit":
                                // OpenBaseKey with Registry64 reads the 64-bit view even from a
                                // 32-bit process, where plain Registry.LocalMachine would be
                                // redirected to the 32-bit view.
                                key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                                if (key != null)
                                {
                                    key = key.OpenSubKey(additional_reg_path_without_regrootkey);
                                }
                                break;
                            case "HKEY_LOCAL_MACHINE_64BitOr32Bit":
                                // On a 64-bit OS the 64-bit view is tried first, and the process's
                                // default view is used only when that subkey is missing. On a
                                // 32-bit OS only the default view exists.
                                if (Environment.Is64BitOperatingSystem)
                                {
                                    key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                                    if (key != null)
                                    {
                                        key = key.OpenSubKey(additional_reg_path_without_regrootkey);
                                    }
                                    if (key == null)
                                    {
                                        key = Registry.LocalMachine.OpenSubKey(additional_reg_path_without_regrootkey);
                                    }
                                }
                                else
                                {
                                    key = Registry.LocalMachine.OpenSubKey(additional_reg_path_without_regrootkey);
                                }
                                break;
                            case "HKEY_CURRENT_USER":
                                key = Registry.CurrentUser.OpenSubKey(additional_reg_path_without_regrootkey);
                                break;
                            case "HKEY_USERS":
                                key = Registry.Users.OpenSubKey(additional_reg_path_without_regrootkey);
                                break;
                            case "HKEY_CLASSES_ROOT":
                                key = Registry.ClassesRoot.OpenSubKey(additional_reg_path_without_regrootkey);
                                break;
                        }

                        if (key != null)
                        {
                            // The last path element is the value name. Its text is taken as a
                            // folder, and a value that is not a string leaves the folder empty.
                            var reg_value = key.GetValue(elements[elements.Length - 1]);
                            if (reg_value != null)
                            {
                                string path = BrimetoDeviceInfoProvider.GetRegValueAsString(reg_value);
                                if (path != null)
                                {
                                    additional_reg_path = path;
                                    // Ensures a trailing separator, so that "C:\App" followed by
                                    // "bin\tool.exe" becomes "C:\App\bin\tool.exe". An empty value
                                    // is left empty.
                                    if (additional_reg_path.Length > 0 && additional_reg_path[additional_reg_path.Length - 1] != '\\')
                                    {
                                        additional_reg_path = additional_reg_path + "\\";
                                    }
                                }
                            }
                            else
                            {
                                AppLogger.WriteLog(AppLogger.LogType.ERROR, "Failed to read registry info from reg=" + target_version_additional_registry_path);
                            }
                        }
                        else
                        {
                            AppLogger.WriteLog(AppLogger.LogType.ERROR, "Failed to read registry info from reg=" + target_version_additional_registry_path);
                        }
                    }
                    finally
                    {
                        if (key != null)
                        {
                            key.Close();
                        }
                    }
                }
                else
                {
                    AppLogger.WriteLog(AppLogger.LogType.ERROR, "Not enough elements in the registry path, reg=" + target_version_additional_registry_path);
                }
            }

            // When target_version_location is already absolute and the registry gave no folder,
            // this is that path unchanged.
            string verLocationPath = additional_reg_path + target_version_location;

            if (File.Exists(verLocationPath))
            {
                System.Version verVersion;
                if (System.Version.TryParse(System.Diagnostics.FileVersionInfo.GetVersionInfo(verLocationPath).FileVersion, out verVersion))
                {
                    return verVersion;
                }
            }
        }
        else if (String.Compare(type, "local_registry") == 0)
        {
            // Here target_version_location itself is the registry path. It is split into hive
            // token, key path and value name in the same way as in the local_path branch.
            string[] elements = target_version_location.Split('\\');
            if (elements.Length >= 2)
            {
                string reg_without_regrootkey = target_version_location.Replace(elements[0] + "\\", "");
                reg_without_regrootkey = reg_without_regrootkey.Substring(0, reg_without_regrootkey.LastIndexOf('\\'));
                RegistryKey key = null;
                RegistryKey key_alternative = null;
                try
                {
                    switch (elements[0])
                    {
                        case "HKEY_LOCAL_MACHINE":
                            key = Registry.LocalMachine.OpenSubKey(reg_without_regrootkey);
                            break;
                        case "HKEY_LOCAL_MACHINE_64Bit":
                            key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                            if (key != null)
                            {
                                key = key.OpenSubKey(reg_without_regrootkey);
                            }
                            break;
                        case "HKEY_LOCAL_MACHINE_64BitOr32Bit":
                            if (Environment.Is64BitOperatingSystem)
                            {
                                key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                                if (key != null)
                                {
                                    key = key.OpenSubKey(reg_without_regrootkey);
                                }
                                // The alternative is the default view, so a value found only in
                                // the 32-bit view is still read when the 64-bit lookup returns
                                // null.
                                key_alternative = Registry.LocalMachine.OpenSubKey(reg_without_regrootkey);
                            }
                            else
                            {
                                key = Registry.LocalMachine.OpenSubKey(reg_without_regrootkey);
                            }
                            break;
                        case "HKEY_CURRENT_USER":
                            key = Registry.CurrentUser.OpenSubKey(reg_without_regrootkey);
                            break;
                        case "HKEY_USERS":
                            key = Registry.Users.OpenSubKey(reg_without_regrootkey);
                            break;
                        case "HKEY_CLASSES_ROOT":
                            key = Registry.ClassesRoot.OpenSubKey(reg_without_regrootkey);
                            break;
                        case "HKEY_CURRENT_USER_OR_LOCAL_MACHINE":
                            // Despite the token's name, HKLM is the primary key and HKCU is only
                            // the fallback.
                            key = Registry.LocalMachine.OpenSubKey(reg_without_regrootkey);
                            key_alternative = Registry.CurrentUser.OpenSubKey(reg_without_regrootkey);
                            break;
                    }

                    // The alternative key is consulted only when the primary key yields no
                    // version. GetRegistryKeyVersion returns null for a null key, so a root that
                    // left either key null needs no separate check.
                    System.Version ver = this.GetRegistryKeyVersion(key, elements[elements.Length - 1]);
                    if (ver == null)
                    {
                        ver = this.GetRegistryKeyVersion(key_alternative, elements[elements.Length - 1]);
                    }
                    if (ver != null)
                    {
                        return ver;
                    }
                }
                finally
                {
                    // Both keys are closed on every exit, including the early return of a found
                    // version.
                    if (key != null)
                    {
                        key.Close();
                    }
                    if (key_alternative != null)
                    {
                        key_alternative.Close();
                    }
                }
            }
            else
            {
                AppLogger.WriteLog(AppLogger.LogType.ERROR, "Not enough elements in the registry path, reg=" + target_version_location);
            }
        }
        else if (String.Compare(type, "local_registry_version") == 0)
        {
            // Same path handling as the local_registry branch, but the registry value holds the
            // version text itself rather than a file path.
            string[] elements = target_version_location.Split('\\');
            if (elements.Length >= 2)
            {
                string reg_without_regrootkey = target_version_location.Replace(elements[0] + "\\", "");
                reg_without_regrootkey = reg_without_regrootkey.Substring(0, reg_without_regrootkey.LastIndexOf('\\'));
                RegistryKey key = null;
                RegistryKey key_alternative = null;
                try
                {
                    switch (elements[0])
                    {
                        case "HKEY_LOCAL_MACHINE":
                            key = Registry.LocalMachine.OpenSubKey(reg_without_regrootkey);
                            break;
                        case "HKEY_LOCAL_MACHINE_64Bit":
                            key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                            if (key != null)
                            {
                                key = key.OpenSubKey(reg_without_regrootkey);
                            }
                            break;
                        case "HKEY_LOCAL_MACHINE_64BitOr32Bit":
                            if (Environment.Is64BitOperatingSystem)
                            {
                                key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                                if (key != null)
                                {
                                    key = key.OpenSubKey(reg_without_regrootkey);
                                }
                                key_alternative = Registry.LocalMachine.OpenSubKey(reg_without_regrootkey);
                            }
                            else
                            {
                                key = Registry.LocalMachine.OpenSubKey(reg_without_regrootkey);
                            }

                            break;
                        case "HKEY_CURRENT_USER":
                            key = Registry.CurrentUser.OpenSubKey(reg_without_regrootkey);
                            break;
                        case "HKEY_USERS":
                            key = Registry.Users.OpenSubKey(reg_without_regrootkey);
                            break;
                        case "HKEY_CLASSES_ROOT":
                            key = Registry.ClassesRoot.OpenSubKey(reg_without_regrootkey);
                            break;
                        case "HKEY_CURRENT_USER_OR_LOCAL_MACHINE":
                            key = Registry.LocalMachine.OpenSubKey(reg_without_regrootkey);
                            key_alternative = Registry.CurrentUser.OpenSubKey(reg_without_regrootkey);
                            break;
                    }

                    // Tries the primary key and then the alternative. For example, a stored value
                    // "2.5.1" becomes Version 2.5.1.
                    System.Version ver = this.GetRegistryKeyVersionAsString(key, elements[elements.Length - 1]);
                    if (ver == null)
                    {
                        ver = this.GetRegistryKeyVersionAsString(key_alternative, elements[elements.Length - 1]);
                    }
                    if (ver != null)
                    {
                        return ver;
                    }
                }
                finally
                {
                    if (key != null)
                    {
                        key.Close();
                    }
                    if (key_alternative != null)
                    {
                        key_alternative.Close();
                    }
                }
            }
            else
            {
                AppLogger.WriteLog(AppLogger.LogType.ERROR, "Not enough elements in the registry path, reg=" + target_version_location);
            }
        }
        else if (String.Compare(type, "local_language") == 0)
        {
            // Resolves a folder from the registry in the same way as the local_path branch. This
            // root switch has no "HKEY_LOCAL_MACHINE_64BitOr32Bit" case, so that token leaves key
            // null and the failure is logged.
            string additional_reg_path = string.Empty;
            if (!string.IsNullOrEmpty(target_version_additional_registry_path))
            {
                string[] elements = target_version_additional_registry_path.Split('\\');
                if (elements.Length >= 2)
                {
                    string additional_reg_path_without_regrootkey = target_version_additional_registry_path.Replace(elements[0] + "\\", "");
                    additional_reg_path_without_regrootkey = additional_reg_path_without_regrootkey.Substring(0, additional_reg_path_without_regrootkey.LastIndexOf('\\'));
                    RegistryKey key = null;
                    try
                    {
                        switch (elements[0])
                        {
                            case "HKEY_LOCAL_MACHINE":
                                key = Registry.LocalMachine.OpenSubKey(additional_reg_path_without_regrootkey);
                                break;
                            case "HKEY_LOCAL_MACHINE_64Bit":
                                key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                                if (key != null)
                                {
                                    key = key.OpenSubKey(additional_reg_path_without_regrootkey);
                                }
                                break;
                            case "HKEY_CURRENT_USER":
                                key = Registry.CurrentUser.OpenSubKey(additional_reg_path_without_regrootkey);
                                break;
                            case "HKEY_USERS":
                                key = Registry.Users.OpenSubKey(additional_reg_path_without_regrootkey);
                                break;
                            case "HKEY_CLASSES_ROOT":
                                key = Registry.ClassesRoot.OpenSubKey(additional_reg_path_without_regrootkey);
                                break;
                        }

                        if (key != null)
                        {
                            var reg_value = key.GetValue(elements[elements.Length - 1]);
                            if (reg_value != null)
                            {
                                string path = BrimetoDeviceInfoProvider.GetRegValueAsString(reg_value);
                                if (path != null)
                                {
                                    additional_reg_path = path;
                                    if (additional_reg_path.Length > 0 && additional_reg_path[additional_reg_path.Length - 1] != '\\')
                                    {
                                        additional_reg_path = additional_reg_path + "\\";
                                    }
                                }
                            }
                            else
                            {
                                AppLogger.WriteLog(AppLogger.LogType.ERROR, "Failed to read registry info from reg=" + target_version_additional_registry_path);
                            }
                        }
                        else
                        {
                            AppLogger.WriteLog(AppLogger.LogType.ERROR, "Failed to read registry info from reg=" + target_version_additional_registry_path);
                        }
                    }
                    finally
                    {
                        if (key != null)
                        {
                            key.Close();
                        }
                    }
                }
                else
                {
                    AppLogger.WriteLog(AppLogger.LogType.ERROR, "Not enough elements in the registry path, reg=" + target_version_additional_registry_path);
                }
            }

        }

        // The shared result for every type and path that did not return a version earlier.
        return System.Version.Parse("0.0.0.0");
    }

    /// <summary>
    /// Reads a registry value as a file path and returns that file's version. It returns null for a
    /// null key, a missing value, a non-string value, a missing file or an unparseable FileVersion,
    /// which lets the caller move on to its alternative key.
    /// </summary>
    System.Version GetRegistryKeyVersion(RegistryKey key, string valueName)
    {
        if (key != null)
        {
            var reg_value = key.GetValue(valueName);
            if (reg_value != null)
            {
                string version_str = BrimetoDeviceInfoProvider.GetRegValueAsString(reg_value);
                if (version_str != null)
                {
                    // Removes every double quote, so a stored value "\"C:\App\tool.exe\"" becomes
                    // C:\App\tool.exe. A value with arguments after the quoted path keeps those
                    // arguments, and File.Exists then returns false.
                    version_str = version_str.Replace("\"", "");
                    if (version_str != null)
                    {
                        if (File.Exists(version_str))
                        {
                            System.Version verVersion;
                            if (System.Version.TryParse(System.Diagnostics.FileVersionInfo.GetVersionInfo(version_str).FileVersion, out verVersion))
                            {
                                return verVersion;
                            }
                        }
                    }
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Parses the registry value's own text as a version. It returns null only for a null key or a
    /// missing value.
    /// </summary>
    System.Version GetRegistryKeyVersionAsString(RegistryKey key, string valueName)
    {
        if (key != null)
        {
            var reg_value = key.GetValue(valueName);
            if (reg_value != null)
            {
                // Version.Parse throws on a null or malformed string, such as a value that is not
                // a string or text like "v2". Such an exception leaves GetInstalledVersion after
                // its finally block closes the keys.
                return System.Version.Parse(BrimetoDeviceInfoProvider.GetRegValueAsString(reg_value));
            }
        }

        return null;
    }

    /// <summary>
    /// System-metric index passed to GetSystemMetrics.
    /// </summary>
    private const int SM_TABLETPC = 86;

    /// <summary>
    /// P/Invoke into user32. GetSystemMetrics returns an int for the requested metric index.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll")]
    private static extern int GetSystemMetrics(int nIndex);

    /// <summary>
    /// Asks Windows whether this computer is a Tablet PC. It decides between GenericTablet and
    /// Emulator when no controller answers.
    /// </summary>
    private static bool IsToIosInternal()
    {
        // Any nonzero metric value counts as a Tablet PC, and zero does not.
        return GetSystemMetrics(SM_TABLETPC) != 0;
    }

    /// <summary>
    /// The text of a string value (REG_SZ or REG_EXPAND_SZ); null for any other kind of value.
    /// </summary>
    private static string GetRegValueAsString(object reg_value)
    {
        return reg_value as string;
    }
}
