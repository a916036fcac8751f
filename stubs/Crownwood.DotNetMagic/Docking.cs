// Stands in for Crownwood DotNetMagic's Crownwood.DotNetMagic.Docking namespace: a docking manager that hosts
// each content control in a plain panel docked to one side of the container (no floating windows, no drag-docking).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Crownwood.DotNetMagic.Common;

namespace Crownwood.DotNetMagic.Docking
{
    public enum State
    {
        Floating,
        DockTop,
        DockBottom,
        DockLeft,
        DockRight,
    }

    public delegate void ContentHandler(Content c, EventArgs cea);

    public class ContentEventArgs : EventArgs
    {
        public ContentEventArgs(Content content)
        {
            Content = content;
        }

        public Content Content { get; }
    }

    /// <summary>A control with a title that the docking manager shows in a docked panel.</summary>
    public class Content
    {
        private bool visible;

        internal Content(DockingManager manager, Control control, string title)
        {
            DockingManager = manager;
            Control = control;
            Title = title;
            ImageIndex = -1;
            DisplaySize = new Size(250, 200);
        }

        public DockingManager DockingManager { get; }
        public Control Control { get; set; }
        public string Title { get; set; }
        public ImageList ImageList { get; set; }
        public int ImageIndex { get; set; }
        public Size DisplaySize { get; set; }
        internal WindowContent ParentWindowContent { get; set; }
        public bool IsAutoHidden { get; internal set; }
        public bool IsDocked { get { return ParentWindowContent != null && ParentWindowContent.State != State.Floating; } }

        public bool Visible
        {
            get { return visible; }
            internal set { visible = value; }
        }

        /// <summary>Writes the title, state, size and visibility; <see cref="LoadContentFromXml"/> reads them back.</summary>
        public void SaveContentToXml(XmlTextWriter xmlOut)
        {
            xmlOut.WriteStartElement("Content");
            xmlOut.WriteAttributeString("Name", Title ?? string.Empty);
            xmlOut.WriteAttributeString("Visible", visible.ToString());
            xmlOut.WriteAttributeString("AutoHidden", IsAutoHidden.ToString());
            xmlOut.WriteAttributeString("State", (ParentWindowContent != null ? ParentWindowContent.State : State.DockRight).ToString());
            xmlOut.WriteAttributeString("DisplaySize", DisplaySize.Width + "," + DisplaySize.Height);
            xmlOut.WriteEndElement();
        }

        /// <summary>Reads what <see cref="SaveContentToXml"/> wrote; returns whether the content should be shown.</summary>
        public bool LoadContentFromXml(XmlTextReader xmlIn)
        {
            if (xmlIn.NodeType != XmlNodeType.Element || xmlIn.Name != "Content")
                throw new ArgumentException("Content element expected, found " + xmlIn.Name);
            string size = xmlIn.GetAttribute("DisplaySize");
            if (!string.IsNullOrEmpty(size))
            {
                string[] parts = size.Split(',');
                DisplaySize = new Size(int.Parse(parts[0]), int.Parse(parts[1]));
            }
            string state = xmlIn.GetAttribute("State");
            if (!string.IsNullOrEmpty(state) && ParentWindowContent != null)
                ParentWindowContent.State = (State)Enum.Parse(typeof(State), state);
            bool autoHidden;
            if (bool.TryParse(xmlIn.GetAttribute("AutoHidden"), out autoHidden) && autoHidden != IsAutoHidden)
                DockingManager.ToggleContentAutoHide(this);
            bool shown;
            return bool.TryParse(xmlIn.GetAttribute("Visible"), out shown) && shown;
        }

        public override string ToString()
        {
            return Title;
        }
    }

    /// <summary>The contents a docking manager knows, in the order they were added.</summary>
    public class ManagerContentCollection : IEnumerable<Content>
    {
        private readonly List<Content> contents = new List<Content>();
        private readonly DockingManager manager;

        internal ManagerContentCollection(DockingManager manager)
        {
            this.manager = manager;
        }

        public int Count { get { return contents.Count; } }

