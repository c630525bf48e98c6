using System;
using System.Xml;

public class TrayNotification : System.IComparable
{
    /// <summary>
    /// notification message text
    /// </summary>
    public string Message { get; protected set; }

    /// <summary>
    /// currently installed version
    /// </summary>
    public Version MinVersion { get; protected set; }

    /// <summary>
    /// version the notification applies to
    /// </summary>
    public Version TargetVersion { get; protected set; }

    /// <summary>
    /// notification priority
    /// </summary>
    public int Priority { get; protected set; }

    /// <summary>
    ///     constructor creates a notification from a xml node in installer-info-xml,
    ///     which details a particular installer component
    /// </summary>
    /// <param name="node"></param>
    /// <param name="device"></param>
    public TrayNotification(XmlNode node, Device device)
    {
        this.Init(node, device);
    }


    /// <summary>
    ///     checks if the installed version has reached the version
    ///     the notification applies to, so nothing is left to install
    /// </summary>
    public bool IsApplicable
    {
        get
        {
            // True when the installed version is equal to or higher than the target; for example,
            // installed 2.1 against target 2.3 gives false (the notice is listed as an update), and
            // installed 2.3 or 2.4 gives true.
            return this.MinVersion.CompareTo(this.TargetVersion) >= 0;
        }
    }

    /// <summary>
    ///     parses an XML <node> and creates a notification from it
    /// </summary>
    /// <param name="node"></param>
    private void Init(XmlNode node, Device device)
    {
        XmlNode xnNotification = node.SelectSingleNode("system_tray_notification");
        XmlNode xnVersion = node.SelectSingleNode("version");
        XmlNode xnPriority = node.SelectSingleNode("system_tray_notification/@priority");

        if (null != xnNotification)
        {
            this.Message = Utility.GetChildNodeText(xnNotification);
        }
        else
        {
            this.Message = string.Empty;
            AppLogger.WriteLog(AppLogger.LogType.ERROR, string.Format("{0} node xml : {1} ", "system_tray_notification tag is missing", node.OuterXml));
        }

        // Default priority whenever the attribute is missing or its text fails Int32.Parse; the
        // parse exception is swallowed so the default stays.
        this.Priority = 1000;

        if (null != xnPriority)
        {
            try
            {
                this.Priority = Int32.Parse(Utility.GetChildNodeText(xnPriority));
            }
            catch (Exception) { }
        }

        // An empty Version (0.0) stands in when no version node exists; Version.Parse still throws
        // on malformed text.
        this.TargetVersion = new Version();

        if (null != xnVersion)
        {
            this.TargetVersion = Version.Parse(Utility.GetChildNodeText(xnVersion));
        }

        string downloadType = "";
        string interfaceType = "";
        string registryKey = "";

        var paths = node.SelectNodes("target_version_location");

        if (paths != null && paths.Count > 0)
        {
            XmlNode childDownloadType = paths[0];
            // Reads the first child of the first target_version_location only; later location
            // nodes are ignored, and an element with no children makes FirstChild null.
            var xnInterfaceType = paths[0].FirstChild.SelectSingleNode("type");
            var reg = paths[0].FirstChild.SelectSingleNode("registry");
            if (null != childDownloadType)
            {
                downloadType = Utility.GetChildNodeText(childDownloadType);
            }
            if(null != xnInterfaceType)
            {
                interfaceType = Utility.GetChildNodeText(xnInterfaceType);
            }
            if(null != reg)
            {
                registryKey = Utility.GetChildNodeText(reg);
            }
        }

        // Empty strings are passed for any location part the XML lacks; MinVersion holds the
        // installed version, not a minimum.
        this.MinVersion = device.GetInstalledVersion(interfaceType, downloadType, registryKey);
    }

    /// <summary>
    ///     compares the priorities of two TrayNotification objects
    /// </summary>
    /// <param name="o"></param>
    /// <returns></returns>
    public int CompareTo(Object o)
    {
        // Orders by ascending Priority, so a lower number sorts first; a null or
        // non-TrayNotification argument makes v null and throws.
        TrayNotification v = o as TrayNotification;
        int a = this.Priority;
        return a.CompareTo(v.Priority);
    }
}
