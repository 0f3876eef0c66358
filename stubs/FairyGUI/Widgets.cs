// Stand-in for FairyGUI's simple widgets (GButton, GImage, GLoader, GTextField, GGraph, GGroup, GProgressBar, GRoot): their state only, no drawing.
using FairyGUI.Utils;

namespace FairyGUI
{
    /// <summary>
    /// A button component; in Check mode a click flips selected (when changeStateOnClick).
    /// </summary>
    public class GButton : GComponent
    {
        private bool checkMode;

        public bool selected;
        public bool changeStateOnClick = true;

        /// <summary>
        /// Builds the parts, then reads the mode ("Check", or Common when absent).
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
            checkMode = xml.GetAttribute("mode") == "Check";
        }

        /// <summary>
        /// The button's own part of a click, run before its onClick listeners.
        /// </summary>
        internal void HandleClick()
        {
            if (checkMode && changeStateOnClick)
            {
                selected = !selected;
            }
        }
    }

    /// <summary>
    /// A picture; fillAmount is how much of it is drawn, 0 to 1.
    /// </summary>
    public class GImage : GObject
    {
        public float fillAmount = 1;
    }

    /// <summary>
    /// Shows the picture at url.
    /// </summary>
    public class GLoader : GObject
    {
        public string url;
    }

    /// <summary>
    /// A text; never null.
    /// </summary>
    public class GTextField : GObject
    {
        private string _text = "";

        public string text
        {
            get { return _text; }
            set { _text = value ?? ""; }
        }
    }

    /// <summary>
    /// A plain shape (masks, hit areas).
    /// </summary>
    public class GGraph : GObject
    {
    }

    /// <summary>
    /// A group of its parent's children, itself one of those children.
    /// </summary>
    public class GGroup : GObject
    {
    }

    /// <summary>
    /// A bar showing value out of max.
    /// </summary>
    public class GProgressBar : GComponent
    {
        public double value;
        public double max = 100;
    }

    /// <summary>
    /// The screen, the root of everything shown.
    /// </summary>
    public class GRoot : GComponent
    {
        public static GRoot inst { get; internal set; } = new GRoot();

        internal GRoot()
        {
            name = "GRoot";
            SetSize(1080, 1920);
        }
    }
}
