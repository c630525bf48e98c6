/*
 * Reads licensing values and installed component versions for one licensing method from a per-user
 * registry tree, and answers version lookups from that snapshot. The constructor fixes the tree
 * path. LoadComponents refills SerialNumber, DeviceType and the Components dictionary.
 * GetInstalledVersion looks components up by the same pipe-joined key that
 * ComponentInfo.BuildLocationKey produces during loading, so lookups return 0.0.0 until
 * LoadComponents has filled the dictionary. Unregister deletes the whole tree.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;

public partial class LicenseManager2 : Device
{
    public bool HasComponents;
    /// <summary>
    /// Keyed by the location key from BuildLocationKey, not by component name, so each location
    /// maps to one component.
    /// </summary>
    public Dictionary<String, ComponentInfo> Components = new Dictionary<string, ComponentInfo>(10);
    private string _serialNumber = string.Empty;
    private string _deviceType = string.Empty;
    private string _deviceTypeDisplayName = string.Empty;
    private string _licensingMethod = string.Empty;
    private string _rootSubKeyWithLicensingMethod = string.Empty;

    public LicenseManager2(String companyName, String installerApplicationName, String licensingMethod)
    {
        _licensingMethod = licensingMethod;
        _rootSubKeyWithLicensingMethod = String.Format(@"Software\{0}\{1} Notifier\{2}", companyName, installerApplicationName, licensingMethod);
        InitializeLicensingKeys();
    }

    /// <summary>
    /// This function refreshes the values of licensing/device properties from registry.
    /// </summary>
    public void LoadComponents()
    {
        HasComponents = false;
        RegistryKey key;
        
        // State is reset first, so a missing key leaves empty strings, no components and
        // HasComponents false rather than values from an earlier load.
        _serialNumber = string.Empty;
        _deviceType = string.Empty;
        _deviceTypeDisplayName = string.Empty;
        Components.Clear();
        key = Registry.CurrentUser.OpenSubKey(_rootSubKeyWithLicensingMethod);
        if (key == null)
            return;
        // These become null, not empty, when the key exists but a value is missing or is not a
        // string.
        _serialNumber = key.GetValue("SerialNumber") as string;
        _deviceType = key.GetValue("DeviceType") as string;
        _deviceTypeDisplayName = key.GetValue("DeviceTypeDisplayName") as string;

        if ((_serialNumber == null) || (_deviceType == null))
            return; //<- un-initilized registry key.
        
        string ComponentsKeyPath = _rootSubKeyWithLicensingMethod + "\\Components";
        RegistryKey ProductsParentKey = Registry.CurrentUser.OpenSubKey(ComponentsKeyPath);

        if (ProductsParentKey == null) return;

        // Set as soon as the Components subkey exists, even if none of its entries end up in the
        // dictionary.
        HasComponents = true;
        string[] ProductKeys = ProductsParentKey.GetSubKeyNames();

        //go though each product and figure out the versions
        for (int componentIndex = 0; componentIndex < ProductKeys.Length; componentIndex++)
        {
            String productKeyName = ProductKeys[componentIndex];

            key = Registry.CurrentUser.OpenSubKey(ComponentsKeyPath + @"\" + productKeyName);

            if (key != null)
            {
                ComponentInfo tmpBrimetoProduct = new ComponentInfo();
                tmpBrimetoProduct.ComponentName = productKeyName;
                String tVersion = key.GetValue("VersionInstalled") as String;

                tmpBrimetoProduct.LocationType = key.GetValue("target_version_location@type") as String;
                tmpBrimetoProduct.Location = key.GetValue("target_version_location") as String;
                tmpBrimetoProduct.RegistryLocation = key.GetValue("target_version_location@registry") as String;

                String lVersionLocation = ComponentInfo.BuildLocationKey(tmpBrimetoProduct.LocationType, tmpBrimetoProduct.Location, tmpBrimetoProduct.RegistryLocation);
                
                // A component is kept only if it has a non-empty VersionInstalled and at least one
                // location value. Version.Parse throws on malformed text, and Add throws if two
                // components share a location key.
                if ( string.IsNullOrEmpty(tVersion) == false ) //<- Registry exists, add to Components
                {
                    if ((string.IsNullOrEmpty(lVersionLocation) == false))
                    {
                        tmpBrimetoProduct.Version = Version.Parse(tVersion);

                        Components.Add(lVersionLocation, tmpBrimetoProduct);
                    }
                }
            }
        }
    }

    public override string SerialNumber { get { return _serialNumber; } }
    public override string DeviceType { get { return _deviceType; } }
    public override string DeviceTypeDisplayName { get { return _deviceTypeDisplayName; } }
    public override string LicensingMethod { get { return _licensingMethod; } }

    /// <summary>
    /// This function returns a version based on the arguments. They are concatenated with a pipe and used to look up the registry key.
    /// </summary>
    public override Version GetInstalledVersion(String type, String target_version_location, String target_version_additional_registry_path)
    {
        String joinedValue = ComponentInfo.BuildLocationKey(type, target_version_location, target_version_additional_registry_path);
        // Null means all three arguments were null or empty, so nothing is looked up and the 0.0.0
        // fallback is returned.
        if (joinedValue != null)
        {
            ComponentInfo brimetoProducts;
            if (Components.TryGetValue(joinedValue, out brimetoProducts))
            {
                return brimetoProducts.Version;
            }
        }
        return new Version(0, 0, 0);
    }

    /// <summary>
    /// This function removes the whole registry tree of this licensing method.
    /// </summary>
    public void Unregister()
    {
        try
        {
            // Any exception, such as the tree not existing, is swallowed. Components and the other
            // loaded values are left as they were.
            Registry.CurrentUser.DeleteSubKeyTree(_rootSubKeyWithLicensingMethod);
        }
        catch(Exception) {}//ignored
    }

    public class ComponentInfo
    {
        /// <summary> Type -registry or file  </summary>
        public string LocationType { get; set; }

        /// <summary> location </summary>
        public string Location { get; set; }

        public string RegistryLocation { get; set; }

        public string ComponentName { get; set; }

        public Version Version { get; set; }

        /// <summary>
        /// Joins the three parts with pipes, treating null as empty. Example: ("registry",
        /// "Software\X", null) gives "registry|Software\X|". When all parts are empty the result is
        /// just "||", length 2, so null is returned instead.
        /// </summary>
        public static String BuildLocationKey(String locationAtType, String location, String locationAtRegistry)
        {
            String joinedValue = "";
            if (locationAtType != null)
            {
                joinedValue += locationAtType;
            }
            joinedValue += "|";
            if (location != null)
            {
                joinedValue += location;
            }
            joinedValue += "|";
            if (locationAtRegistry != null)
            {
                joinedValue += locationAtRegistry;
            }
            if (joinedValue.Length > 2)
            {
                return joinedValue;
            }
            return null;
        }
    }
}
