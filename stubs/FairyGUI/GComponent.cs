// Stand-in for FairyGUI's GComponent: a container of children, controllers and transitions, built from its package XML.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using FairyGUI.Utils;

namespace FairyGUI
{
    /// <summary>
    /// A display object holding others; a package component builds its parts in ConstructFromXML.
    /// </summary>
    public class GComponent : GObject
    {
        internal readonly List<GObject> children = new List<GObject>();
        internal readonly List<Controller> controllers = new List<Controller>();
        internal readonly List<Transition> transitions = new List<Transition>();

        public int numChildren
        {
            get { return children.Count; }
        }

        /// <summary>
        /// Null except on a list.
        /// </summary>
        public virtual ScrollPane scrollPane
        {
            get { return null; }
        }

        public GObject GetChildAt(int index)
        {
            return children[index];
        }

        /// <summary>
        /// The first child of that name, or null.
        /// </summary>
        public GObject GetChild(string name)
        {
            return children.FirstOrDefault(child => child.name == name);
        }

        public GObject[] GetChildren()
        {
            return children.ToArray();
        }

        /// <summary>
        /// Adds the child last, taking it off its old parent first.
        /// </summary>
        public GObject AddChild(GObject child)
        {
            if (child.parent != null)
            {
                child.parent.RemoveChild(child);
            }
            children.Add(child);
            child.parent = this;
            LayoutChildren();
            return child;
        }

        public GObject RemoveChild(GObject child)
        {
            if (children.Remove(child))
            {
                child.parent = null;
                LayoutChildren();
            }
            return child;
        }

        public Controller GetControllerAt(int index)
        {
            return controllers[index];
        }

        /// <summary>
        /// The controller of that name, or null.
        /// </summary>
        public Controller GetController(string name)
        {
            return controllers.FirstOrDefault(controller => controller.name == name);
        }

        public Transition GetTransitionAt(int index)
        {
            return transitions[index];
        }

        /// <summary>
        /// Builds, in this order, the controllers, the display list's children and the transitions
        /// of the component element. Subclasses call it first, then bind their parts by index.
        /// </summary>
        public virtual void ConstructFromXML(XML xml)
        {
            XElement element = xml.element;
            foreach (XElement item in element.Elements("controller"))
            {
                string pages = (string)item.Attribute("pages") ?? "";
                int pageCount = pages.Length == 0 ? 0 : pages.Split(',').Length / 2;
                controllers.Add(new Controller((string)item.Attribute("name") ?? "", pageCount));
            }
            XElement displayList = element.Element("displayList");
            if (displayList != null)
            {
                foreach (XElement item in displayList.Elements())
                {
                    GObject child = CreateChild(item);
                    AddChild(child);
                    child.name = (string)item.Attribute("name") ?? "";
                    child.visible = (string)item.Attribute("visible") != "false";
                    if (child is GProgressBar bar && item.Element("ProgressBar") != null)
                    {
                        bar.value = (double)item.Element("ProgressBar").Attribute("value");
                    }
                    float[] xy = ParsePair((string)item.Attribute("xy"));
                    if (xy != null)
                    {
                        child.SetPosition(xy[0], xy[1], child.z);
                    }
                    float[] size = ParsePair((string)item.Attribute("size"));
                    if (size != null)
                    {
                        child.SetSize(size[0], size[1]);
                    }
                }
            }
            foreach (XElement item in element.Elements("transition"))
            {
                float duration = 0;
                string text = (string)item.Attribute("duration");
                if (!string.IsNullOrEmpty(text))
                {
                    duration = float.Parse(text, CultureInfo.InvariantCulture);
                }
                transitions.Add(new Transition((string)item.Attribute("name") ?? "", duration));
            }
        }

        /// <summary>
        /// Places the children after a change of children or of their sizes; a list overrides it.
        /// </summary>
        internal virtual void LayoutChildren()
        {
        }

        /// <summary>
        /// "x,y" or "w,h" as two numbers; null when the attribute is absent.
        /// </summary>
        internal static float[] ParsePair(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }
            string[] parts = text.Split(',');
            return new[]
            {
                float.Parse(parts[0], CultureInfo.InvariantCulture),
                float.Parse(parts[1], CultureInfo.InvariantCulture),
            };
        }

        private static GObject CreateChild(XElement item)
        {
            switch (item.Name.LocalName)
            {
                case "image":
                    return new GImage();
                case "graph":
                    return new GGraph();
                case "group":
                    return new GGroup();
                case "loader":
                    return new GLoader { url = (string)item.Attribute("url") };
                case "text":
                    return new GTextField { text = (string)item.Attribute("text") };
                case "list":
                    GList list = new GList();
                    foreach (XElement listItem in item.Elements("item"))
                    {
                        list.AddChild(CreateComponent(listItem));
                    }
                    return list;
                case "component":
                    return CreateComponent(item);
                default:
                    throw new NotSupportedException("FairyGUI: unknown display list element <" + item.Name.LocalName + ">");
            }
        }

        /// <summary>
        /// The package item named by src, from the package pkg or else the one holding this element.
        /// </summary>
        private static GObject CreateComponent(XElement item)
        {
            string pkgId = (string)item.Attribute("pkg");
            if (pkgId == null)
            {
                XElement package = item.AncestorsAndSelf("packageDescription").FirstOrDefault();
                pkgId = package == null ? null : (string)package.Attribute("id");
            }
            return UIPackage.CreateObjectById(pkgId, (string)item.Attribute("src"));
        }
    }
}
