using System.Text;
using System.Xml;

internal static class Utility
{
    /// <summary>
    /// The text held directly by the node (an element's own text and CDATA children, or an
    /// attribute's value), trimmed; the text of child elements is left out.
    /// </summary>
    public static string GetChildNodeText(XmlNode node)
    {
        StringBuilder text = new StringBuilder();
        foreach (XmlNode child in node.ChildNodes)
        {
            if (child.NodeType == XmlNodeType.Text || child.NodeType == XmlNodeType.CDATA)
                text.Append(child.Value);
        }
        return text.ToString().Trim();
    }
}
