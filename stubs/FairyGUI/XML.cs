// Stand-in for FairyGUI's XML helper (FairyGUI.Utils.XML): a thin wrapper over an XElement of a package file.
using System.Xml.Linq;

namespace FairyGUI.Utils
{
    /// <summary>
    /// One element of a package description, handed to ConstructFromXML.
    /// </summary>
    public class XML
    {
        internal XElement element;

        internal XML(XElement element)
        {
            this.element = element;
        }

        /// <summary>
        /// The attribute's value, or null when the element has no such attribute.
        /// </summary>
        public string GetAttribute(string name)
        {
            XAttribute attribute = element.Attribute(name);
            return attribute == null ? null : attribute.Value;
        }
    }
}
