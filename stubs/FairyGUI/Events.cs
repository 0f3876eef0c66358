// Stand-in for FairyGUI's event delegates and EventListener: a list of callbacks run in order.
using System.Collections.Generic;

namespace FairyGUI
{
    public delegate void EventCallback0();

    public delegate void TimerCallback(object param);

    public delegate void PlayCompleteCallback();

    /// <summary>
    /// Callbacks of one event (a click, a scroll end); Add stacks, Set replaces.
    /// </summary>
    public class EventListener
    {
        private readonly List<EventCallback0> callbacks = new List<EventCallback0>();

        internal EventListener()
        {
        }

        /// <summary>
        /// Adds a callback after the ones already there; adding the same one twice runs it twice.
        /// </summary>
        public void Add(EventCallback0 callback)
        {
            if (callback != null)
            {
                callbacks.Add(callback);
            }
        }

        /// <summary>
        /// Replaces every callback with this one (none when null).
        /// </summary>
        public void Set(EventCallback0 callback)
        {
            callbacks.Clear();
            Add(callback);
        }

        /// <summary>
        /// Runs the callbacks in order, over a copy so a callback may add or set others.
        /// </summary>
        public void Call()
        {
            foreach (EventCallback0 callback in callbacks.ToArray())
            {
                callback();
            }
        }
    }
}
