/*
 * Creates and edits the service's XML config, a Config root whose child elements each hold an
 * integer in a Value attribute. ConfigCreate writes the three launch and show flags, all set to 1.
 * ReadValue and WriteValue look up a node by XPath in an already loaded document. WriteValue
 * changes only that in-memory document, so the caller must save it.
 */
using System.Globalization;
using System.Xml;

namespace Gateway_Service
{
    /// <summary>
    /// The Gateway's config file: a Config root whose children keep their value in a "Value" attribute.
    /// </summary>
    class Config
    {
        public static void ConfigCreate(string Path)
        {
            XmlDocument xmldocument = new XmlDocument();
            XmlElement root = xmldocument.CreateElement("Config");
            xmldocument.AppendChild(root);
            foreach (string name in new[] { "Launch_By_Boot", "Launch_By_Receiver_Connect", "Show" })
            {
                XmlElement elem = xmldocument.CreateElement(name);
                elem.SetAttribute("Value", "1");
                root.AppendChild(elem);
            }
            xmldocument.Save(Path);
        }

        public static bool ReadValue(XmlDocument xmlDoc, string NodeName, ref int Value)
        {
            XmlElement node = (XmlElement)xmlDoc.SelectSingleNode(NodeName);
            if (node == null)
                return false;
            // A missing attribute gives an empty string, so int.Parse throws here instead of the
            // method returning false.
            Value = int.Parse(node.GetAttribute("Value"), CultureInfo.InvariantCulture);
            return true;
        }

        public static bool WriteValue(XmlDocument xmlDoc, string NodeName, int Value)
        {
            XmlElement node = (XmlElement)xmlDoc.SelectSingleNode(NodeName);
            if (node == null)
                return false;
            node.SetAttribute("Value", Value.ToString(CultureInfo.InvariantCulture));
            return true;
        }
    }
}
