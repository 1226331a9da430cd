// Stand-in for the Magic docking library (Crownwood.Magic.*): the window a content is docked in,
// a caption bar with the title and a close button above the content, plus a splitter to size it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Crownwood.Magic.Docking
{
    internal class DockingWindow : Panel
    {
        private readonly Label _caption;
        private readonly Button _close;
        internal readonly Splitter Splitter;
        internal State State;

        internal event EventHandler CloseClicked;

        internal DockingWindow(Content content)
        {
            _caption = new Label();
            _caption.Dock = DockStyle.Top;
            _caption.Height = 20;
            _caption.BackColor = SystemColors.ActiveCaption;
            _caption.ForeColor = SystemColors.ActiveCaptionText;
            _caption.TextAlign = ContentAlignment.MiddleLeft;
            _caption.Text = content.Title;

            _close = new Button();
            _close.Text = "x";
            _close.FlatStyle = FlatStyle.Flat;
            _close.Dock = DockStyle.Right;
            _close.Width = 20;
            _close.Click += (s, e) => { if (CloseClicked != null) CloseClicked(this, EventArgs.Empty); };
            _caption.Controls.Add(_close);

            content.Control.Dock = DockStyle.Fill;
            Controls.Add(content.Control);
            Controls.Add(_caption);

            Splitter = new Splitter();
            Splitter.Width = 4;
            Splitter.Height = 4;
        }

        internal Font CaptionFont
        {
            set { _caption.Font = value; }
        }

        /// <summary>
        /// Docks this window and its splitter to the side the state names.
        /// </summary>
        internal void ApplyState(State state, Size size)
        {
            State = state;
            DockStyle dock;
            switch (state)
            {
                case State.DockLeft: dock = DockStyle.Left; break;
                case State.DockTop: dock = DockStyle.Top; break;
                case State.DockBottom: dock = DockStyle.Bottom; break;
                default: dock = DockStyle.Right; break;
            }
            Dock = dock;
            Splitter.Dock = dock;
            if (dock == DockStyle.Left || dock == DockStyle.Right)
            {
                Width = size.Width;
            }
            else
            {
                Height = size.Height;
            }
        }

        internal void SetShown(bool shown)
        {
            Visible = shown;
            Splitter.Visible = shown;
        }
    }
}
