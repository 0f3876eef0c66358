// Stand-in for FairyGUI's Controller: a component's page switch (which state it shows); pages beyond its own throw.
using System;

namespace FairyGUI
{
    /// <summary>
    /// Holds the selected page of a component's state, 0 to pageCount - 1 (or -1 for none).
    /// </summary>
    public class Controller
    {
        private int _selectedIndex;

        public string name { get; }

        public int pageCount { get; }

        internal Controller(string name, int pageCount)
        {
            this.name = name;
            this.pageCount = pageCount;
            _selectedIndex = pageCount > 0 ? 0 : -1;
        }

        /// <summary>
        /// Throws IndexOutOfRangeException for a page the controller doesn't have.
        /// </summary>
        public int selectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                if (value < -1 || value >= pageCount)
                {
                    throw new IndexOutOfRangeException("Controller " + name + " has " + pageCount + " pages; no page " + value);
                }
                _selectedIndex = value;
            }
        }
    }
}
