// Stand-in for FairyGUI's UIPackage and UIObjectFactory: packages read from Resources/<path>.xml and objects built from their components.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using FairyGUI.Utils;

namespace FairyGUI
{
    /// <summary>
    /// A package of components (one view XML file), found by name or id.
    /// </summary>
    public class UIPackage
    {
        private static readonly List<UIPackage> packages = new List<UIPackage>();

        private readonly string id;
        private readonly string name;
        private readonly List<XElement> components;

        private UIPackage(XElement root)
        {
            id = (string)root.Attribute("id");
            name = (string)root.Attribute("name");
            components = root.Elements("component").ToList();
        }

        /// <summary>
        /// Reads Resources/&lt;path&gt;.xml beside the program; a package of the same name is replaced.
        /// </summary>
        public static UIPackage AddPackage(string path)
        {
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".xml");
            if (!File.Exists(file))
            {
                throw new FileNotFoundException("FairyGUI: no UI package at " + file, file);
            }
            UIPackage package = new UIPackage(XDocument.Load(file).Root);
            packages.RemoveAll(old => old.name == package.name);
            packages.Add(package);
            return package;
        }

        /// <summary>
        /// Builds the component resName of the package pkgName; null when there is no such thing.
        /// </summary>
        public static GObject CreateObject(string pkgName, string resName)
        {
            UIPackage package = packages.FirstOrDefault(p => p.name == pkgName);
            if (package == null)
            {
                return null;
            }
            XElement component = package.components.FirstOrDefault(c => (string)c.Attribute("name") == resName);
            return component == null ? null : package.Create(component);
        }

        /// <summary>
        /// Builds item itemId of the package with id pkgId (for src/pkg references in package XML).
        /// </summary>
        internal static GObject CreateObjectById(string pkgId, string itemId)
        {
            UIPackage package = packages.FirstOrDefault(p => p.id == pkgId);
            if (package == null)
            {
                throw new InvalidOperationException("FairyGUI: package " + pkgId + " is not loaded (wanted item " + itemId + ")");
            }
            XElement component = package.components.FirstOrDefault(c => (string)c.Attribute("id") == itemId);
            if (component == null)
            {
                throw new InvalidOperationException("FairyGUI: package " + package.name + " has no item " + itemId);
            }
            return package.Create(component);
        }

        internal static void Reset()
        {
            packages.Clear();
        }

        /// <summary>
        /// The class registered for the item's URL, else one by its extention; built from the element,
        /// then sized by its size attribute.
        /// </summary>
        private GObject Create(XElement component)
        {
            Type type = UIObjectFactory.GetExtension("ui://" + id + (string)component.Attribute("id"));
            if (type == null)
            {
                switch ((string)component.Attribute("extention"))
                {
                    case "Button":
                        type = typeof(GButton);
                        break;
                    case "ProgressBar":
                        type = typeof(GProgressBar);
                        break;
                    default:
                        type = typeof(GComponent);
                        break;
                }
            }
            GComponent obj = (GComponent)type.GetConstructor(Type.EmptyTypes)
                .Invoke(BindingFlags.DoNotWrapExceptions, null, null, null);
            obj.ConstructFromXML(new XML(component));
            float[] size = GComponent.ParsePair((string)component.Attribute("size"));
            if (size != null)
            {
                obj.SetSize(size[0], size[1]);
            }
            return obj;
        }
    }

    /// <summary>
    /// Which class to build for a package item, by its URL ("ui://" + package id + item id).
    /// </summary>
    public static class UIObjectFactory
    {
        private static readonly Dictionary<string, Type> extensions = new Dictionary<string, Type>();

        public static void SetPackageItemExtension(string url, Type type)
        {
            extensions[url] = type;
        }

        internal static Type GetExtension(string url)
        {
            Type type;
            return extensions.TryGetValue(url, out type) ? type : null;
        }

        internal static void Reset()
        {
            extensions.Clear();
        }
    }
}
