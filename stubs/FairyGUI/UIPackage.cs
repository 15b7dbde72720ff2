// Stand-in for FairyGUI's packages: the package file (XML under Resources) lists each component
// with its item id, its children, controllers and transitions; objects are made from it, as the
// class bound to an item's URL where there is one.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using FairyGUI.Utils;
using UnityEngine;

namespace FairyGUI.Utils
{
    public class XML
    {
        readonly XElement m_element;
        internal XML(XElement element) { m_element = element; }

        public string name { get { return m_element.Name.LocalName; } }

        public string GetAttribute(string attrName, string defValue = null)
        {
            return (string)m_element.Attribute(attrName) ?? defValue;
        }

        public float GetAttributeFloat(string attrName, float defValue)
        {
            string v = GetAttribute(attrName);
            return v == null ? defValue : float.Parse(v, CultureInfo.InvariantCulture);
        }

        public IEnumerable<XML> Elements(string elementName = null)
        {
            return (elementName == null ? m_element.Elements() : m_element.Elements(elementName)).Select(e => new XML(e));
        }
    }
}

namespace FairyGUI
{
    public class PackageItem
    {
        public UIPackage owner;
        public string id;
        public string name;
        public float width, height;
        internal XML xml;
        public string url { get { return "ui://" + owner.id + id; } }
    }

    public class UIPackage
    {
        static readonly Dictionary<string, UIPackage> s_packages = new Dictionary<string, UIPackage>();
        public string id { get; private set; }
        public string name { get; private set; }
        readonly List<PackageItem> m_items = new List<PackageItem>();

        /// <summary>Loads the package file Resources/NAME once; later calls return the same package.</summary>
        public static UIPackage AddPackage(string assetPath)
        {
            if (s_packages.TryGetValue(assetPath, out UIPackage loaded)) return loaded;
            // The package is read as XML text from Resources, whereas FairyGUI's own AddPackage
            // reads a binary package description there.
            TextAsset asset = Resources.Load<TextAsset>(assetPath);
            if (asset == null) throw new ArgumentException("FairyGUI: Cannot load ui package in '" + assetPath + "'");
            XML root = new XML(XElement.Parse(asset.text));
            UIPackage pkg = new UIPackage { id = root.GetAttribute("id"), name = root.GetAttribute("name") };
            foreach (XML c in root.Elements("component"))
                pkg.m_items.Add(new PackageItem
                {
                    owner = pkg,
                    id = c.GetAttribute("id"),
                    name = c.GetAttribute("name"),
                    width = c.GetAttributeFloat("width", GRoot.inst.width),
                    height = c.GetAttributeFloat("height", GRoot.inst.height),
                    xml = c
                });
            s_packages[assetPath] = pkg;
            return pkg;
        }

        public static UIPackage GetByName(string pkgName)
        {
            return s_packages.Values.FirstOrDefault(p => p.name == pkgName);
        }

        public static GObject CreateObject(string pkgName, string resName)
        {
            PackageItem item = GetByName(pkgName)?.m_items.FirstOrDefault(i => i.name == resName);
            if (item == null)
            {
                Debug.LogWarning("FairyGUI: resource not found - " + resName + " in " + pkgName);
                return null;
            }
            return UIObjectFactory.NewObject(item);
        }

        public static PackageItem GetItemByURL(string url)
        {
            return s_packages.Values.SelectMany(p => p.m_items).FirstOrDefault(i => i.url == url);
        }

        public static GObject CreateObjectFromURL(string url)
        {
            PackageItem item = GetItemByURL(url);
            // A URL that matches no item throws here, whereas FairyGUI's CreateObjectFromURL
            // returns null.
            if (item == null) throw new ArgumentException("FairyGUI: resource not found - " + url);
            return UIObjectFactory.NewObject(item);
        }
    }

    public static class UIObjectFactory
    {
        static readonly Dictionary<string, Type> s_extensions = new Dictionary<string, Type>();

        public static void SetPackageItemExtension(string url, Type type) { s_extensions[url] = type; }

        /// <summary>Makes the component of item: the class bound to its URL, else the kind that the
        /// package gives it (Button, Slider, List or a plain component).</summary>
        internal static GObject NewObject(PackageItem item)
        {
            Type type;
            if (!s_extensions.TryGetValue(item.url, out type))
            {
                // Only Button and Slider get their own classes; every other kind becomes a plain
                // GComponent here, whereas FairyGUI also builds its label, combo box, progress bar
                // and scroll bar classes from this value.
                switch (item.xml.GetAttribute("extention"))
                {
                    case "Button": type = typeof(GButton); break;
                    case "Slider": type = typeof(GSlider); break;
                    default: type = typeof(GComponent); break;
                }
            }
            GComponent obj = (GComponent)Activator.CreateInstance(type);
            obj.packageItem = item;
            obj.name = item.name;
            obj.ConstructFromXML(item.xml);
            return obj;
        }

        /// <summary>Makes a child from its element in a component of the package file.</summary>
        internal static GObject NewChild(XML xml, UIPackage owner)
        {
            switch (xml.name)
            {
                case "image": return new GImage();
                case "graph": return new GGraph();
                case "movieclip": return new GMovieClip();
                case "group": return new GGroup();
                case "text": return new GTextField();
                case "input": return new GTextInput();
                case "loader": return new GLoader();
                case "list": return new GList();
                case "component":
                    return UIPackage.CreateObjectFromURL("ui://" + owner.id + xml.GetAttribute("src"));
                default: throw new ArgumentException("FairyGUI: unknown child kind " + xml.name);
            }
        }
    }
}