        public Content this[int index] { get { return contents[index]; } }

        public Content this[string title] { get { return contents.Find(c => c.Title == title); } }

        public Content Add(Control control, string title)
        {
            return Add(new Content(manager, control, title));
        }

        public Content Add(Content content)
        {
            if (!contents.Contains(content))
                contents.Add(content);
            return content;
        }

        public void Remove(Content content)
        {
            if (content == null || !contents.Remove(content))
                return;
            manager.Detach(content);
        }

        public bool Contains(Content content)
        {
            return contents.Contains(content);
        }

        public IEnumerator<Content> GetEnumerator() { return contents.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return contents.GetEnumerator(); }
    }

    /// <summary>
    /// A panel docked to one side of the manager's container, with a caption and the visible contents as tabs
    /// (one content fills it). In auto-hide only the caption strip stays, and clicking it opens the panel.
    /// </summary>
    public class WindowContent : Panel
    {
        private readonly DockingManager manager;
        private readonly List<Content> contents = new List<Content>();
        private readonly Label caption = new Label();
        private State state;
        private bool opened;

        internal WindowContent(DockingManager manager, State state)
        {
            this.manager = manager;
            caption.Dock = DockStyle.Top;
            caption.Height = 20;
            caption.TextAlign = ContentAlignment.MiddleLeft;
            caption.BackColor = SystemColors.ActiveCaption;
            caption.ForeColor = SystemColors.ActiveCaptionText;
            caption.Click += (s, e) => CaptionClicked();
            Controls.Add(caption);
            BorderStyle = BorderStyle.FixedSingle;
            State = state;
        }

        public State State
        {
            get { return state; }
            set
            {
                state = value;
                switch (state)
                {
                    case State.DockLeft: Dock = DockStyle.Left; break;
                    case State.DockRight: Dock = DockStyle.Right; break;
                    case State.DockTop: Dock = DockStyle.Top; break;
                    case State.DockBottom: Dock = DockStyle.Bottom; break;
                    // State.Floating falls through to here, so a floating content is docked on the
                    // right side of the container; DotNetMagic shows floating contents in a
                    // separate window of their own.
                    default: Dock = DockStyle.Right; break;
                }
                SizeToContents();
            }
        }

        public IList<Content> Contents { get { return contents.AsReadOnly(); } }

        internal void AddContent(Content content)
        {
            if (contents.Contains(content))
                return;
            contents.Add(content);
            content.ParentWindowContent = this;
            if (content.Control != null)
            {
                content.Control.Dock = DockStyle.Fill;
                Controls.Add(content.Control);
                content.Control.BringToFront();
            }
            Refresh();
        }

        internal void RemoveContent(Content content)
        {
            if (!contents.Remove(content))
                return;
            content.ParentWindowContent = null;
            if (content.Control != null && Controls.Contains(content.Control))
                Controls.Remove(content.Control);
            Refresh();
        }

        /// <summary>Shows the visible contents (the last shown on top) and sizes the panel.</summary>
        public override void Refresh()
        {
            Content top = null;
            foreach (Content c in contents)
            {
                bool show = c.Visible && !(c.IsAutoHidden && !opened);
                if (c.Control != null)
                    c.Control.Visible = show;
                if (c.Visible)
                    top = c;
            }
            caption.Text = top != null ? top.Title : string.Empty;
            caption.Font = manager.CaptionFont ?? caption.Font;
            Visible = top != null;
            SizeToContents();
            base.Refresh();
        }

        private void SizeToContents()
        {
            Content first = contents.Find(c => c.Visible) ?? (contents.Count > 0 ? contents[0] : null);
            Size size = first != null ? first.DisplaySize : new Size(250, 200);
            bool collapsed = first != null && first.IsAutoHidden && !opened;
            if (Dock == DockStyle.Left || Dock == DockStyle.Right)
                Width = collapsed ? caption.Height + 4 : size.Width;
            else
                Height = collapsed ? caption.Height + 4 : size.Height;
        }

