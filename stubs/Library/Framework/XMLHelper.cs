// Stand-in for the DTM framework's XML helper (outside code): node look-ups as the project calls them.
using System.Linq;
using System.Xml;

namespace DRAVEVIO.DTM500.Library
{
    public static class XMLHelper
    {
        /// <summary>The child elements named child of the document's root elements named root; null if none.</summary>
        public static XmlNode[] GetSpecificNode(XmlDocument document, string root, string child)
        {
            XmlNode[] found = document.ChildNodes.Cast<XmlNode>().Where(n => n.Name == root)
                .SelectMany(n => n.ChildNodes.Cast<XmlNode>()).Where(n => n.Name == child).ToArray();
            return found.Length == 0 ? null : found;
        }

        /// <summary>The node's first child element named child; null if none.</summary>
        public static XmlNode GetSpecificNode(XmlNode node, string child)
        {
            return node == null ? null : node.ChildNodes.Cast<XmlNode>().FirstOrDefault(n => n.Name == child);
        }

        /// <summary>The nodes of the list named name.</summary>
        public static XmlNode[] GetChildNodes(XmlNodeList nodes, string name)
        {
            return nodes.Cast<XmlNode>().Where(n => n.Name == name).ToArray();
        }

        /// <summary>The node's text; null for no node.</summary>
        public static string GetNodeValue(XmlNode node)
        {
            return node == null ? null : node.InnerText;
        }
    }
}
