using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Text;
using System.Xml;
using GameLogic;
using UnityEngine;

namespace Welrovo.Util
{
    /// <summary>
    /// Reads XML into SecurityElement trees: the tag, attributes and text of each element, and its
    /// child elements in order (Children is null when there are none). Text is kept escaped inside
    /// the element, so SecurityElement.Text gives it back as written and ToString() writes valid
    /// XML again.
    /// </summary>
    public static class XMLParser
    {
        /// <summary>
        /// Loads an XML resource through Resources.Load, e.g. "ResInfo" or "xml/item" (the file
        /// xml/item.xml in the resources folder). Null when the resource does not exist.
        /// </summary>
        public static SecurityElement Load(string resName)
        {
            TextAsset asset = Resources.Load(resName, typeof(TextAsset)) as TextAsset;
            if (asset == null)
            {
                return null;
            }
            return LoadXML(asset.ToString());
        }

        /// <summary>
        /// Loads an XML file outside the package, e.g. persistentDataPath/ResInfo.xml. Null when the
        /// file does not exist or is not XML.
        /// </summary>
        public static SecurityElement LoadOutter(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return null;
            }
            return LoadXML(File.ReadAllText(filePath, Encoding.UTF8));
        }

        /// <summary>
        /// Parses XML text and returns its root element, or null when the text is not XML.
        /// </summary>
        public static SecurityElement LoadXML(string xml)
        {
            if (string.IsNullOrEmpty(xml))
            {
                return null;
            }
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                return ToSecurityElement(doc.DocumentElement);
            }
            catch (XmlException e)
            {
                LoggerHelper.Error("XMLParser: " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Writes text to a file as UTF-8, creating its folder first.
        /// </summary>
        public static void SaveText(string filePath, string text)
        {
            string dir = Path.GetDirectoryName(filePath);
            if (!string.IsNullOrEmpty(dir))
            {
                Directory.CreateDirectory(dir);
            }
            File.WriteAllText(filePath, text, new UTF8Encoding(false));
        }

        /// <summary>
        /// Reads the window-to-package table (UI/UIResFile): each child of the root holds a "key"
        /// (window name, e.g. "UI_zhuye_win") and a "Value" (package path, e.g. "UI/zhuye/zhuye"),
        /// the same node layout as ResInfo. A downloaded copy under LOCAL_RES_FOLDER is read instead
        /// of the packaged one when useOutter is set. A missing file gives an empty map.
        /// </summary>
        public static void LoadUIResFile(string resName, bool useOutter, out Dictionary<string, string> map)
        {
            map = new Dictionary<string, string>();
            SecurityElement root = useOutter ? LoadOutter(VersionManager.LOCAL_RES_FOLDER + resName + ".xml") : Load(resName);
            if (root == null || root.Children == null)
            {
                LoggerHelper.Error("XMLParser: " + resName + " not found or empty");
                return;
            }
            foreach (SecurityElement node in root.Children)
            {
                string key = node.SearchForTextOfTag("key");
                if (string.IsNullOrEmpty(key))
                {
                    continue;
                }
                map[key] = node.SearchForTextOfTag("Value");
            }
        }

        private static SecurityElement ToSecurityElement(XmlElement xml)
        {
            SecurityElement element = new SecurityElement(xml.Name);
            foreach (XmlAttribute attr in xml.Attributes)
            {
                element.AddAttribute(attr.Name, SecurityElement.Escape(attr.Value));
            }
            StringBuilder text = new StringBuilder();
            foreach (XmlNode child in xml.ChildNodes)
            {
                if (child is XmlElement)
                {
                    element.AddChild(ToSecurityElement((XmlElement)child));
                }
                else if (child.NodeType == XmlNodeType.Text || child.NodeType == XmlNodeType.CDATA)
                {
                    text.Append(child.Value);
                }
            }
            if (text.Length > 0)
            {
                element.Text = SecurityElement.Escape(text.ToString());
            }
            return element;
        }
    }
}
