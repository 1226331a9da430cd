// Stand-in for the Magic docking library (Crownwood.Magic.*): docks contents to the sides of a
// form, below the form's outer control, shows and hides them and keeps their layout in an XML file.
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Crownwood.Magic.Common;

namespace Crownwood.Magic.Docking
{
    /// <summary>
    /// Docks contents in windows that are children of the given container, creating a content's
    /// window the first time it is shown and placing it after the outer control so that control
    /// keeps its place. It shows and hides those windows, raising ContentHidden when a shown one is
    /// hidden. It writes each content's state, sizes and visibility to an XML file and restores
    /// them by matching titles.
    /// </summary>
    public class DockingManager
    {
        private readonly ContainerControl _container;
        private Font _captionFont;

        public event ContentHandler ContentHidden;

        public DockingManager(ContainerControl container, VisualStyle style)
        {
            _container = container;
            Style = style;
            Contents = new ContentCollection();
        }

        public VisualStyle Style { get; private set; }

        public ContentCollection Contents { get; private set; }

        /// <summary>
        /// The form's control that stays outside (above) the docking windows.
        /// </summary>
        public Control OuterControl { get; set; }

        public Font CaptionFont
        {
            get { return _captionFont; }
            set
            {
                _captionFont = value;
                foreach (Content c in Contents)
                {
                    if (c.Window != null)
                    {
                        c.Window.CaptionFont = value;
                    }
                }
            }
        }

        /// <summary>
        /// Docks the content in its own window to the side the state names, and shows it.
        /// </summary>
        public void AddContentWithState(Content c, State state)
        {
            if (c.Window == null)
            {
                c.Window = new DockingWindow(c);
                if (_captionFont != null)
                {
                    c.Window.CaptionFont = _captionFont;
                }
                c.Window.CloseClicked += (s, e) => HideContent(c);
                _container.Controls.Add(c.Window.Splitter);
                _container.Controls.Add(c.Window);
                // Docking runs from the last child to the first: keep the outer control first,
                // then the window, then its splitter, then the rest of the form.
                if (OuterControl != null && _container.Controls.Contains(OuterControl))
                {
                    int outer = _container.Controls.GetChildIndex(OuterControl);
                    _container.Controls.SetChildIndex(c.Window, outer);
                    _container.Controls.SetChildIndex(c.Window.Splitter, _container.Controls.GetChildIndex(c.Window));
                }
            }
            c.Window.ApplyState(state, c.DisplaySize);
            c.Window.SetShown(true);
        }

        public void ShowContent(Content c)
        {
            if (c.Window == null)
            {
                AddContentWithState(c, State.DockRight);
                return;
            }
            c.Window.SetShown(true);
        }

        public void HideContent(Content c)
        {
            if (c.Window == null || !c.Window.Visible)
            {
                return;
            }
            c.Window.SetShown(false);
            if (ContentHidden != null)
            {
                ContentHidden(c, EventArgs.Empty);
            }
        }

        public void ShowAllContents()
        {
            foreach (Content c in Contents)
            {
                ShowContent(c);
            }
        }

        public void HideAllContents()
        {
            foreach (Content c in Contents)
            {
                HideContent(c);
            }
        }

        /// <summary>
        /// Writes the state, size and visibility of every content.
        /// </summary>
        public void SaveConfigToFile(string filename)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            using (XmlWriter w = XmlWriter.Create(filename, settings))
            {
                w.WriteStartElement("DockingConfig");
                foreach (Content c in Contents)
                {
                    if (c.Window != null)
                    {
                        Size size = (c.Window.Dock == DockStyle.Left || c.Window.Dock == DockStyle.Right)
                                  ? new Size(c.Window.Width, c.DisplaySize.Height)
                                  : new Size(c.DisplaySize.Width, c.Window.Height);
                        c.DisplaySize = size;
                    }
                    w.WriteStartElement("Content");
                    w.WriteAttributeString("Title", c.Title);
                    w.WriteAttributeString("State", (c.Window != null ? c.Window.State : State.DockRight).ToString());
                    w.WriteAttributeString("Visible", c.Visible.ToString());
                    w.WriteAttributeString("DisplayWidth", c.DisplaySize.Width.ToString(CultureInfo.InvariantCulture));
                    w.WriteAttributeString("DisplayHeight", c.DisplaySize.Height.ToString(CultureInfo.InvariantCulture));
                    w.WriteAttributeString("FloatingWidth", c.FloatingSize.Width.ToString(CultureInfo.InvariantCulture));
                    w.WriteAttributeString("FloatingHeight", c.FloatingSize.Height.ToString(CultureInfo.InvariantCulture));
                    w.WriteAttributeString("AutoHideWidth", c.AutoHideSize.Width.ToString(CultureInfo.InvariantCulture));
                    w.WriteAttributeString("AutoHideHeight", c.AutoHideSize.Height.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Restores what SaveConfigToFile wrote. Throws when the file is missing or invalid, or
        /// names no known content.
        /// </summary>
        public void LoadConfigFromFile(string filename)
        {
            XmlDocument doc = new XmlDocument();
            // Read through a stream so the file name is taken as it is, not as a URI.
            using (FileStream fs = File.OpenRead(filename))
            {
                doc.Load(fs);
            }
            int found = 0;
            foreach (Content c in Contents)
            {
                XmlElement e = null;
                foreach (XmlElement candidate in doc.DocumentElement.SelectNodes("Content"))
                {
                    if (candidate.GetAttribute("Title") == c.Title)
                    {
                        e = candidate;
                    }
                }
                if (e == null)
                {
                    continue;
                }
                c.DisplaySize = ReadSize(e, "Display");
                c.FloatingSize = ReadSize(e, "Floating");
                c.AutoHideSize = ReadSize(e, "AutoHide");
                AddContentWithState(c, (State)Enum.Parse(typeof(State), e.GetAttribute("State")));
                if (!bool.Parse(e.GetAttribute("Visible")))
                {
                    c.Window.SetShown(false);
                }
                found++;
            }
            if (found == 0)
            {
                throw new XmlException("No content in " + filename);
            }
        }

        private static Size ReadSize(XmlElement e, string prefix)
        {
            return new Size(int.Parse(e.GetAttribute(prefix + "Width"), CultureInfo.InvariantCulture),
                            int.Parse(e.GetAttribute(prefix + "Height"), CultureInfo.InvariantCulture));
        }
    }
}
