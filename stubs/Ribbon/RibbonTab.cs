// Stand-in for the Office-style ribbon control library (System.Windows.Forms.Ribbon*):
// tabs and the panels inside them.
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms
{
    /// <summary>
    /// A tab of the ribbon: a row of panels shown while the tab is active.
    /// </summary>
    public class RibbonTab : Component
    {
        private string _text = "";
        private bool _visible = true;

        internal Ribbon Owner;
        internal Rectangle Bounds;

        public RibbonTab()
        {
            Panels = new RibbonCollection<RibbonPanel>();
        }

        public RibbonCollection<RibbonPanel> Panels { get; private set; }

        public string Text
        {
            get { return _text; }
            set { _text = value ?? ""; Ribbon.Refresh(Owner); }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; Ribbon.Refresh(Owner); }
        }

        public string Value { get; set; }
    }

    /// <summary>
    /// A group of items in a tab, with an optional caption under them.
    /// </summary>
    public class RibbonPanel : Component
    {
        private string _text = "";

        internal Rectangle Bounds;

        public RibbonPanel()
        {
            Items = new RibbonCollection<RibbonItem>();
        }

        public RibbonCollection<RibbonItem> Items { get; private set; }

        public string Text
        {
            get { return _text; }
            set { _text = value ?? ""; }
        }

        public bool ButtonMoreEnabled { get; set; }
        public bool ButtonMoreVisible { get; set; }
    }

    /// <summary>
    /// The menu opened by the orb button.
    /// </summary>
    public class RibbonOrbDropDown : Control
    {
        public RibbonOrbDropDown()
        {
            MenuItems = new RibbonCollection<RibbonItem>();
        }

        public RibbonCollection<RibbonItem> MenuItems { get; private set; }

        public int BorderRoundness { get; set; }
    }
}
