// Stand-in for FairyGUI.UIPackage and UIObjectFactory. A package is read from its view file
// (Resources/UI/<pkg>/<pkg>.xml, format in the README's FairyGUI section): the package id and name, and
// each item's id, name and kind; a component item lists its controllers, display list and transitions.
// A button's mode (Common, Check, Radio) is the mode attribute of its definition: the component item
// (extention="Button"), or the display list's own <button> element when it names no src.
// CreateObject makes the class bound to the item's ui:// URL (or the kind's default class), builds the
// display list, controllers and transitions, then calls ConstructFromXML.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using FairyGUI.Utils;
using UnityEngine;

namespace FairyGUI
{
    public class UIPackage
    {
        static readonly Dictionary<string, UIPackage> s_byId = new Dictionary<string, UIPackage>();
        static readonly Dictionary<string, UIPackage> s_byName = new Dictionary<string, UIPackage>();

        readonly Dictionary<string, XElement> _itemsById = new Dictionary<string, XElement>();
        readonly Dictionary<string, XElement> _itemsByName = new Dictionary<string, XElement>();

        string id;
        string name;

        /// <summary>Loads the package's view through Resources.Load (e.g. "UI/LoadingUI/LoadingUI").</summary>
        public static UIPackage AddPackage(string assetPath)
        {
            // Reads the package as XML text from the given path. The FairyGUI package instead
            // loads the binary descriptor at the path plus "_fui".
            var asset = Resources.Load(assetPath, typeof(TextAsset)) as TextAsset;
            if (asset == null)
                throw new Exception("FairyGUI: Cannot load ui package in '" + assetPath + "'");
            XElement root = XElement.Parse(asset.text);
            var pkg = new UIPackage { id = (string)root.Attribute("id"), name = (string)root.Attribute("name") };
            if (s_byId.TryGetValue(pkg.id, out UIPackage loaded))
                return loaded;
            foreach (XElement item in root.Elements())
            {
                string itemId = (string)item.Attribute("id");
                string itemName = (string)item.Attribute("name");
                if (itemId != null)
                    pkg._itemsById[itemId] = item;
                if (itemName != null)
                    pkg._itemsByName[itemName] = item;
            }
            s_byId[pkg.id] = pkg;
            s_byName[pkg.name] = pkg;
            return pkg;
        }

        public static UIPackage GetByName(string name)
        {
            // A null name gives null here. The FairyGUI lookup passes the name straight to its
            // dictionary, which throws on null.
            return name != null && s_byName.TryGetValue(name, out UIPackage pkg) ? pkg : null;
        }

        public static GObject CreateObject(string pkgName, string resName)
        {
            UIPackage pkg = GetByName(pkgName);
            if (pkg == null || !pkg._itemsByName.TryGetValue(resName, out XElement item))
            {
                Debug.LogError("FairyGUI: resource not found - " + resName + " in " + pkgName);
                return null;
            }
            return pkg.CreateItem(item);
        }

        public static GObject CreateObjectFromURL(string url)
        {
            if (!FindItem(url, out UIPackage pkg, out XElement item))
            {
                Debug.LogError("FairyGUI: resource not found - " + url);
                return null;
            }
            return pkg.CreateItem(item);
        }

        /// <summary>The ui:// URL of a package item, or null when the package or the item is not loaded.</summary>
        public static string GetItemURL(string pkgName, string resName)
        {
            UIPackage pkg = GetByName(pkgName);
            if (pkg == null || resName == null || !pkg._itemsByName.TryGetValue(resName, out XElement item))
                return null;
            return "ui://" + pkg.id + (string)item.Attribute("id");
        }

        static bool FindItem(string url, out UIPackage pkg, out XElement item)
        {
            pkg = null;
            item = null;
            if (url == null || !url.StartsWith("ui://") || url.Length <= 13)
                return false;
            return s_byId.TryGetValue(url.Substring(5, 8), out pkg) && pkg._itemsById.TryGetValue(url.Substring(13), out item);
        }

