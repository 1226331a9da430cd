// Stand-in for the Office-style ribbon control library (System.Windows.Forms.Ribbon*):
// the ribbon control itself. It docks to the top of its form, draws a row of tabs and the
// active tab's panels and items, each panel's caption below its items, and routes clicks to them.
using System.Collections.Generic;
using System.Drawing;

namespace System.Windows.Forms
{
    public class Ribbon : Control
    {
        private const int TAB_HEIGHT = 24;
        private const int ORB_WIDTH = 48;

        private RibbonTab _activeTab;
        private RibbonItem _hotItem;
        private Font _tabFont;

        public Ribbon()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                   | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            Tabs = new RibbonCollection<RibbonTab>();
            Tabs.Owner = this;
            OrbDropDown = new RibbonOrbDropDown();
            OrbDropDown.MenuItems.Owner = this;
            Dock = DockStyle.Top;
            Height = 126;
            TabsMargin = new Padding(12, 2, 20, 0);
        }

        public RibbonCollection<RibbonTab> Tabs { get; private set; }
        public RibbonOrbDropDown OrbDropDown { get; private set; }
        public Image OrbImage { get; set; }
        /// <summary>
        /// OrbStyle is stored but never read, so the orb is always a plain filled box here,
        /// whatever the style, while the library draws a different orb for each style.
        /// </summary>
        public RibbonOrbStyle OrbStyle { get; set; }
        /// <summary>
        /// CaptionBarVisible and Minimized are only stored in this stub and never read, so neither
        /// changes drawing or layout; the library's ribbon draws the form caption in its top bar
        /// when CaptionBarVisible is set, and collapses to its tab row when Minimized is set.
        /// </summary>
        public bool CaptionBarVisible { get; set; }
        public bool Minimized { get; set; }
        public int PanelCaptionHeight { get; set; }
        public Padding TabsMargin { get; set; }

        private bool _orbVisible = true;
        public bool OrbVisible
        {
            get { return _orbVisible; }
            set { _orbVisible = value; Invalidate(); }
        }

        private RibbonTheme _themeColor;
        public RibbonTheme ThemeColor
        {
            get { return _themeColor; }
            set { _themeColor = value; Invalidate(); }
        }

        public Font RibbonTabFont
        {
            get { return _tabFont ?? Font; }
            set { _tabFont = value; Invalidate(); }
        }

