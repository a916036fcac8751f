/*
 * Wraps a third-party tab control with fixed default styling, disposes its pages along with
 * itself, and saves the order of its pages as a small XML string. SaveConfiguration writes one
 * empty element per page under a TabControl root. LoadConfiguration reads that string back and
 * moves the pages into the saved order, matching each page by its name with spaces and slashes
 * turned into underscores. Selection changes are also raised as a plain SelectedIndexChanged
 * event, and resizing is ignored once a containing PrmForm reports itself closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;

using cyviRix.Prm.Client.UtilityLibrary;

using Crownwood.DotNetMagic.Common;
using Crownwood.DotNetMagic.Controls;
using System.Xml;

using TabControl = Crownwood.DotNetMagic.Controls.TabControl;
using TabPage = Crownwood.DotNetMagic.Controls.TabPage;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Summary description for PrmTabControl.
    /// </summary>
    [ToolboxBitmap(typeof(System.Windows.Forms.TabControl))]
    public class PrmTabControl : TabControl, ISupportInitialize
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public PrmTabControl()
        {
            this.components = new System.ComponentModel.Container();

            this.Appearance = VisualAppearance.MultiDocument;
            this.ShowClose = false;
            this.IDE2005HeaderBorder = true;
            this.ShowDropSelect = false;
            this.TextTips = true;
            this.OfficeDockSides = false;
            // Drag reordering stays off until LoadConfiguration is called, which turns it on even
            // when there is nothing to load.
            this.AllowDragReorder = false;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Style = VisualStyle.IDE2005;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                // Walks backwards so removing a page does not shift the indices still to be
                // visited, and each page is detached before it is disposed.
                for (int i = TabPages.Count - 1; i >= 0; i--)
                {
                    Object obj = TabPages[i];
                    if (obj is PrmTabPage)
                    {
                        RemoveTabPage(obj as PrmTabPage);
                        (obj as PrmTabPage).Dispose();
                    }
                    else
                    {
                        RemoveTabPage(obj as TabPage);
                        (obj as TabPage).Dispose();
                    }
                }

                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region ISupportInitialize Members

        public void BeginInit()
        {

        }

        public void EndInit()
        {
            // Takes the parent's font when initialization ends, so the tabs match the surrounding
            // form if a parent is already set.
            if (Parent != null)
                this.Font = Parent.Font;
        }

        #endregion

        public event EventHandler SelectedIndexChanged;
        protected override void OnSelectionChanged(TabPage oldPage, TabPage newPage)
        {
            // Raised before the base handler runs and carries empty arguments, so handlers read
            // the new selection from the control itself.
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(this, EventArgs.Empty);

            base.OnSelectionChanged(oldPage, newPage);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            PrmForm parentForm = this.FindForm() as PrmForm;

            if (parentForm != null)
            {
                // Skips base resize handling for a form that reports itself closed, while controls
                // outside a PrmForm always get it.
                if (!parentForm.IsClosed)
                    base.OnSizeChanged(e);
            }
            else
                base.OnSizeChanged(e);
        }

        public void SelectTab(PrmTabPage tabPage)
        {
            SelectedTab = tabPage;
        }

        public void LoadConfiguration(string configuration)
        {
            this.AllowDragReorder = true;

            if (Uty.IsStringEmpty(configuration))
                return;

            XmlDocument xd = new XmlDocument();
            xd.LoadXml(configuration);

            XmlElement xe = xd.FirstChild as XmlElement;
            if ((xe == null) || (xe.Name != "TabControl"))
                throw new ApplicationException("The root element of the configuration must be TabControl, it was " + (xe != null ? xe.Name : "NULL" ));

            this.SuspendLayout();            

            for (int i = 0; i < xe.ChildNodes.Count; i++)
            {
                XmlElement childElem = xe.ChildNodes[i] as XmlElement;
                string name = childElem.Name;

                // Saved names beyond the number of existing pages are ignored.
                if (TabPages.Count <= i)
                    break;                

                // Example: with pages A, B, C and saved order C, A, position 0 holds A, so the
                // first page named C moves there, giving C, A, B. Position 1 then already matches.
                // Pages missing from the saved list end up after the listed ones, and saved names
                // with no page are skipped.
                if (TabPages[i].Name.Replace(' ', '_').Replace('/', '_') != name)
                {
                    TabPage tabPage = null;
                    foreach (TabPage page in TabPages)
                        if (tabPage == null && page.Name.Replace(' ', '_').Replace('/', '_') == name)
                            tabPage = page;
                    if (tabPage != null)
                    {
                        TabPages.Remove(tabPage);
                        TabPages.Insert(i, tabPage);
                    }
                }
            }

            this.SelectedIndex = 0;

            this.ResumeLayout();
        }

        public string SaveConfiguration()
        {
            XmlDocument xd = new XmlDocument();

            XmlElement root = xd.CreateElement("TabControl");
            xd.AppendChild(root);

            foreach (TabPage tabPage in TabPages)
            {
                String name = tabPage.Name;
                // Spaces and slashes are not allowed in XML element names, so a page named
                // "Notes/Misc Info" is written as Notes_Misc_Info, the same form LoadConfiguration
                // compares against.
                name = name.Replace(' ', '_').Replace('/', '_');

                XmlElement child = xd.CreateElement(name);
                root.AppendChild(child);
            }

            return xd.OuterXml.ToString();
        }


        public TabPage GetTabPage(string name)
        {
            foreach (TabPage tabPage in TabPages)
            {
                // Compares the raw name, not the underscore form used in the saved configuration,
                // and returns null when nothing matches.
                if (tabPage.Name == name)
                    return tabPage;
            }
            return null;
        }
    }
}
