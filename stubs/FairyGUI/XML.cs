// Stand-in for FairyGUI.Utils.XML: the view node of a component, handed to ConstructFromXML.
using System.Xml.Linq;

namespace FairyGUI.Utils
{
    public class XML
    {
        internal readonly XElement element;

        internal XML(XElement element) { this.element = element; }
    }
}