        private void CaptionClicked()
        {
            Content first = contents.Find(c => c.Visible);
            if (first == null || !first.IsAutoHidden)
                return;
            if (!opened)
                manager.OnContentAutoHideOpening(first);
            opened = !opened;
            Refresh();
        }
    }

    /// <summary>Hosts content controls in panels docked inside <see cref="Container"/> around the inner control.</summary>
    public class DockingManager : IDisposable
    {
        private readonly List<WindowContent> windows = new List<WindowContent>();
        private Font captionFont;

        public DockingManager(ContainerControl container, VisualStyle vs) : this((Control)container, vs) { }

        public DockingManager(Control container, VisualStyle vs)
        {
            Container = container;
            Style = vs;
            Contents = new ManagerContentCollection(this);
        }

        public event ContentHandler ContentAutoHideOpening;

        public Control Container { get; }
        /// <summary>
        /// Style is stored but never read, so every visual style gets the same plain panel and
        /// label caption, while DotNetMagic paints its docking windows in the chosen style;
        /// TabControlFont is likewise never read here.
        /// </summary>
        public VisualStyle Style { get; set; }
        public ManagerContentCollection Contents { get; set; }
        public Control InnerControl { get; set; }
        public Font TabControlFont { get; set; }

        public Font CaptionFont
        {
            get { return captionFont; }
            set { captionFont = value; }
        }

        /// <summary>Puts the content into a new panel docked on the side named by the state.</summary>
        public WindowContent AddContentWithState(Content c, State newState)
        {
            Contents.Add(c);
            if (c.ParentWindowContent != null)
                c.ParentWindowContent.RemoveContent(c);
            WindowContent wc = new WindowContent(this, newState);
            windows.Add(wc);
            c.Visible = true;
            wc.AddContent(c);
            Container.Controls.Add(wc);
            // Panels added later dock outside the earlier ones; the inner control keeps the remaining space.
            wc.SendToBack();
            return wc;
        }

        /// <summary>Puts the content into an existing panel, beside the contents already there.</summary>
        public WindowContent AddContentToWindowContent(Content c, WindowContent wc)
        {
            Contents.Add(c);
            if (c.ParentWindowContent != null && c.ParentWindowContent != wc)
                c.ParentWindowContent.RemoveContent(c);
            c.Visible = true;
            wc.AddContent(c);
            return wc;
        }

        /// <summary>Shows the content, docking it on the right when it has no panel yet. Returns false if it was already shown.</summary>
        public bool ShowContent(Content c)
        {
            if (c == null)
                return false;
            bool wasVisible = c.Visible && c.ParentWindowContent != null;
            if (c.ParentWindowContent == null)
                AddContentWithState(c, State.DockRight);
            c.Visible = true;
            c.ParentWindowContent.Refresh();
            return !wasVisible;
        }

        public void HideContent(Content c)
        {
            if (c == null || !c.Visible)
                return;
            c.Visible = false;
            c.ParentWindowContent?.Refresh();
        }

        /// <summary>Switches a docked content between pinned and auto-hidden (collapsed to its caption strip).</summary>
        public bool ToggleContentAutoHide(Content content)
        {
            if (content == null || content.ParentWindowContent == null)
                return false;
            content.IsAutoHidden = !content.IsAutoHidden;
            content.ParentWindowContent.Refresh();
            return true;
        }

        internal void OnContentAutoHideOpening(Content c)
        {
            ContentAutoHideOpening?.Invoke(c, EventArgs.Empty);
        }

        internal void Detach(Content c)
        {
            WindowContent wc = c.ParentWindowContent;
            if (wc == null)
                return;
            wc.RemoveContent(c);
            if (wc.Contents.Count == 0)
            {
                windows.Remove(wc);
                wc.Parent?.Controls.Remove(wc);
                wc.Dispose();
            }
        }

        public void Dispose()
        {
            foreach (WindowContent wc in windows.ToArray())
            {
                wc.Parent?.Controls.Remove(wc);
                wc.Dispose();
            }
            windows.Clear();
        }
    }
}
