/*
 * Runs the main desktop window. The constructor builds the menu, the toolbar image list and an
 * empty table panel. OnLoad adds the application tool strip and then calls RedrawDisplay, which
 * reads the user's pane settings, disposes the old widgets and lays out one pane per column plus
 * an optional bottom pane. CreatePane fills each pane with widgets from the user's desktop rows,
 * and CreateWidget creates each widget by reflection from the stored type name. The rest of the
 * class serves the IMainForm contract: status text, function-key forwarding, error shutdown and
 * browser zoom.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ChromeBrowser;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI
{
    /// <summary>
    /// The main window: the application tool strip over the user's desktop, the widgets of the
    /// user's RelUserPRMDesktopControl rows in PaneCount columns (ColumnNumber 1 to 3) and, with
    /// PaneBottom, a bottom row (ColumnNumber 0).
    /// </summary>
    public class FormDesktop : PrmForm, IMainForm
    {
        // Highest image index the tool strips take.
        private const int ToolbarImageCount = 216;

        /// <summary>
        /// Other screens reach these images through the MenuToolbarImageList property.
        /// </summary>
        private readonly ImageList menuToolbarImageList = new ImageList();
        /// <summary>
        /// RedrawDisplay rebuilds this single panel every time. It is created once here and docked
        /// into the tool strip container's content panel.
        /// </summary>
        private readonly TableLayoutPanel panelDesktop = new TableLayoutPanel();

        public FormDesktop()
        {
            MainMenu = new MainMenu(this);
            // The product's toolbar art is not part of the sources: each index gets a blank image.
            for (int i = 0; i < ToolbarImageCount; i++)
            {
                menuToolbarImageList.Images.Add(new Bitmap(16, 16));
            }

            Name = "FormDesktop";
            Text = PrmApplication._ProductNameShort;
            WindowState = FormWindowState.Maximized;
            panelDesktop.Dock = DockStyle.Fill;
            ToolStripContainer.ContentPanel.Controls.Add(panelDesktop);
        }

        public MainMenu MainMenu { get; }

        public ImageList MenuToolbarImageList
        {
            get { return menuToolbarImageList; }
        }

        /// <summary>
        /// Counts the forms currently held by the shared PrmForm resource tracker, not only forms
        /// opened from this window.
        /// </summary>
        public int AllocatedFormsCount
        {
            get { return PrmForm.ResourceTracker.ResourceCount; }
        }

        public bool BackgroundSave { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            // The buttons take their images through the application context, so the form must be
            // the main form by now.
            PrmToolStrip toolStrip = new PrmToolStrip();
            toolStrip.Items.AddRange(new ToolStripItem[]
            {
                ApplicationToolStrip.StartPageButton(true),
                ApplicationToolStrip.ScheduleButton(true),
                ApplicationToolStrip.FindPatient(true),
                ApplicationToolStrip.MessageCenterButton(true),
                ApplicationToolStrip.MessageDropDownMenu(),
                ApplicationToolStrip.WaitingList(true),
                ApplicationToolStrip.DocumentLinking(true),
                ApplicationToolStrip.InstantMessaging(true),
            });
            // The strip goes into the top panel of the container that also holds panelDesktop.
            ToolStripContainer.TopToolStripPanel.Controls.Add(toolStrip);

            // The desktop is built before base.OnLoad, so the panes exist before any Load handlers
            // run.
            RedrawDisplay();
            base.OnLoad(e);
        }

        /// <summary>
        /// Function keys pressed in a hosted browser are handled as if pressed on this form.
        /// </summary>
        public void HandleFunctionKeys(Keys keyData)
        {
            // Reuses the form's own dialog-key processing, so a key from a browser takes the same
            // path as one pressed on the form.
            ProcessDialogKey(keyData);
        }

        public void SetDefaultBatch(IWin32Window parent)
        {
            ControlARBatchDefault.ShowARBatchDefault(parent);
        }

        public void SetSyncingCache(bool inSync, string message)
        {
            // A red label shows the cache is out of sync; otherwise the label uses the normal
            // control text colour.
            statusLabelMasterServer.Text = message;
            statusLabelMasterServer.ForeColor = inSync ? SystemColors.ControlText : Color.Red;
        }

        /// <summary>
        /// Builds the desktop again from the user's stored layout.
        /// </summary>
        public void RedrawDisplay()
        {
            // A missing setting defaults to one pane.
            int paneCount = PrmApplication.ApplicationContext.CurrentUser.GetSetting<int>(SettingType.Desktop, "PaneCount", 1);
            // Any stored value other than 1 or 2 becomes 3. For example, 0 or 5 both give three
            // columns.
            if (paneCount != 1 && paneCount != 2)
            {
                paneCount = 3;
            }
            bool paneBottom = PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.Desktop, "PaneBottom", false);

            // Layout is suspended while the old widgets go and the new ones are added;
            // ResumeLayout at the end lays the panel out once.
            panelDesktop.SuspendLayout();
            foreach (Control control in panelDesktop.Controls)
            {
                control.Dispose();
            }
            panelDesktop.Controls.Clear();
            // Styles are cleared too, or a redraw with fewer panes would keep the old column
            // widths.
            panelDesktop.ColumnStyles.Clear();
            panelDesktop.RowStyles.Clear();
            panelDesktop.ColumnCount = paneCount;
            panelDesktop.RowCount = paneBottom ? 2 : 1;
            for (int i = 0; i < paneCount; i++)
            {
                // Columns share the width equally: three panes give 33.33 percent each.
                panelDesktop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / paneCount));
            }
            // With a bottom pane, the top row takes 70 percent of the height and the bottom row 30
            // percent.
            panelDesktop.RowStyles.Add(new RowStyle(SizeType.Percent, paneBottom ? 70f : 100f));
            if (paneBottom)
            {
                panelDesktop.RowStyles.Add(new RowStyle(SizeType.Percent, 30f));
            }

            // The object context is disposed once all panes, and so all widgets, have been
            // created.
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // If the user record is not found, user is null and CreatePane returns empty
                // panes.
                UserPRM user = new UserPRMFactory(objectContext).FindObject(PrmApplication.RuntimeContext.CurrentUserGuid);
                for (int column = 1; column <= paneCount; column++)
                {
                    // Stored column numbers start at 1, while table cells start at 0, so column 1
                    // goes to cell 0.
                    panelDesktop.Controls.Add(CreatePane(user, column, FlowDirection.TopDown), column - 1, 0);
                }
                if (paneBottom)
                {
                    // Column number 0 holds the bottom-row widgets, which flow left to right
                    // across one row instead of down a column.
                    FlowLayoutPanel bottom = CreatePane(user, 0, FlowDirection.LeftToRight);
                    panelDesktop.Controls.Add(bottom, 0, 1);
                    // The bottom pane spans every column, so it runs the full width.
                    panelDesktop.SetColumnSpan(bottom, paneCount);
                }
            }
            panelDesktop.ResumeLayout();
        }

        /// <summary>
        /// One column of widgets in display order; a row with a second widget shows it beside the first.
        /// </summary>
        private FlowLayoutPanel CreatePane(UserPRM user, int columnNumber, FlowDirection direction)
        {
            FlowLayoutPanel pane = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = direction, WrapContents = false, AutoScroll = true };
            // A null user still gets a pane, so the table cell is never empty.
            if (user == null)
            {
                return pane;
            }

            // Only the rows of this column are taken, then ordered by DisplayOrder so widgets
            // appear in their stored order.
            var rows = user.RelUserPRMDesktopControlUserPrm.Find("ColumnNumber={0}", columnNumber);
            rows.Sort("DisplayOrder");
            foreach (RelUserPRMDesktopControl row in rows)
            {
                List<Control> widgets = new List<Control> { CreateWidget(row.PrimaryDesktopControl, row.PrimaryData, row.PrimaryRefreshInterval) };
                // An empty secondary Guid means the row holds one widget.
                if (row.SecondaryDesktopControlUid != Guid.Empty)
                {
                    widgets.Add(CreateWidget(row.SecondaryDesktopControl, row.SecondaryData, row.SecondaryRefreshInterval));
                }
                foreach (Control widget in widgets)
                {
                    // A height of zero or less keeps the widget's own default height.
                    if (row.Height > 0)
                    {
                        widget.Height = row.Height;
                    }
                    // Width is the column's share of the client width, split between the row's
                    // widgets, minus 10, but never below 200. For example, with 1210 pixels, 3
                    // columns and 2 widgets: 1210/3 = 403, 403/2 = 201, minus 10 = 191, so the
                    // width becomes 200. With 1920 pixels, 2 columns and 1 widget the width is
                    // 950.
                    widget.Width = Math.Max(200, ClientSize.Width / panelDesktop.ColumnCount / widgets.Count - 10);
                    pane.Controls.Add(widget);
                }
            }
            return pane;
        }

        private Control CreateWidget(ListDesktopControl desktopControl, string data, int refreshInterval)
        {
            // throwOnError is true, so a type name that cannot be loaded throws instead of
            // returning null.
            Type type = Type.GetType(desktopControl.AssemblyQualifiedName, true);
            // The widget type needs a public constructor that accepts this form, the data string
            // and the refresh interval, or Activator throws.
            return (Control)Activator.CreateInstance(type, this, data, refreshInterval);
        }

        public void ApplicationEndingException(Exception e)
        {
            // The error is shown first, then the main window closes.
            ExceptionUI.DisplayException(e);
            Close();
        }

        public void SetDralanoInterfaceZoom()
        {
            SetDralanoInterfaceZoom(Controls);
        }

        /// <summary>
        /// Walks the whole control tree and also descends into each browser's own children.
        /// </summary>
        private static void SetDralanoInterfaceZoom(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                if (control is PrmChromeBrowser browser)
                {
                    browser.SetDralanoInterfaceZoom();
                }
                SetDralanoInterfaceZoom(control.Controls);
            }
        }
    }
}
