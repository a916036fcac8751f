// Stands in for Crownwood DotNetMagic's Crownwood.DotNetMagic.Controls.TabControl/TabPage: a WinForms tab strip
// that lays out its pages and switches between them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Crownwood.DotNetMagic.Common;

namespace Crownwood.DotNetMagic.Controls
{
    public enum VisualAppearance
    {
        MultiDocument,
        MultiForm,
        MultiBox,
        NoBorder,
    }

    public delegate void SelectTabHandler(TabControl sender, TabPage oldPage, TabPage newPage);

    /// <summary>A page of a <see cref="TabControl"/>; its caption is <see cref="Title"/>.</summary>
    [ToolboxItem(false)]
    public class TabPage : Panel
    {
        private string title = string.Empty;
        private int imageIndex = -1;

        public TabPage() { }

        public TabPage(string title)
        {
            this.title = title ?? string.Empty;
        }

        public TabPage(string title, Control control) : this(title)
        {
            if (control != null)
            {
                control.Dock = DockStyle.Fill;
                Controls.Add(control);
            }
        }

        public string Title
        {
            get { return title; }
            set { title = value ?? string.Empty; OwnerChanged(); }
        }

        public string ToolTip { get; set; }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; OwnerChanged(); } }
        public ImageList ImageList { get; set; }
        public Color SelectBackColor { get; set; }
        public Color SelectTextColor { get; set; }
        public Color SelectTextBackColor { get; set; }
        public Color InactiveBackColor { get; set; }
        public Color InactiveTextColor { get; set; }
        public Color InactiveTextBackColor { get; set; }
        public Color TextColor { get; set; }

        /// <summary>True when this page is the one its tab control shows; setting it to true selects it.</summary>
        public bool Selected
        {
            get { return Owner != null && Owner.SelectedTab == this; }
            set
            {
                if (value && Owner != null)
                    Owner.SelectedTab = this;
            }
        }

        internal TabControl Owner { get; set; }

        internal Rectangle HeaderBounds { get; set; }

        private void OwnerChanged()
        {
            if (Owner != null)
                Owner.LayoutHeaders();
        }
    }

    /// <summary>The pages of a <see cref="TabControl"/>, in display order.</summary>
    public class TabPageCollection : IList, IEnumerable<TabPage>
    {
        private readonly List<TabPage> pages = new List<TabPage>();
        private readonly TabControl owner;

        internal TabPageCollection(TabControl owner)
        {
            this.owner = owner;
        }

        public int Count { get { return pages.Count; } }

        public TabPage this[int index] { get { return pages[index]; } }

        public TabPage this[string title]
        {
            get { return pages.Find(p => p.Title == title); }
        }

        public TabPage Add(TabPage page)
        {
            Insert(pages.Count, page);
            return page;
        }

        public void AddRange(TabPage[] values)
        {
            foreach (TabPage page in values)
                Add(page);
        }

        public void Insert(int index, TabPage page)
        {
            if (page == null || pages.Contains(page))
                return;
            pages.Insert(index, page);
            owner.PageAdded(page);
        }

        public void Remove(TabPage page)
        {
            if (page == null || !pages.Contains(page))
                return;
            pages.Remove(page);
            owner.PageRemoved(page);
        }

        public void RemoveAt(int index)
        {
            Remove(pages[index]);
        }

        public void Clear()
        {
            foreach (TabPage page in pages.ToArray())
                Remove(page);
        }

        public bool Contains(TabPage page) { return pages.Contains(page); }

        public int IndexOf(TabPage page) { return pages.IndexOf(page); }

        // Enumerates a copy, so pages can be removed while the collection is walked.
        public IEnumerator<TabPage> GetEnumerator() { return ((IEnumerable<TabPage>)pages.ToArray()).GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        int IList.Add(object value) { Add((TabPage)value); return pages.Count - 1; }
        bool IList.Contains(object value) { return pages.Contains(value as TabPage); }
        int IList.IndexOf(object value) { return pages.IndexOf(value as TabPage); }
        void IList.Insert(int index, object value) { Insert(index, (TabPage)value); }
        void IList.Remove(object value) { Remove(value as TabPage); }
        object IList.this[int index] { get { return pages[index]; } set { throw new NotSupportedException(); } }
        bool IList.IsFixedSize { get { return false; } }
        bool IList.IsReadOnly { get { return false; } }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)pages).CopyTo(array, index); }
        bool ICollection.IsSynchronized { get { return false; } }
        object ICollection.SyncRoot { get { return this; } }
    }

    /// <summary>
    /// A tab strip across the top with the selected page filling the rest. Clicking a tab selects it;
    /// the close button (when <see cref="ShowClose"/>) raises <see cref="ClosePressed"/>.
    /// </summary>
    public class TabControl : Panel
    {
        private const int HeaderPadding = 8;
        private readonly TabPageCollection tabPages;
        private readonly ToolTip toolTip = new ToolTip();
        private TabPage selectedTab;
        private Rectangle closeBounds;
        private int headerHeight = 24;

        public TabControl()
        {
            tabPages = new TabPageCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Appearance = VisualAppearance.MultiDocument;
            Style = VisualStyle.IDE2005;
        }

        public event SelectTabHandler SelectionChanged;
        public event EventHandler ClosePressed;

        public TabPageCollection TabPages { get { return tabPages; } }

        /// <summary>
        /// Appearance and Style are stored only; OnPaint draws the same flat rectangles for every
        /// value, whereas DotNetMagic draws its tabs and borders in the chosen appearance and
        /// style.
        /// </summary>
        public VisualAppearance Appearance { get; set; }
        public VisualStyle Style { get; set; }
        public bool ShowClose { get { return showClose; } set { showClose = value; LayoutHeaders(); } }
        private bool showClose;
        /// <summary>
        /// ShowDropSelect and the two IDE2005 border flags are stored only: no drop-down list of
        /// pages and no extra border is ever drawn, unlike DotNetMagic, which draws them when these
        /// are set.
        /// </summary>
        public bool ShowDropSelect { get; set; }
        public bool IDE2005HeaderBorder { get; set; }
        public bool IDE2005PixelBorder { get; set; }
        public bool TextTips { get; set; }
        /// <summary>Text color of the tab headers whose page sets none.</summary>
        public Color TextColor { get { return textColor; } set { textColor = value; Invalidate(); } }
        private Color textColor = Color.Empty;
        /// <summary>
        /// OfficeDockSides, AllowDragReorder and Multiline are stored only; tabs cannot be dragged
        /// to a new order and LayoutHeaders always puts them on one row, running past the right
        /// edge when they don't fit, while DotNetMagic reorders tabs by dragging and wraps them
        /// onto more rows when these are set.
        /// </summary>
        public bool OfficeDockSides { get; set; }
        public bool AllowDragReorder { get; set; }
        public bool Multiline { get; set; }
        public ImageList ImageList { get; set; }

        public TabPage SelectedTab
        {
            get { return selectedTab; }
            set
            {
                if (value == selectedTab || (value != null && !tabPages.Contains(value)))
                    return;
                TabPage oldPage = selectedTab;
                selectedTab = value;
                foreach (TabPage page in tabPages)
                    page.Visible = page == selectedTab;
                if (selectedTab != null)
                    selectedTab.BringToFront();
                Invalidate();
                OnSelectionChanged(oldPage, selectedTab);
            }
        }

        public int SelectedIndex
        {
            get { return selectedTab == null ? -1 : tabPages.IndexOf(selectedTab); }
            set { SelectedTab = value >= 0 && value < tabPages.Count ? tabPages[value] : null; }
        }

        protected virtual void OnSelectionChanged(TabPage oldPage, TabPage newPage)
        {
            SelectionChanged?.Invoke(this, oldPage, newPage);
        }

        public void RemoveTabPage(TabPage page)
        {
            tabPages.Remove(page);
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = ClientRectangle;
                r.Y += headerHeight;
                r.Height = Math.Max(0, r.Height - headerHeight);
                r.Inflate(-1, -1);
                return r;
            }
        }

        internal void PageAdded(TabPage page)
        {
            page.Owner = this;
            page.Dock = DockStyle.Fill;
            page.Visible = false;
            if (!Controls.Contains(page))
                Controls.Add(page);
            if (selectedTab == null)
                SelectedTab = page;
            LayoutHeaders();
        }

        internal void PageRemoved(TabPage page)
        {
            page.Owner = null;
            if (Controls.Contains(page))
                Controls.Remove(page);
            if (selectedTab == page)
            {
                selectedTab = null;
                SelectedIndex = tabPages.Count > 0 ? 0 : -1;
            }
            LayoutHeaders();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Pages put into Controls directly (as designers do) join the page list.
            TabPage page = e.Control as TabPage;
            if (page != null && !tabPages.Contains(page))
                tabPages.Add(page);
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            TabPage page = e.Control as TabPage;
            if (page != null && tabPages.Contains(page))
                tabPages.Remove(page);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            LayoutHeaders();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            LayoutHeaders();
        }

        internal void LayoutHeaders()
        {
            headerHeight = Font.Height + 10;
            int x = 2;
            foreach (TabPage page in tabPages)
            {
                int width = TextRenderer.MeasureText(page.Title, Font).Width + 2 * HeaderPadding;
                if (ImageList != null && page.ImageIndex >= 0 && page.ImageIndex < ImageList.Images.Count)
                    width += ImageList.ImageSize.Width + 2;
                page.HeaderBounds = new Rectangle(x, 2, width, headerHeight - 2);
                x += width;
            }
            closeBounds = showClose ? new Rectangle(Width - headerHeight, 2, headerHeight - 4, headerHeight - 4) : Rectangle.Empty;
            PerformLayout();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            using (Pen border = new Pen(SystemColors.ControlDark))
            {
                g.DrawRectangle(border, 0, headerHeight, Width - 1, Height - headerHeight - 1);
                foreach (TabPage page in tabPages)
                {
                    Rectangle r = page.HeaderBounds;
                    bool selected = page == selectedTab;
                    Color back = selected ? (page.SelectBackColor.IsEmpty ? SystemColors.Window : page.SelectBackColor)
                                          : (page.InactiveBackColor.IsEmpty ? SystemColors.Control : page.InactiveBackColor);
                    Color fore = selected ? (page.SelectTextColor.IsEmpty ? (textColor.IsEmpty ? SystemColors.ControlText : textColor) : page.SelectTextColor)
                                          : (page.InactiveTextColor.IsEmpty ? SystemColors.GrayText : page.InactiveTextColor);
                    using (Brush b = new SolidBrush(back))
                        g.FillRectangle(b, r);
                    g.DrawRectangle(border, r);
                    Rectangle text = r;
                    if (ImageList != null && page.ImageIndex >= 0 && page.ImageIndex < ImageList.Images.Count)
                    {
                        g.DrawImage(ImageList.Images[page.ImageIndex], r.X + 2, r.Y + (r.Height - ImageList.ImageSize.Height) / 2);
                        text.X += ImageList.ImageSize.Width + 2;
                        text.Width -= ImageList.ImageSize.Width + 2;
                    }
                    TextRenderer.DrawText(g, page.Title, Font, text, fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                }
                if (!closeBounds.IsEmpty)
                {
                    g.DrawLine(border, closeBounds.Left + 4, closeBounds.Top + 4, closeBounds.Right - 4, closeBounds.Bottom - 4);
                    g.DrawLine(border, closeBounds.Left + 4, closeBounds.Bottom - 4, closeBounds.Right - 4, closeBounds.Top + 4);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!closeBounds.IsEmpty && closeBounds.Contains(e.Location))
            {
                ClosePressed?.Invoke(this, EventArgs.Empty);
                return;
            }
            foreach (TabPage page in tabPages)
            {
                if (page.HeaderBounds.Contains(e.Location))
                {
                    SelectedTab = page;
                    break;
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!TextTips)
                return;
            foreach (TabPage page in tabPages)
            {
                if (page.HeaderBounds.Contains(e.Location))
                {
                    string tip = page.ToolTip ?? page.Title;
                    if (toolTip.GetToolTip(this) != tip)
                        toolTip.SetToolTip(this, tip);
                    return;
                }
            }
            toolTip.SetToolTip(this, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Extends a container's controls with Office-style drawing; here it draws nothing extra.</summary>
    public class OfficeExtender : Component
    {
        public OfficeExtender() { }

        public OfficeExtender(IContainer container)
        {
            container?.Add(this);
        }
    }
}
