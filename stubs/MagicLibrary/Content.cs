// Stand-in for the Magic docking library (Crownwood.Magic.*): a control shown in a docking window.
using System.Drawing;
using System.Windows.Forms;

namespace Crownwood.Magic.Docking
{
    public enum State
    {
        Floating,
        DockTop,
        DockBottom,
        DockLeft,
        DockRight
    }

    public delegate void ContentHandler(Content c, System.EventArgs cea);

    /// <summary>
    /// A control with a title, shown in its own docking window.
    /// </summary>
    public class Content
    {
        internal DockingWindow Window;

        internal Content(Control control, string title)
        {
            Control = control;
            Title = title;
            DisplaySize = new Size(200, 200);
            FloatingSize = new Size(200, 200);
            AutoHideSize = new Size(200, 200);
        }

        public Control Control { get; private set; }
        public string Title { get; set; }
        public Size DisplaySize { get; set; }
        public Size FloatingSize { get; set; }
        public Size AutoHideSize { get; set; }

        public bool Visible
        {
            get { return Window != null && Window.Visible; }
        }
    }

    /// <summary>
    /// The contents a docking manager knows.
    /// </summary>
    public class ContentCollection : System.Collections.Generic.List<Content>
    {
        public Content Add(Control control, string title)
        {
            Content c = new Content(control, title);
            base.Add(c);
            return c;
        }
    }
}
