// Stand-in for FairyGUI's GList and ScrollPane: children in one row, scrolled a page (the list's width) at a time.
using System;

namespace FairyGUI
{
    /// <summary>
    /// A list laying its children out left to right, scrolled sideways by its scroll pane.
    /// </summary>
    public class GList : GComponent
    {
        private readonly ScrollPane _scrollPane;

        public GList()
        {
            _scrollPane = new ScrollPane(this);
        }

        public override ScrollPane scrollPane
        {
            get { return _scrollPane; }
        }

        /// <summary>
        /// Index of the first child not wholly left of the view, or -1 when there is none.
        /// </summary>
        public int GetFirstChildInView()
        {
            for (int i = 0; i < children.Count; i++)
            {
                if (children[i].x + children[i].width > _scrollPane.posX)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Each child's x is the sum of the widths before it.
        /// </summary>
        internal override void LayoutChildren()
        {
            float left = 0;
            foreach (GObject child in children)
            {
                child.x = left;
                left += child.width;
            }
        }
    }

    /// <summary>
    /// The horizontal scroll state of a list; a page is the list's width.
    /// </summary>
    public class ScrollPane
    {
        private readonly GList owner;

        /// <summary>
        /// Fired after each scroll has come to rest.
        /// </summary>
        public EventListener onScrollEnd { get; } = new EventListener();

        /// <summary>
        /// How far the view is scrolled, from 0 to contentWidth - the list's width.
        /// </summary>
        public float posX { get; internal set; }

        internal ScrollPane(GList owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// The sum of the children's widths.
        /// </summary>
        public float contentWidth
        {
            get
            {
                float sum = 0;
                foreach (GObject child in owner.children)
                {
                    sum += child.width;
                }
                return sum;
            }
        }

        /// <summary>
        /// The page shown (posX / the list's width), 0 for a list with no width.
        /// </summary>
        public int currentPageX
        {
            get { return owner.width > 0 ? (int)Math.Round(posX / owner.width) : 0; }
        }

        /// <summary>
        /// Scrolls to page index (kept within the content), then fires onScrollEnd.
        /// </summary>
        public void SetCurrentPageX(int index, bool ani)
        {
            float max = Math.Max(0, contentWidth - owner.width);
            posX = Math.Clamp(index * owner.width, 0, max);
            onScrollEnd.Call();
        }
    }
}
