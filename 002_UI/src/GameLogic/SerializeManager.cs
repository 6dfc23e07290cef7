using System.Collections.Generic;
using System.Security;
using UnityEngine;
using Welrovo.Util;

namespace GameLogic
{
    /// <summary>
    /// Local key-value saves (account, password, downloaded version, seen notices, one-time tips).
    /// Init reads them from a file under persistentDataPath, SetContent changes them in memory and
    /// Save writes them back; the file has the same node layout as ResInfo.xml:
    /// &lt;root&gt;&lt;node&gt;&lt;key&gt;Account&lt;/key&gt;&lt;Value&gt;...&lt;/Value&gt;&lt;/node&gt;...&lt;/root&gt;.
    /// </summary>
    public class SerializeManager
    {
        public static readonly string SAVE_FILE = Application.persistentDataPath + "/LocalSave.xml";

        private static SerializeManager _instance;
        private Dictionary<string, string> _contents = new Dictionary<string, string>();

        private SerializeManager()
        {
        }

        public static SerializeManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SerializeManager();
                }
                return _instance;
            }
        }

        public void Init()
        {
            _contents.Clear();
            SecurityElement root = XMLParser.LoadOutter(SAVE_FILE);
            if (root == null || root.Children == null)
            {
                return;
            }
            foreach (SecurityElement node in root.Children)
            {
                string key = node.SearchForTextOfTag("key");
                if (!string.IsNullOrEmpty(key))
                {
                    _contents[key] = node.SearchForTextOfTag("Value") ?? string.Empty;
                }
            }
        }

        public void Save()
        {
            SecurityElement root = new SecurityElement("root");
            foreach (KeyValuePair<string, string> pair in _contents)
            {
                SecurityElement node = new SecurityElement("node");
                node.AddChild(new SecurityElement("key", SecurityElement.Escape(pair.Key)));
                node.AddChild(new SecurityElement("Value", SecurityElement.Escape(pair.Value)));
                root.AddChild(node);
            }
            XMLParser.SaveText(SAVE_FILE, root.ToString());
        }

        /// <summary>
        /// The saved value, or "" for a key never set.
        /// </summary>
        public string GetContent(string key)
        {
            string value;
            if (_contents.TryGetValue(key, out value))
            {
                return value;
            }
            return string.Empty;
        }

        public void SetContent(string key, string value)
        {
            _contents[key] = value ?? string.Empty;
        }
    }
}
