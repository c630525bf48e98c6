/*
 * Parses one product element of an update-check response into install notifications and package
 * details for one device. ParseResponse first rejects an element that has an error child. It then
 * reads install nodes under two fixed XPath keys: non-applicable notifications go into a list per
 * key, and applicable ones go into one shared pending list. Last, it loads the entitled and server
 * packages. The isParsed flag is cleared by Reset and set during ParseResponse, and it gates
 * HasPendingUpdates, so unparsed state never reports pending updates.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Brimeto.IMNotifier;

public class Product{
    private Device device;
    public Package ServerPackage;
    public Package EntitledPackage;
    private bool isParsed;
    /// <summary>
    /// These two XPath strings are also the keys of installsAvailable, which ties the public
    /// install lists and the parsing loop to the same paths.
    /// </summary>
    private string latestEntitlementNodeName = "latest_entitled/install";
    private string latestServerNodeName = "latest_on_server/install";
    private Dictionary<string, List<TrayNotification>> installsAvailable = new Dictionary<string, List<TrayNotification>>();
    /// <summary>
    /// Applicable notifications from both keys share this one list, unlike installsAvailable, which
    /// keeps its entries per key.
    /// </summary>
    private List<TrayNotification> pendingInstalls = new List<TrayNotification>();

    public Product(Device thisDevice){
        this.device = thisDevice;
        installsAvailable.Add(this.latestEntitlementNodeName, new List<TrayNotification>());
        installsAvailable.Add(this.latestServerNodeName, new List<TrayNotification>());
        this.isParsed = false;
    }

    public List<TrayNotification> EntitledInstalls {
        get {
            return this.installsAvailable[this.latestEntitlementNodeName];
        }
    }

    public List<TrayNotification> ServerInstalls {
        get {
            return this.installsAvailable[this.latestServerNodeName];
        }
    }

    public void Reset(){
        this.isParsed = false;
        foreach (string key in this.installsAvailable.Keys) {
            this.installsAvailable[key].Clear();
            this.pendingInstalls.Clear();
        }
    }

    public void ParseResponse(XmlNode xmlProductNode){
        // An error child aborts parsing before any state changes, so the lists, packages and
        // isParsed from the previous parse stay as they were.
        if (xmlProductNode.SelectSingleNode("error") != null) {
            throw new UserInfoException(AppLogger.LogType.ERROR, string.Format("Xml Error returned from updates check {0}", xmlProductNode.OuterXml));
        }
        this.isParsed = false;
        ParseInstalls(xmlProductNode);
        // isParsed covers the install lists only; it is set before the packages are read.
        this.isParsed = true;
        ParsePackages(xmlProductNode);
    }

    /// <summary>
    /// True only when every install found was applicable. For example, two applicable and zero
    /// non-applicable notifications give true, while a single non-applicable entitled install gives
    /// false whatever is pending.
    /// </summary>
    public bool HasPendingUpdates(){
        return this.isParsed
            && 0 == this.EntitledInstalls.Count
            && 0 == this.ServerInstalls.Count
            && 0 < this.pendingInstalls.Count;
    }

    private void ParseInstalls(XmlNode a){
        pendingInstalls.Clear();
        foreach (string nodeName in this.installsAvailable.Keys) {
            XmlNodeList xmlInstallNodeList = a.SelectNodes(nodeName);
            installsAvailable[nodeName].Clear();
            // A null node list is logged as a missing node. An empty list leaves that key's list
            // empty.
            if (xmlInstallNodeList == null) {
                AppLogger.WriteLog(AppLogger.LogType.ERROR, string.Format("{0} node is missing.", nodeName));
            } else if (xmlInstallNodeList.Count > 0) {
                foreach (XmlNode xmlNode in xmlInstallNodeList) {
                    TrayNotification notification = new TrayNotification(xmlNode, this.device);
                    // Nodes whose notification has an empty Message are dropped. The rest go to
                    // pendingInstalls when applicable, or else to the list of the key they were
                    // found under.
                    if (notification.Message.Length != 0) {
                        if (notification.IsApplicable) {
                            pendingInstalls.Add(notification);
                        } else {
                            installsAvailable[nodeName].Add(notification);
                        }
                    }
                }
                // Sorting uses TrayNotification's own ordering, and only the per-key lists are
                // sorted, not pendingInstalls.
                installsAvailable[nodeName].Sort();
            }
        }
    }

    /// <summary>
    /// Both packages are replaced with new objects on each parse, so references taken after an
    /// earlier parse keep the old data.
    /// </summary>
    private void ParsePackages(XmlNode a){
        XmlNode packageNode = a.SelectSingleNode("latest_entitled/package");
        this.EntitledPackage = new Package();
        this.ServerPackage = new Package();
        this.EntitledPackage.LoadFromXml(packageNode);
        packageNode = a.SelectSingleNode("latest_on_server/package");
        this.ServerPackage.LoadFromXml(packageNode);
    }
}
