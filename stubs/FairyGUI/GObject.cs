// Stand-in for FairyGUI's GObject: the base of every display object, with name, place, size and a click event; no drawing.
using UnityEngine;

namespace FairyGUI
{
    /// <summary>
    /// A display object: where it is in its parent's space, how big, whether shown, and its click.
    /// </summary>
    public class GObject
    {
        private float _width;
        private float _height;

        public string name = "";
        public bool visible = true;
        public float x;
        public float y;
        public float z;
        public int sortingOrder;

        /// <summary>
        /// Fired by a click on this object or on any object inside it.
        /// </summary>
        public EventListener onClick { get; } = new EventListener();

        public GComponent parent { get; internal set; }

        public Vector3 position
        {
            get { return new Vector3(x, y, z); }
            set { SetPosition(value.x, value.y, value.z); }
        }

        public float width
        {
            get { return _width; }
            set { SetSize(value, _height); }
        }

        public float height
        {
            get { return _height; }
            set { SetSize(_width, value); }
        }

        public GComponent asCom
        {
            get { return this as GComponent; }
        }

        public GButton asButton
        {
            get { return this as GButton; }
        }

        public GLoader asLoader
        {
            get { return this as GLoader; }
        }

        public GGroup asGroup
        {
            get { return this as GGroup; }
        }

        public GTextField asTextField
        {
            get { return this as GTextField; }
        }

        public void SetPosition(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        /// <summary>
        /// Sets the size; a list lays its row out again when a child's size changes.
        /// </summary>
        public void SetSize(float width, float height)
        {
            _width = width;
            _height = height;
            if (parent != null)
            {
                parent.LayoutChildren();
            }
        }

        /// <summary>
        /// Sizes the object to the whole screen (GRoot).
        /// </summary>
        public void MakeFullScreen()
        {
            SetSize(GRoot.inst.width, GRoot.inst.height);
        }

        /// <summary>
        /// A point in screen space into this object's own space.
        /// </summary>
        public Vector2 GlobalToLocal(Vector2 point)
        {
            Vector2 offset = OffsetFromRoot();
            return new Vector2(point.x - offset.x, point.y - offset.y);
        }

        /// <summary>
        /// A point in this object's own space into screen space.
        /// </summary>
        public Vector2 LocalToGlobal(Vector2 point)
        {
            Vector2 offset = OffsetFromRoot();
            return new Vector2(point.x + offset.x, point.y + offset.y);
        }

        /// <summary>
        /// Takes the object off its parent; it is not to be used again.
        /// </summary>
        public void Dispose()
        {
            if (parent != null)
            {
                parent.RemoveChild(this);
            }
        }

        private Vector2 OffsetFromRoot()
        {
            float offsetX = 0;
            float offsetY = 0;
            for (GObject obj = this; obj != null; obj = obj.parent)
            {
                offsetX += obj.x;
                offsetY += obj.y;
            }
            return new Vector2(offsetX, offsetY);
        }
    }
}
