// Stand-in for FairyGUI's Stage: the touch point and the click dispatch (the object, then its parents), no input device.
using System.Collections.Generic;
using UnityEngine;

namespace FairyGUI
{
    /// <summary>
    /// Where the last touch was, in screen space, and how a click reaches the objects.
    /// </summary>
    public class Stage
    {
        public static Stage inst { get; } = new Stage();

        public Vector2 touchPosition { get; internal set; }

        private Stage()
        {
        }

        /// <summary>
        /// A click on target: the target, then each parent up to the root (the chain is taken before
        /// any listener runs); a button first does its own part, then its onClick listeners run.
        /// </summary>
        internal static void FireClick(GObject target)
        {
            List<GObject> chain = new List<GObject>();
            for (GObject obj = target; obj != null; obj = obj.parent)
            {
                chain.Add(obj);
            }
            foreach (GObject obj in chain)
            {
                GButton button = obj as GButton;
                if (button != null)
                {
                    button.HandleClick();
                }
                obj.onClick.Call();
            }
        }

        /// <summary>
        /// Puts every FairyGUI singleton back for a new game: screen, timers, packages, bindings, touch.
        /// </summary>
        internal static void Reset()
        {
            GRoot.inst = new GRoot();
            Timers.Reset();
            UIPackage.Reset();
            UIObjectFactory.Reset();
            inst.touchPosition = new Vector2(0, 0);
        }
    }
}