        GObject CreateItem(XElement item)
        {
            string url = "ui://" + id + (string)item.Attribute("id");
            string kind = item.Name.LocalName == "component" ? (string)item.Attribute("extention") ?? "Component" : item.Name.LocalName;
            GObject obj = UIObjectFactory.NewObject(url, kind.ToLowerInvariant());
            obj.resourceURL = url;
            obj.name = (string)item.Attribute("name") ?? "";
            SetSize(obj, item);
            SetMode(obj, item);
            if (obj is GComponent com)
            {
                foreach (XElement c in item.Elements("controller"))
                    com.controllers.Add(new Controller((string)c.Attribute("name"), (int?)c.Attribute("pages") ?? 2));
                foreach (XElement child in item.Elements())
                {
                    string tag = child.Name.LocalName;
                    if (tag != "controller" && tag != "transition")
                        com.AddChild(CreateChild(child));
                }
                foreach (XElement t in item.Elements("transition"))
                    com.transitions.Add(new Transition((string)t.Attribute("name")));
                com.ConstructFromXML(new XML(item));
            }
            return obj;
        }

        GObject CreateChild(XElement element)
        {
            string tag = element.Name.LocalName;
            string src = (string)element.Attribute("src");
            GObject obj = null;
            if (src != null)
            {
                if (FindItem(src, out UIPackage pkg, out XElement item))
                    obj = pkg.CreateItem(item);
                else
                    Debug.LogError("FairyGUI: resource not found - " + src + " (child " + (string)element.Attribute("name") + " in " + name + ")");
            }
            if (obj == null)
            {
                obj = UIObjectFactory.NewObject(null, tag);
                SetMode(obj, element);
            }
            obj.name = (string)element.Attribute("name") ?? "";
            SetSize(obj, element);
            string title = (string)element.Attribute("title");
            if (title != null)
                obj.text = title;
            if (obj is GList list)
            {
                list.defaultItem = (string)element.Attribute("defaultItem");
                // items placed in the list in the editor: its child elements, in order
                foreach (XElement item in element.Elements())
                    list.AddChild(CreateChild(item));
            }
            return obj;
        }

        static void SetMode(GObject obj, XElement element)
        {
            string mode = (string)element.Attribute("mode");
            if (mode != null && obj is GButton button)
                button.mode = Enum.Parse<ButtonMode>(mode);
        }

        static void SetSize(GObject obj, XElement element)
        {
            float? w = (float?)element.Attribute("width"), h = (float?)element.Attribute("height");
            if (w != null || h != null)
                obj.SetSize(w ?? obj.width, h ?? obj.height);
            obj.initWidth = obj.width;
        }
    }

    public static class UIObjectFactory
    {
        static readonly Dictionary<string, Type> s_extensions = new Dictionary<string, Type>();
        static Type s_loaderType;

        /// <summary>Objects made from the item at url are of the given class (a GComponent/GButton/... subclass).</summary>
        public static void SetPackageItemExtension(string url, Type type)
        {
            s_extensions[url] = type;
        }

        /// <summary>Loaders are made of the given GLoader subclass.</summary>
        public static void SetLoaderExtension(Type type)
        {
            s_loaderType = type;
        }

        internal static GObject NewObject(string url, string kind)
        {
            if (url != null && s_extensions.TryGetValue(url, out Type type))
                return (GObject)Activator.CreateInstance(type);
            switch (kind)
            {
                case "image": return new GImage();
                case "movieclip": return new GMovieClip();
                case "text": return new GTextField();
                case "richtext": return new GRichTextField();
                case "inputtext": return new GTextInput();
                case "loader": return s_loaderType != null ? (GObject)Activator.CreateInstance(s_loaderType) : new GLoader();
                case "graph": return new GGraph();
                case "list": return new GList();
                case "group": return new GGroup();
                case "button": return new GButton();
                case "label": return new GLabel();
                case "progressbar": return new GProgressBar();
                case "slider": return new GSlider();
                case "combobox": return new GComboBox();
                default: return new GComponent();
            }
        }
    }

    public static class UIConfig
    {
        public static string defaultFont;
    }
}
