/*
 * Static helpers for product data: a per-user local data folder, product GUID checks against the
 * loaded license XML, the cached application version, and a version comparison that treats unset
 * parts as zero.
 */
using System;
using System.IO;
using System.Xml;

internal class ProductInfo
{
    static Version _version;

    public static String DateFormat
    {
        get { return "yyyy MMM dd, HH:mmm"; }
    }

    public static DateTime CurrentDateTime
    {
        get { return DateTime.Now; }
    }

    public static String GetLocalDataFolder()
    {
        String commonPath =
            String.Format("{0}\\{1}\\",
                          Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                          AppStartup.InstallerApplicationName);
        // Creates the folder if it is missing, so callers can write into the returned path at
        // once. The path ends with a backslash.
        Directory.CreateDirectory(commonPath);
        return commonPath;
    }

    public static bool IsStandardProduct(String guid)
    {
        if ((guid == "488f237b-2cd5-451e-ab11-2db0a468645a")
            || (guid == "c447b6b8-9c55-4bed-8f39-7c65f69d3c48")
            || (guid == "4958542f-09fc-41b1-ab80-26a4cd478029")
           )
            return true;

        return false;
    }

    public static bool IsLicensedProduct(String guid)
    {
        if ((guid == "2905c694-2c29-4d69-ba61-834092b23982"))
            return true;

        return false;
    }

    public static bool HasValidLicense()
    {
        bool hasValidLicense = false;
        try
        {
            // The first GUID under /license/product that matches decides the result: a standard
            // GUID gives true, the licensed GUID gives false, and no match leaves true. Any
            // exception while loading or querying gives false.
            var nodeList = LicenseManager.LoadLicenseXml().SelectNodes("/license/product/guid");
            hasValidLicense = true;
            if (nodeList != null)
                foreach (XmlNode node in nodeList)
                {
                    if (IsStandardProduct(node.InnerText))
                    {
                        hasValidLicense = true;
                        break;
                    }
                    if (IsLicensedProduct(node.InnerText))
                    {
                        hasValidLicense = false;
                        break;
                    }
                }
        }
        catch (Exception)
        {
            return false;
        }

        return hasValidLicense;
    }

    public static Version ApplicationVersion
    {
        get
        {
            if (_version == null)
            {
                // Parsed on first read and cached for every later read.
                _version = Version.Parse(NotifierForm.ApplicationVersionToString);
            }
            return _version;
        }
    }

    
    /// <summary>
    /// returns 1 if a is more, 0 if equal, -1 if b is bigger
    /// </summary>
    internal static int CompareVersions(Version a, Version b)
    {
        Version _a = new Version((a.Major < 0)?0:a.Major , (a.Minor < 0)?0:a.Minor, (a.Build < 0)?0:a.Build, (a.Revision < 0)?0:a.Revision);
        Version _b = new Version((b.Major < 0) ? 0 : b.Major, (b.Minor < 0) ? 0 : b.Minor, (b.Build < 0) ? 0 : b.Build, (b.Revision < 0) ? 0 : b.Revision);

        return _a.CompareTo(_b);
    }
}
