/*
 * Hosts the form's tool strips in four named edge panels and the docking manager in the content
 * panel, and saves and restores where each named tool strip sits. InitializeDockingManager must
 * run before DockingManager returns anything but null. SaveConfiguration writes a
 * ToolStripConfiguration element with one child per panel and one grandchild per named strip.
 * LoadConfiguration reads these back, sorts the strips by row and then column, and rejoins them at
 * their saved points. Outside of loading, each control added to the top panel makes
 * SetDefaultToolStripContainerItemOrder lay out the top strips again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Framework.Xml;
using log4net;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.Client.Interfaces;
using Crownwood.DotNetMagic.Docking;
using Crownwood.DotNetMagic.Common;
using cyviRix.Framework.Util;
using cyviRix.Prm.Client.Data;
using System.Xml.Linq;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmToolStripContainer : ToolStripContainer, IPrmToolStripContainer
    {
        public enum ToolStripLocation
        {
            None,
            Top,
            Left,
            Bottom,
            Right
        }

        public static ILog MyAppLogger = Logging.MyLogger;

        protected PrmDockingManager dockingManager;
        protected Crownwood.DotNetMagic.Controls.OfficeExtender officeExtender;

        public PrmToolStripContainer()
        {
            this.TopToolStripPanel.Name = "Top";
            this.RightToolStripPanel.Name = "Right";
            this.BottomToolStripPanel.Name = "Bottom";
            this.LeftToolStripPanel.Name = "Left";
            // Each control added to the top panel re-runs the default layout; LoadConfiguration
            // detaches this handler while it rebuilds the panels.
            this.TopToolStripPanel.ControlAdded += TopToolStripPanel_ControlAdded;
        }

        /// <summary>
        /// Unhooks the top panel handler and disposes the docking manager and Office extender held
        /// here, nulling them so that a second call skips them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.TopToolStripPanel.ControlAdded -= TopToolStripPanel_ControlAdded;

                if (dockingManager != null)
                {
                    dockingManager.Dispose();
                    dockingManager = null;
                }

                if (officeExtender != null)
                {
                    officeExtender.Dispose();
                    officeExtender = null;
                }
            }
            base.Dispose(disposing);
        }

        void TopToolStripPanel_ControlAdded(object sender, ControlEventArgs e)
        {
            // When the form constructor is called, the null panel is expanded to the full size of 
            // the form and the controls added within it are spanned across the entire length of it.
            // In order to save this as the final container size the first item is added
            // see PrmDockingManager.AddContent
            this.SetDefaultToolStripContainerItemOrder();
        }

        public IPrmDockingManager DockingManager { get { return this.dockingManager; } }

        /// <summary>
        /// Uses the Office 2003 style when there is no application context or current user, and the
        /// user's chosen docking style otherwise.
        /// </summary>
        public void InitializeDockingManager()
        {
            if( PrmApplication.ApplicationContext == null || PrmApplication.ApplicationContext.CurrentUser == null )
            {
                this.dockingManager = new PrmDockingManager(this.ContentPanel, VisualStyle.MicrosoftOffice2003);
                return;
            }
            this.dockingManager = new PrmDockingManager(this.ContentPanel, PrmApplication.ApplicationContext.CurrentUser.DockingVisualStyle);
        }


        #region IPrmToolStripContainer members

        /// <summary>
        /// New strips always go to the top panel, which triggers the default layout.
        /// </summary>
        public void AddToolStrip(ToolStrip toolStrip)
        {
            this.TopToolStripPanel.Controls.Add(toolStrip);
        }

        /// <summary>
        /// Checks the top, left, bottom and right panels in turn and stops at the first one that
        /// held the strip. The strip is disposed only when it was found and dispose is true.
        /// </summary>
        public void RemoveToolStrip(ToolStrip toolStrip, bool dispose)
        {
            if (
                this.RemoveControl(toolStrip, this.TopToolStripPanel) ||
                this.RemoveControl(toolStrip, this.LeftToolStripPanel) ||
                this.RemoveControl(toolStrip, this.BottomToolStripPanel) ||
                this.RemoveControl(toolStrip, this.RightToolStripPanel))
            {
                if (dispose)
                    toolStrip.Dispose();
            }
        }

        /// <summary>
        /// Does nothing for a null root. Panels are written in the order top, right, bottom, left
        /// under the ToolStripConfiguration child of root.
        /// </summary>
        public void SaveConfiguration(XElement root)
        {
            if( root == null ) return;

            XElement configurationElement = root.Element("ToolStripConfiguration", true);
            SaveConfigurationPanel(this.TopToolStripPanel, "top", configurationElement);
            SaveConfigurationPanel(this.RightToolStripPanel, "right", configurationElement);
            SaveConfigurationPanel(this.BottomToolStripPanel, "bottom", configurationElement);
            SaveConfigurationPanel(this.LeftToolStripPanel, "left", configurationElement);
        }

        /// <summary>
        /// Takes the ToolStripConfiguration element itself, because panel elements are looked up
        /// directly on it, not the root given to SaveConfiguration. A null argument does nothing.
        /// </summary>
        public void LoadConfiguration(XElement configuration)
        {
            if( configuration == null ) return;

            // Expand the tool strip container to be the full width of the parent form if necessary - this
            // allows us to present a tool strip menu bar that displays across the top of the host
            // form properly without having to add the top tool strip panel control to the host form
            // container control.
            if( this.Parent != null && this.Width < this.Parent.Width )
                this.Width = this.Parent.Width;

            // Detached so that joining strips back into the top panel does not re-run the default
            // layout over the loaded positions; the finally block reattaches it.
            this.TopToolStripPanel.ControlAdded -= TopToolStripPanel_ControlAdded;
            try
            {
                LoadConfigurationPanel(this.TopToolStripPanel, "top", configuration);
                LoadConfigurationPanel(this.RightToolStripPanel, "right", configuration);
                LoadConfigurationPanel(this.BottomToolStripPanel, "bottom", configuration);
                LoadConfigurationPanel(this.LeftToolStripPanel, "left", configuration);
            }

            catch ( Exception )
            {
                // Any exception stops the remaining panels from loading and is not rethrown; it is
                // logged only when debug logging is enabled.
                if( MyAppLogger.IsDebugEnabled )
                    MyAppLogger.Debug("Error in \"Application Configuration\" file loading tool strip container, "
                                    + "the \"Application Configuration\" file has been reset.");
            }
            finally
            {
                this.TopToolStripPanel.ControlAdded += TopToolStripPanel_ControlAdded;
            }
        }

        /// <summary>
        /// Puts the first PrmMenuStrip at the top and lines up every other strip left to right
        /// below it with a 5 pixel gap. For a menu strip 24 high and strips 100 and 80 wide, y is
        /// 25 and the lefts are 0 and 105. With no menu strip the strips start at y 0. Every
        /// control in the top panel must be a ToolStrip, or the loop's cast throws.
        /// </summary>
        public void SetDefaultToolStripContainerItemOrder()
        {
            int x = 0;
            int y = 0;

            foreach (ToolStrip ts in this.TopToolStripPanel.Controls)
            {
                if (ts is PrmMenuStrip)
                {
                    // Need to increment the Y coordinate to start at the height
                    //  of the menu strip, otherwise it'll embed within the toolbar!
                    //  Make sure to add 1 extra to the menu strip height so the toolbar 
                    //  doesn't sit right up against, but under it with no gap...
                    y = ts.Height + 1;
                    // Set menu strip to top of container
                    ts.Top = 0;
                    ts.AutoSize = true;
                    break;
                }
            }
            foreach (ToolStrip ts in this.TopToolStripPanel.Controls)
            {
                // Any further PrmMenuStrip is skipped here and left where it is.
                if (!(ts is PrmMenuStrip))
                {
                    ts.AutoSize = true;
                    ts.Left = x;
                    ts.Top = y;
                    x = x + ts.Width + 5;
                }
            }
        }

        #endregion

        #region Tool strip panel save/load functions

        /// <summary>
        /// Writes the panel height and, for each named strip in row-then-column order, its
        /// position, size and visibility, keyed by the strip's name. Unnamed strips are skipped
        /// because the name is the key. If nothing is written, the panel element is removed again,
        /// so an empty panel leaves no entry.
        /// </summary>
        protected static void SaveConfigurationPanel(ToolStripPanel toolStripPanel, string label, XElement root)
        {
            XElement element = root.Element(label, true);
            element.SetAttributeValue("height", toolStripPanel.Height);
            List<ToolStripInfo> toolStrips = new List<ToolStripInfo>();
            foreach (ToolStrip ts in toolStripPanel.Controls)
            {
                // The status strip control container, when added to the
                //  form, gets added to the ToolStripContainer control,
                //  so we need to filter that out.
                if (ts is StatusStrip)
                    continue;
                toolStrips.Add(new ToolStripInfo(ts, null));
            }
            toolStrips.Sort(CompareToolStripInfo);
            bool gotOne = false;
            foreach (ToolStripInfo info in toolStrips)
            {
                if (info == null)
                    continue;

                ToolStrip toolStrip = info.ToolStrip;
                if (string.IsNullOrEmpty(toolStrip.Name))
                    continue;

                XElement el = element.Element(toolStrip.Name, true);
                el.SetAttributeValue("X", toolStrip.Location.X);
                el.SetAttributeValue("Y", toolStrip.Location.Y);
                el.SetAttributeValue("Width", toolStrip.Width);
                el.SetAttributeValue("Height", toolStrip.Height);
                el.SetAttributeValue("Visible", toolStrip.Visible);
                gotOne = true;
            }

            if( !gotOne && element.Parent != null )
                element.Remove();
        }

        /// <summary>
        /// Returns the first control with the given name, or null if none matches or the match is
        /// not a ToolStrip.
        /// </summary>
        protected static ToolStrip FindToolStrip(ToolStripPanel toolStripPanel, string name)
        {
            foreach (Control con in toolStripPanel.Controls)
            {
                if (con.Name.Equals(name))
                    return con as ToolStrip;
            }

            return null;
        }

        /// <summary>
        /// A missing panel element leaves the panel untouched. Strips with no saved entry keep
        /// their current location and stay visible. All strips are taken out of the panel and
        /// joined back in saved row-then-column order at their saved points.
        /// </summary>
        protected static void LoadConfigurationPanel(ToolStripPanel toolStripPanel, string label, XElement element)
        {
            XElement panelInfo = element.Element(label);

            if (panelInfo == null)
                return;

            List<ToolStripInfo> toolStrips = new List<ToolStripInfo>();
            foreach (ToolStrip toolStrip in toolStripPanel.Controls)
                toolStrips.Add(new ToolStripInfo(toolStrip, panelInfo));

            toolStrips.Sort(CompareToolStripInfo);
            toolStripPanel.Controls.Clear();
            foreach (ToolStripInfo info in toolStrips)
            {
                toolStripPanel.Join(info.ToolStrip, new Point(info.X, info.Y));
                info.ToolStrip.Visible = info.Visible;
            }
        }

        /// <summary>
        /// Compares by reference; returns true only when the control was found in this panel and
        /// removed.
        /// </summary>
        protected bool RemoveControl(Control control, ToolStripPanel panel)
        {
            foreach (Control con in panel.Controls)
            {
                if (con == control)
                {
                    panel.Controls.Remove(control);
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region Tool strip panel comparing functions

        /// <summary>
        /// Pairs a tool strip with its saved element, looked up by the strip's name. The element
        /// stays null for an unnamed strip or when no panel element is given, as when saving, and
        /// the properties then fall back to live values.
        /// </summary>
        protected class ToolStripInfo
        {
            protected ToolStrip toolStrip;
            protected XElement info;

            public ToolStripInfo(ToolStrip toolStrip, XElement xPanelInfo)
            {
                this.toolStrip = toolStrip;

                if (!string.IsNullOrEmpty(toolStrip.Name) && xPanelInfo != null )
                    info = xPanelInfo.Element(toolStrip.Name);
            }

            public ToolStrip ToolStrip { get { return this.toolStrip; } }

            public XElement XInfo { get { return this.info; } }

            /// <summary>
            /// With a saved entry, gives the saved X, or 0 if the attribute is missing; otherwise
            /// gives the strip's current X. Y works the same way.
            /// </summary>
            public int X
            {
                get 
                { 
                    if (this.info == null) 
                        return toolStrip.Location.X;

                    return this.info.GetAttributeValue<int>("X", 0);
                }
            }
            public int Y
            {
                get 
                { 
                    if( this.info == null ) 
                        return toolStrip.Location.Y;

                    return this.info.GetAttributeValue<int>("Y", 0);
                }
            }

            /// <summary>
            /// A strip with no saved entry counts as visible; a saved entry without the attribute
            /// counts as hidden.
            /// </summary>
            public bool Visible
            {
                get 
                { 
                    if( this.info == null ) 
                        return true;

                    return this.info.GetAttributeValue<bool>("Visible", false);
                }
            }
        }

        /// <summary>
        /// Orders by Y and then by X, so a strip at X 50, Y 0 sorts before one at X 10, Y 25,
        /// because rows are compared first.
        /// </summary>
        protected static int CompareToolStripInfo(ToolStripInfo x, ToolStripInfo y)
        {
            int X_x = x.X;
            int Y_x = x.Y;
            int X_y = y.X;
            int Y_y = y.Y;
            if( Y_x < Y_y ) return -1;
            if( Y_x > Y_y ) return 1;
            if( X_x < X_y ) return -1;
            if( X_x > X_y ) return 1;
            return 0;
        }

        /// <summary>
        /// Same row-then-column ordering, read from the strips' live locations.
        /// </summary>
        protected static int CompareToolStrip(ToolStrip x, ToolStrip y)
        {
            int X_x = x.Location.X;
            int Y_x = x.Location.Y;
            int X_y = y.Location.X;
            int Y_y = y.Location.Y;
            if( Y_x < Y_y ) return -1;
            if( Y_x > Y_y ) return 1;
            if( X_x < X_y ) return -1;
            if( X_x > X_y ) return 1;
            return 0;
        }

        #endregion

        #region IPrmToolStripContainer members

        /// <summary>
        /// Explicit interface members expose the base class panels and the top-level control
        /// through IPrmToolStripContainer.
        /// </summary>
        ToolStripPanel IPrmToolStripContainer.TopToolStripPanel
        {
            get { return this.TopToolStripPanel; }
        }

        ToolStripPanel IPrmToolStripContainer.LeftToolStripPanel
        {
            get { return this.LeftToolStripPanel; }
        }

        ToolStripPanel IPrmToolStripContainer.RightToolStripPanel
        {
            get { return this.RightToolStripPanel; }
        }

        ToolStripContentPanel IPrmToolStripContainer.ContentPanel
        {
            get { return this.ContentPanel; }
        }

        Control IPrmToolStripContainer.TopLevelControl
        {
            get { return this.TopLevelControl; }
        }

        #endregion
    }
}
