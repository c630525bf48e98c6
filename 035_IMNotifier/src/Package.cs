/*
 * Holds the descriptive fields of one install package read from an XML element. Product creates
 * one package for the entitled side and one for the server side, and fills each through
 * LoadFromXml. The property setters are protected, so outside code can only read the values.
 */
using System.Xml;

public class Package{
    public bool IsEnabled { get; protected set; }

    public string Number { get; protected set; }

    public string Description { get; protected set; }

    public string SystemVersion { get; protected set; }

    public string ProductDescription { get; protected set; }

    public Package(){
    }

    /// <summary>
    /// Reads the number, description, systemversion and productdescription child elements by name.
    /// Each property is first set to an empty string, so a missing child gives "" rather than a
    /// value left over from an earlier load.
    /// </summary>
    public void LoadFromXml(XmlNode node){
        XmlNode numberNode = node.SelectSingleNode("number");
        XmlNode descriptionNode = node.SelectSingleNode("description");
        XmlNode systemVersionNode = node.SelectSingleNode("systemversion");
        XmlNode productDescriptionNode = node.SelectSingleNode("productdescription");

        Number = "";
        if (numberNode != null) {
            Number = numberNode.InnerText;
        }
        Description = "";
        if (descriptionNode != null) {
            Description = descriptionNode.InnerText;
        }
        SystemVersion = "";
        if (systemVersionNode != null) {
            SystemVersion = systemVersionNode.InnerText;
        }
        ProductDescription = "";
        if (productDescriptionNode != null) {
            ProductDescription = productDescriptionNode.InnerText;
        }
    }
}