        /// <summary>
        /// The tab whose panels are shown: the chosen one while visible, else the first visible.
        /// </summary>
        public RibbonTab ActiveTab
        {
            get
            {
                if (_activeTab != null && _activeTab.Visible && Tabs.Contains(_activeTab))
                {
                    return _activeTab;
                }
                return Tabs.Find(t => t.Visible);
            }
            set
            {
                _activeTab = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Repaints a ribbon after one of its parts changed, from any thread.
        /// </summary>
        internal static void Refresh(Ribbon owner)
        {
            if (owner == null || owner.IsDisposed || !owner.IsHandleCreated)
            {
                return;
            }
            if (owner.InvokeRequired)
            {
                owner.BeginInvoke(new MethodInvoker(owner.Invalidate));
            }
            else
            {
                owner.Invalidate();
            }
        }

        private Color BackTheme
        {
            // Only the Black theme changes colours in this stub; every other theme value gives the
            // same light blue back, whereas the library has its own colour table for each theme.
            get { return _themeColor == RibbonTheme.Black ? Color.FromArgb(83, 83, 83) : Color.FromArgb(223, 233, 245); }
        }

        private Color TabTextTheme
        {
            get { return _themeColor == RibbonTheme.Black ? Color.White : Color.FromArgb(21, 66, 139); }
        }

        /// <summary>
        /// Room for the panel captions below the items: at least one line of text.
        /// </summary>
        private int CaptionHeight
        {
            get { return Math.Max(PanelCaptionHeight, Font.Height + 2); }
        }

        private Rectangle OrbBounds
        {
            get { return new Rectangle(2, 2, ORB_WIDTH, TAB_HEIGHT - 3); }
        }

        /// <summary>
        /// Works out where each tab, panel and item of the active tab goes.
        /// </summary>
        private void DoLayout(Graphics g)
        {
            int x = TabsMargin.Left + (_orbVisible ? ORB_WIDTH + 4 : 0);
            foreach (RibbonTab tab in Tabs)
            {
                tab.Owner = this;
                tab.Panels.Owner = this;
                if (!tab.Visible)
                {
                    tab.Bounds = Rectangle.Empty;
                    continue;
                }
                int w = (int)g.MeasureString(tab.Text, RibbonTabFont).Width + 16;
                tab.Bounds = new Rectangle(x, TabsMargin.Top, w, TAB_HEIGHT - TabsMargin.Top);
                x += w + 2;
            }
            foreach (RibbonItem item in OrbDropDown.MenuItems)
            {
                item.Owner = this;
            }

            RibbonTab active = ActiveTab;
            if (active == null)
            {
                return;
            }
            int top = TAB_HEIGHT + 2;
            int itemHeight = Math.Max(16, Height - top - 3 - CaptionHeight);
            x = 4;
            foreach (RibbonPanel panel in active.Panels)
            {
                panel.Items.Owner = this;
                int px = x;
                x += 3;
                foreach (RibbonItem item in panel.Items)
                {
                    item.Owner = this;
                    if (item is RibbonButton)
                    {
                        ((RibbonButton)item).DropDownItems.Owner = this;
                        foreach (RibbonItem sub in ((RibbonButton)item).DropDownItems)
                        {
                            sub.Owner = this;
                        }
                    }
                    if (!item.Visible)
                    {
                        item.Bounds = Rectangle.Empty;
                        continue;
                    }
                    int w = item.MeasureWidth(g, Font, itemHeight);
                    item.Bounds = new Rectangle(x, top, w, itemHeight);
                    x += w + 2;
                }
                x = Math.Max(x + 3, px + Math.Max(24, (int)g.MeasureString(panel.Text, Font).Width + 6));
                panel.Bounds = new Rectangle(px, top - 1, x - px, Height - top - 2);
                x += 2;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            DoLayout(g);
            using (Brush back = new SolidBrush(BackTheme))
            {
                g.FillRectangle(back, ClientRectangle);
            }
            if (_orbVisible)
            {
                g.FillRectangle(Brushes.SteelBlue, OrbBounds);
                if (OrbImage != null)
                {
                    g.DrawImage(OrbImage, OrbBounds);
                }
            }
            RibbonTab active = ActiveTab;
            using (Brush text = new SolidBrush(TabTextTheme))
            {
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;
                foreach (RibbonTab tab in Tabs)
                {
                    if (!tab.Visible)
                    {
                        continue;
                    }
                    if (tab == active)
                    {
                        g.FillRectangle(Brushes.White, tab.Bounds.X, tab.Bounds.Y, tab.Bounds.Width, tab.Bounds.Height + 3);
                        g.DrawRectangle(Pens.SteelBlue, tab.Bounds);
                    }
                    g.DrawString(tab.Text, RibbonTabFont, text, tab.Bounds, sf);
                }
            }
            Rectangle body = new Rectangle(0, TAB_HEIGHT, Width - 1, Height - TAB_HEIGHT - 1);
            g.FillRectangle(Brushes.White, body);
            g.DrawRectangle(Pens.SteelBlue, body);
            if (active == null)
            {
                return;
            }
            foreach (RibbonPanel panel in active.Panels)
            {
                foreach (RibbonItem item in panel.Items)
                {
                    if (item.Visible)
                    {
                        item.Draw(g, Font, item == _hotItem);
                    }
                }
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;
                g.DrawString(panel.Text, Font, Brushes.Gray,
                    new Rectangle(panel.Bounds.X, panel.Bounds.Bottom - CaptionHeight, panel.Bounds.Width, CaptionHeight), sf);
                g.DrawLine(Pens.LightSteelBlue, panel.Bounds.Right, panel.Bounds.Top + 4, panel.Bounds.Right, panel.Bounds.Bottom - 4);
            }
        }

        private RibbonItem ItemAt(Point p)
        {
            RibbonTab active = ActiveTab;
            if (active == null)
            {
                return null;
            }
            foreach (RibbonPanel panel in active.Panels)
            {
                foreach (RibbonItem item in panel.Items)
                {
                    if (item.Visible && item.Bounds.Contains(p))
                    {
                        return item;
                    }
                }
            }
            return null;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            RibbonItem hot = ItemAt(e.Location);
            if (hot != _hotItem)
            {
                _hotItem = hot;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _hotItem = null;
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            if (_orbVisible && OrbBounds.Contains(e.Location))
            {
                ShowOrbMenu();
                return;
            }
            foreach (RibbonTab tab in Tabs)
            {
                if (tab.Visible && tab.Bounds.Contains(e.Location))
                {
                    ActiveTab = tab;
                    return;
                }
            }
            RibbonItem item = ItemAt(e.Location);
            if (item != null && item.Enabled)
            {
                item.MouseClicked(e.Location);
            }
        }

        /// <summary>
        /// The orb menu here is a plain context menu strip listing the menu items, shown below the
        /// orb and disposed after it closes, instead of the library's own orb drop-down with its
        /// recent items pane.
        /// </summary>
        private void ShowOrbMenu()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (RibbonItem item in OrbDropDown.MenuItems)
            {
                RibbonItem target = item;
                ToolStripMenuItem mi = new ToolStripMenuItem(item.Text, item.SmallImage ?? item.Image);
                mi.Enabled = item.Enabled;
                mi.Click += (s, e) => target.PerformClick();
                menu.Items.Add(mi);
            }
            menu.Closed += (s, e) => BeginInvoke(new MethodInvoker(menu.Dispose));
            menu.Show(this, new Point(OrbBounds.Left, OrbBounds.Bottom));
        }
    }
}
