// Stand-in for the Office-style ribbon control library (System.Windows.Forms.Ribbon*):
// the items a ribbon panel shows (buttons, labels, check boxes, orb menu items).
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms
{
    /// <summary>
    /// A list of ribbon parts; a change repaints the ribbon that shows it.
    /// </summary>
    public class RibbonCollection<T> : List<T>
    {
        internal Ribbon Owner;

        public new void Add(T item)
        {
            base.Add(item);
            Ribbon.Refresh(Owner);
        }
    }

    /// <summary>
    /// Base of everything drawn inside a ribbon panel.
    /// </summary>
    public abstract class RibbonItem : Component
    {
        public enum RibbonItemTextAlignment
        {
            Left,
            Center,
            Right
        }

        private string _text = "";
        private Image _image;
        private Image _smallImage;
        private bool _enabled = true;
        private bool _visible = true;

        internal Ribbon Owner;
        internal Rectangle Bounds;

        public event EventHandler Click;

        public string Text
        {
            get { return _text; }
            set { _text = value ?? ""; Ribbon.Refresh(Owner); }
        }

        public Image Image
        {
            get { return _image; }
            set { _image = value; Ribbon.Refresh(Owner); }
        }

        public Image SmallImage
        {
            get { return _smallImage; }
            set { _smallImage = value; Ribbon.Refresh(Owner); }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; Ribbon.Refresh(Owner); }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; Ribbon.Refresh(Owner); }
        }

        public string Value { get; set; }
        public RibbonItemTextAlignment TextAlignment { get; set; }
        public Size MinimumSize { get; set; }
        public Size MaximumSize { get; set; }
        /// <summary>
        /// The size modes are only stored in this stub, and width comes from text, image and
        /// MinimumSize/MaximumSize alone. The library switches an item between its large, medium
        /// and compact forms by these modes.
        /// </summary>
        public RibbonElementSizeMode MaxSizeMode { get; set; }
        public RibbonElementSizeMode MinSizeMode { get; set; }

        /// <summary>
        /// Raises Click when the item is enabled.
        /// </summary>
        public void PerformClick()
        {
            if (_enabled)
            {
                OnClick(EventArgs.Empty);
            }
        }

        protected virtual void OnClick(EventArgs e)
        {
            if (Click != null)
            {
                Click(this, e);
            }
        }

        internal virtual int MeasureWidth(Graphics g, Font font, int height)
        {
            int w = (int)g.MeasureString(_text, font).Width + 8;
            Image img = DrawnImage;
            if (img != null)
            {
                w = Math.Max(w, Math.Min(img.Width, 32) + 8);
            }
            if (MinimumSize.Width > 0) w = Math.Max(w, MinimumSize.Width);
            if (MaximumSize.Width > 0) w = Math.Min(w, MaximumSize.Width);
            return w;
        }

        internal Image DrawnImage
        {
            get { return _image ?? _smallImage; }
        }

        internal virtual void Draw(Graphics g, Font font, bool hot)
        {
            Color fore = _enabled ? SystemColors.ControlText : SystemColors.GrayText;
            if (hot && _enabled)
            {
                using (Brush b = new SolidBrush(Color.FromArgb(255, 232, 166)))
                {
                    g.FillRectangle(b, Bounds);
                }
                g.DrawRectangle(Pens.Goldenrod, Bounds.X, Bounds.Y, Bounds.Width - 1, Bounds.Height - 1);
            }
            else if (string.IsNullOrEmpty(_text))
            {
                // An image-only button: outline it, so that it shows where its image is blank.
                g.DrawRectangle(Pens.LightSteelBlue, Bounds.X, Bounds.Y, Bounds.Width - 1, Bounds.Height - 1);
            }
            int textTop = Bounds.Y + 4;
            Image img = DrawnImage;
            if (img != null)
            {
                int s = Math.Min(32, Math.Min(img.Width, img.Height));
                Rectangle r = new Rectangle(Bounds.X + (Bounds.Width - s) / 2, Bounds.Y + 4, s, s);
                if (_enabled)
                {
                    g.DrawImage(img, r);
                }
                else
                {
                    ControlPaint.DrawImageDisabled(g, img, r.X, r.Y, Color.Transparent);
                }
                textTop = r.Bottom + 2;
            }
            StringFormat sf = new StringFormat();
            sf.Alignment = TextAlignment == RibbonItemTextAlignment.Left ? StringAlignment.Near
                         : TextAlignment == RibbonItemTextAlignment.Right ? StringAlignment.Far : StringAlignment.Center;
            sf.LineAlignment = img == null ? StringAlignment.Center : StringAlignment.Near;
            Rectangle tr = img == null ? Bounds : new Rectangle(Bounds.X, textTop, Bounds.Width, Bounds.Bottom - textTop);
            using (Brush b = new SolidBrush(fore))
            {
                g.DrawString(_text, font, b, tr, sf);
            }
        }

        /// <summary>
        /// Handles a mouse click at a point inside Bounds.
        /// </summary>
        internal virtual void MouseClicked(Point p)
        {
            PerformClick();
        }
    }

    /// <summary>
    /// A button; with DropDownItems it shows an arrow that opens them as a menu.
    /// </summary>
    public class RibbonButton : RibbonItem
    {
        private const int ARROW_HEIGHT = 12;

        public RibbonButton()
        {
            DropDownItems = new RibbonCollection<RibbonItem>();
        }

        public RibbonCollection<RibbonItem> DropDownItems { get; private set; }

        /// <summary>
        /// This stub only stores DropDownArrowDirection and always draws the arrow pointing down,
        /// while the library draws it in the given direction.
        /// </summary>
        public RibbonArrowDirection DropDownArrowDirection { get; set; }

        private bool _checked;

        /// <summary>
        /// A checked button is drawn highlighted, as under the mouse.
        /// </summary>
        public bool Checked
        {
            get { return _checked; }
            set { _checked = value; Ribbon.Refresh(Owner); }
        }

        internal override void Draw(Graphics g, Font font, bool hot)
        {
            base.Draw(g, font, hot || _checked);
            if (DropDownItems.Count > 0)
            {
                int cx = Bounds.X + Bounds.Width / 2;
                int y = Bounds.Bottom - ARROW_HEIGHT + 4;
                Point[] arrow = { new Point(cx - 4, y), new Point(cx + 4, y), new Point(cx, y + 4) };
                g.FillPolygon(Enabled ? Brushes.Black : Brushes.Gray, arrow);
            }
        }

        internal override void MouseClicked(Point p)
        {
            if (DropDownItems.Count > 0 && p.Y >= Bounds.Bottom - ARROW_HEIGHT)
            {
                ShowDropDown(new Point(Bounds.X, Bounds.Bottom));
                return;
            }
            base.MouseClicked(p);
        }

        /// <summary>
        /// Opens the drop-down items as a menu below the button.
        /// </summary>
        public void ShowDropDown(Point location)
        {
            if (!Enabled || Owner == null)
            {
                return;
            }
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (RibbonItem item in DropDownItems)
            {
                RibbonItem target = item;
                ToolStripMenuItem mi = new ToolStripMenuItem(item.Text, item.SmallImage ?? item.Image);
                mi.Enabled = item.Enabled;
                mi.Click += (s, e) => target.PerformClick();
                menu.Items.Add(mi);
            }
            menu.Closed += (s, e) => Owner.BeginInvoke(new MethodInvoker(menu.Dispose));
            menu.Show(Owner, location);
        }
    }

    /// <summary>
    /// An item of the orb menu.
    /// </summary>
    public class RibbonOrbMenuItem : RibbonButton
    {
    }

    /// <summary>
    /// A text (and image) that does nothing when clicked.
    /// </summary>
    public class RibbonLabel : RibbonItem
    {
        internal override void MouseClicked(Point p)
        {
        }

        internal override void Draw(Graphics g, Font font, bool hot)
        {
            base.Draw(g, font, false);
        }
    }

    /// <summary>
    /// A check box; a click toggles Checked and raises CheckBoxCheckChanged.
    /// </summary>
    public class RibbonCheckBox : RibbonItem
    {
        private bool _checked;

        public event EventHandler CheckBoxCheckChanged;

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value)
                {
                    return;
                }
                _checked = value;
                Ribbon.Refresh(Owner);
                if (CheckBoxCheckChanged != null)
                {
                    CheckBoxCheckChanged(this, EventArgs.Empty);
                }
            }
        }

        internal override int MeasureWidth(Graphics g, Font font, int height)
        {
            return (int)g.MeasureString(Text, font).Width + 24;
        }

        internal override void MouseClicked(Point p)
        {
            if (Enabled)
            {
                Checked = !Checked;
                OnClick(EventArgs.Empty);
            }
        }

        internal override void Draw(Graphics g, Font font, bool hot)
        {
            int y = Bounds.Y + (Bounds.Height - 13) / 2;
            ControlPaint.DrawCheckBox(g, Bounds.X + 4, y, 13, 13,
                (_checked ? ButtonState.Checked : ButtonState.Normal) | (Enabled ? ButtonState.Normal : ButtonState.Inactive));
            using (Brush b = new SolidBrush(Enabled ? SystemColors.ControlText : SystemColors.GrayText))
            {
                StringFormat sf = new StringFormat();
                sf.LineAlignment = StringAlignment.Center;
                g.DrawString(Text, font, b, new Rectangle(Bounds.X + 20, Bounds.Y, Bounds.Width - 20, Bounds.Height), sf);
            }
        }
    }
}
