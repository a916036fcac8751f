/*
 * Hosts a filter control and a spreadsheet grid so the user can build a search, run it and apply
 * toolstrip actions to the rows it returns. The constructors only store the filter type, its
 * parameters, an initial filter uid and a master-server flag. OnLoad hands these to
 * controlFilter.SetFilter, checks security, prepares the grid and may search at once. Each search
 * reaches controlFilter_Search through the filter's Search event; it fetches the list, fills the
 * grid and subscribes the rows for update notifications. button_Click asks the filter base for a
 * per-row handler, runs it over checked or highlighted rows with a progress bar and a cancel flag
 * kept in statusButtonCancel.Tag, then re-searches or reloads as the handler results ask.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml.Linq;
using Neo.Core;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using log4net;

#endregion Using Directives

namespace cyviRix.Prm.Client.UI.BaseControls
{
	/// <summary>
	/// Summary description for FormSearch.
	/// </summary>
	public class FormSearch : FormClose
	{
		#region Constants and Fields

        /// <summary>
        /// Sentinel label. When it appears in the filter's ButtonLabels, OnCreateToolStrips leaves
        /// out the Select All and Clear All buttons instead of creating a button with this text.
        /// </summary>
        public const string HIDE_SELECTION_BUTTONS = "_hideSelectionButtons";
        /// <summary>
        /// Sentinel label. When it appears in ButtonLabels, OnCreateToolStrips leaves out the
        /// reorder button and also disables the Resize or Reorder Columns menu item.
        /// </summary>
        public const string HIDE_REORDER_BUTTON = "_hideReorderButton";

        private PrmPanel panelDisplay;
        private ControlFilter controlFilter;
        private PrmControlWarning controlWarning;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Filter control type passed to controlFilter.SetFilter in OnLoad. Its Name also keys
        /// LoadConfiguration, ConfigurationName and StatsName.
        /// </summary>
        protected System.Type filterControlType;
        private PrmPanel panelSpread;
        private PrmSpreadSingleSheetNeo spread;
        /// <summary>
        /// Extra arguments passed through SetFilter to the filter control. It stays null when the
        /// form is built by a constructor that takes no parameters.
        /// </summary>
        private object[] filterControlParam;
        protected PrmToolStrip toolStrip;
        protected PrmToolStripProgressBar statusProgressBar;
        protected PrmToolStripButton statusButtonCancel;
        /// <summary>
        /// The buttons switched on or off by SetButtonEnabled. When this is null or empty, that
        /// method does nothing.
        /// </summary>
        protected PrmButton[] buttons;
        private PrmMenuStrip menuStrip;
        private PrmToolStripMenuItem menuFile;
        private PrmToolStripMenuItem menuPrint;
        private PrmToolStripMenuItem menuExcel;
        private PrmToolStripMenuItem menuColumns;
        /// <summary>
        /// Custom action buttons created in OnCreateToolStrips, where entry i holds the button
        /// labelled normalButtons[i].
        /// </summary>
        public PrmToolStripButton[] ToolStripButtons;
        /// <summary>
        /// Disposed in Dispose when it is not null. Its Tick handler hides the status label stored
        /// in its Tag.
        /// </summary>
        protected System.Windows.Forms.Timer debugTimer;
        /// <summary>
        /// Holds Guid.Empty unless the initial-filter constructor supplies a value, and is passed
        /// to SetFilter on load.
        /// </summary>
        private System.Guid initialFilterUid;
        /// <summary>
        /// Passed to SetFilter on load. Only the runAgainstMasterServer constructor sets it, so it
        /// is false otherwise.
        /// </summary>
        protected bool masterServer;
        /// <summary>
        /// Called from OnClosing after the base handler. It is a public field, so callers can also
        /// set or replace it after construction.
        /// </summary>
        public OnClosingDelegate onClosingDelegate;

		#endregion Constants and Fields

		#region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
		protected FormSearch()
			: base()
		{
			// The designer setup must run first, because the next lines insert statusProgressBar
			// and statusButtonCancel, which it creates.
			InitializeComponent();

            // Search forms hide the inherited close-button panel.
            panelClose.Visible = false;

            // Inserting at indexes 1 and 2 places the progress bar and the Cancel button directly
            // after the first existing status strip item, in that order.
            statusStrip.Items.Insert(1, statusProgressBar);
            statusStrip.Items.Insert(2, statusButtonCancel);
		}

		/// <summary>
        /// Constructor that takes filter control class and capton
		/// </summary>
        /// <param name="filterControl"></param>
        /// <param name="caption"></param>
        public FormSearch(Type filterControl, string caption) : this()
		{
            // Stored here and read in OnLoad, so it must be set before the form is shown.
            filterControlType = filterControl;
            FormSwitchName = caption;
            // Passes no second caption part; OnLoad may later call SetCaption(Text, caption) when
            // the filter supplies its own caption.
            SetCaption(caption, null);
		}

        /// <summary>
        /// Comstructor that takes filter control class name and capton
        /// </summary>
        /// <param name="filterControlTypeName"></param>
        /// <param name="caption"></param>
        public FormSearch(string filterControlTypeName, string caption)
            : this(global::Framework.Activation.TypeResolver.GetTypeWithPartialName(filterControlTypeName, true), caption)
        {
            // HelpName copies the caption, and GetHelpTopic falls back to it when the filter base
            // gives no help name.
            FormSwitchName = caption;
            HelpName = FormSwitchName;
        }

        /// <summary>
        /// Comstructor that takes filter control class name,capton and UID of initial filter
        /// </summary>
        /// <param name="filterControlTypeName"></param>
        /// <param name="caption"></param>
        public FormSearch(string filterControlTypeName, string caption, System.Guid initialFilterUid) : this(filterControlTypeName, caption)
        {
            // Overrides the Guid.Empty default, so OnLoad asks SetFilter to start from this saved
            // filter.
            this.initialFilterUid = initialFilterUid;
        }

        /// <summary>
        /// Comstructor that takes filter control class name,capton,UID of initial filter and ok closing delegate
        /// </summary>
        /// <param name="filterControlTypeName"></param>
        /// <param name="caption"></param>
        public FormSearch(string filterControlTypeName, string caption, System.Guid initialFilterUid, OnClosingDelegate onClosingDelegate)
            : this(filterControlTypeName, caption, initialFilterUid)
        {
            // Stored after the chained constructors run; OnClosing calls it when it is not null.
            this.onClosingDelegate = onClosingDelegate;
        }

        /// <summary>
        /// Constructor that takes filter control class name, caption and a filter control param
        /// object instance
        /// </summary>
        /// <param name="filterControlTypeName"></param>
        /// <param name="caption"></param>
        /// <param name="filterControlParam"></param>
        public FormSearch(string filterControlTypeName, string caption, object filterControlParam) : this(filterControlTypeName, caption, new object[] { filterControlParam })
        {
        }

        /// <summary>
        /// Constructor that takes filter control class name, caption and a filter control param
        /// object instance
        /// </summary>
        /// <param name="filterControl"></param>
        /// <param name="caption"></param>
        /// <param name="filterControlParam"></param>
        public FormSearch(Type filterControl, string caption, object[] filterControlParam)
            : this(filterControl, caption)
        {
            // The type-name constructors end up here after TypeResolver has turned the name into a
            // Type.
            this.filterControlParam = filterControlParam;
        }

        /// <summary>
        /// This constructor is called when a filter control has expected a list of parameters as it's filter control parameter.
        /// </summary>
        /// <param name="filterControlTypeName">The type name of the filter control object that the find form will search with.   </param>
        /// <param name="caption">A caption for the find form window.</param>
        /// <param name="filterControlParam">The filter control parameter object.</param>
        public FormSearch(string filterControlTypeName, string caption, object[] filterControlParam)
            : this(global::Framework.Activation.TypeResolver.GetTypeWithPartialName(filterControlTypeName, true), caption, filterControlParam)
        {
        }

        /// <summary>
        /// This constructor is called to search against the master server
        /// </summary>
        /// <param name="filterControlTypeName">The type name of the filter control object that the find form will search with.   </param>
        /// <param name="caption">A caption for the find form window.</param>
        /// <param name="filterControlParam">The filter control parameter object.</param>
        /// <param name="runAgainstMasterServer">Run search against master server</param>
        public FormSearch(string filterControlTypeName, string caption, object[] filterControlParam, bool runAgainstMasterServer)
            : this(filterControlTypeName, caption, filterControlParam)
        {
            // Only this constructor sets the flag; the chained constructors leave it false.
            this.masterServer = runAgainstMasterServer;
        }
		#endregion Constructors

		#region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelDisplay = new PrmPanel(this.components);
            this.panelSpread = new PrmPanel(this.components);
            this.spread = new PrmSpreadSingleSheetNeo();
            this.controlFilter = new ControlFilter();
            this.statusProgressBar = new PrmToolStripProgressBar();
            this.statusButtonCancel = new PrmToolStripButton();
            this.menuStrip = new PrmMenuStrip();
            this.menuFile = new PrmToolStripMenuItem();
            this.menuPrint = new PrmToolStripMenuItem();
            this.menuExcel = new PrmToolStripMenuItem();
            this.menuColumns = new PrmToolStripMenuItem();
            this.controlWarning = new PrmControlWarning();
            this.panelClose.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.panelDisplay.SuspendLayout();
            this.panelSpread.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spread)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(558, 3);
            // 
            // panelClose
            // 
            this.panelClose.Location = new System.Drawing.Point(0, 279);
            this.panelClose.Size = new System.Drawing.Size(633, 26);
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.panelDisplay);
            this.toolStripContainer.ContentPanel.Controls.Add(this.controlFilter);
            this.toolStripContainer.ContentPanel.Controls.Add(this.controlWarning);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(633, 328);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(633, 386);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // panelDisplay
            // 
            this.panelDisplay.Controls.Add(this.panelSpread);
            this.panelDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDisplay.Location = new System.Drawing.Point(0, 50);
            this.panelDisplay.Name = "panelDisplay";
            this.panelDisplay.Size = new System.Drawing.Size(633, 255);
            this.panelDisplay.TabIndex = 4;
            // 
            // panelSpread
            // 
            this.panelSpread.Controls.Add(this.spread);
            this.panelSpread.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSpread.Location = new System.Drawing.Point(0, 0);
            this.panelSpread.Name = "panelSpread";
            this.panelSpread.Size = new System.Drawing.Size(633, 255);
            this.panelSpread.TabIndex = 2;
            // 
            // spread
            // 
            this.spread.AccessibleDescription = "";
            this.spread.AutoUseParentDataObject = false;
            this.spread.ColumnDefinitionName = null;
            this.spread.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spread.EditModePermanent = false;
            this.spread.Location = new System.Drawing.Point(0, 0);
            this.spread.Name = "spread";
            this.spread.SaveWhenModified = true;
            this.spread.SelectionStyle = PrmSpreadSingleSheet.SelectionStyleType.ListBox_SingleSelection;
            this.spread.Size = new System.Drawing.Size(633, 255);
            this.spread.TabIndex = 2;
            this.spread.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.spread.DataObjectClick += new PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectClickEventHandler(this.spread_NeoEntityHighlighted);
            this.spread.ButtonClicked += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.spread_ButtonClicked);
            this.spread.HyperlinkClicked += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.spread_HyperlinkClicked);
            // 
            // controlFilter
            // 
            this.controlFilter.ControlFilterSaveType = typeof(ControlFilterSave);
            this.controlFilter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.controlFilter.Location = new System.Drawing.Point(0, 305);
            this.controlFilter.Name = "controlFilter";
            this.controlFilter.SearchButtonVisible = true;
            this.controlFilter.Size = new System.Drawing.Size(633, 23);
            this.controlFilter.TabIndex = 5;
            this.controlFilter.Search += new ControlFilter.SearchEventHandler(this.controlFilter_Search);
            this.controlFilter.ColumnDefinitionChanged += new System.EventHandler(this.controlFilter_ColumnDefinitionChanged);
            this.controlFilter.BusinessObjectChanged += new System.EventHandler(this.controlFilter_BusinessObjectChanged);
            // 
            // statusProgressBar
            // 
            this.statusProgressBar.Name = "statusProgressBar";
            this.statusProgressBar.Size = new System.Drawing.Size(100, 18);
            this.statusProgressBar.Visible = false;
            // 
            // statusButtonCancel
            // 
            this.statusButtonCancel.Name = "statusButtonCancel";
            this.statusButtonCancel.Size = new System.Drawing.Size(47, 22);
            this.statusButtonCancel.Text = "Cancel";
            this.statusButtonCancel.Visible = false;
            this.statusButtonCancel.Click += new System.EventHandler(this.statusButtonCancel_Click);
            // 
            // menuStrip
            // 
            this.menuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(633, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "prmMenuStrip1";
            // 
            // menuFile
            // 
            this.menuFile.Description = null;
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuPrint,
            this.menuExcel,
            this.menuColumns});
            this.menuFile.Index = 0;
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(35, 20);
            this.menuFile.Text = "&File";
            // 
            // menuPrint
            // 
            this.menuPrint.Description = null;
            this.menuPrint.Index = 0;
            this.menuPrint.Name = "menuPrint";
            this.menuPrint.Size = new System.Drawing.Size(224, 22);
            this.menuPrint.Text = "&Print...";
            this.menuPrint.Click += new System.EventHandler(this.menuPrint_Click);
            // 
            // menuExcel
            // 
            this.menuExcel.Description = null;
            this.menuExcel.Index = 0;
            this.menuExcel.Name = "menuExcel";
            this.menuExcel.Size = new System.Drawing.Size(224, 22);
            this.menuExcel.Text = "&Export to Excel...";
            this.menuExcel.Click += new System.EventHandler(this.menuExcel_Click);
            // 
            // menuColumns
            // 
            this.menuColumns.Description = null;
            this.menuColumns.Index = 0;
            this.menuColumns.Name = "menuColumns";
            this.menuColumns.Size = new System.Drawing.Size(224, 22);
            this.menuColumns.Text = "&Resize or Reorder Columns...";
            this.menuColumns.Click += new System.EventHandler(this.buttonReorderSortColumns_Click);
            // 
            // controlWarning
            // 
            this.controlWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlWarning.HideWarnings = false;
            this.controlWarning.Location = new System.Drawing.Point(0, 0);
            this.controlWarning.Name = "controlWarning";
            this.controlWarning.Size = new System.Drawing.Size(633, 50);
            this.controlWarning.TabIndex = 7;
            this.controlWarning.Visible = true;
            // 
            // FormSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(633, 386);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FormSearch";
            this.panelClose.ResumeLayout(false);
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.panelDisplay.ResumeLayout(false);
            this.panelSpread.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spread)).EndInit();
            this.ResumeLayout(false);
        }

		#endregion Windows Form Designer generated code

		#region Event Handling

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Notification subscriptions are released before base disposal, so the notification
            // factory drops this form's handlers.
            UnSubscribe_FilterBase_BusinessObjects();
            // The timer is only created elsewhere, so it may still be null here.
            if (debugTimer != null)
                debugTimer.Dispose();
            // Base disposal runs last, after the form's own subscriptions and timer are released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the filter and the spread, and runs the initial search when required
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // SetFilter must come first, because every later step reads
            // controlFilter.ControlFilterBase, which it sets up.
            controlFilter.SetFilter(this, filterControlType, filterControlParam, initialFilterUid, masterServer);
            // When no filter base was created, loading stops before base.OnLoad, so the base load
            // logic and the search are both skipped.
            if (controlFilter.ControlFilterBase == null)
                return;

            // Gives the filter base the form's warning control, so messages it raises appear at
            // the top of the form.
            controlFilter.ControlFilterBase.ControlWarning = controlWarning;

            // Access is checked only when the filter declares a SecurityId. If access is refused,
            // the form closes and returns before base.OnLoad runs.
            if (!string.IsNullOrEmpty(controlFilter.ControlFilterBase.SecurityId)
                && !PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(this, controlFilter.ControlFilterBase.SecurityId))
            {
                Close();
                return;
            }

            // Subscribed only after the security check passes, so grid column changes reach the
            // filter base of a form that stays open.
            spread.ColumnSetupChanged += new EventHandler<PrmSpreadSingleSheet.ColumnSetupChangedEventArgs>(spread_ColumnSetupChanged);

            // Base loading runs between the filter setup and the grid setup; its outcome decides
            // whether FormSwitched cuts the rest short.
            base.OnLoad(e);

            // A switched form skips grid setup, searching, configuration loading and the
            // FormSearchLoaded callback, so _onLoadCompleted stays false.
            if (FormSwitched)
                return;

            // The filter base configures the grid before any search, so the first result list is
            // shown with the filter's columns.
            controlFilter.controlFilterBase.SetupSpread(spread);

            // Searches at once when a saved filter was chosen or the filter asks for it. Otherwise
            // the action buttons are disabled, and AutoSearchOnLoad decides between searching and
            // an empty grid.
            if (controlFilter.SavedFilterSelected || controlFilter.controlFilterBase.PerformSearchOnLoad)
            {
                controlFilter.PerformSearch();
            }
            else
            {
                // Buttons start disabled here because no rows can be checked before a search.
                SetButtonEnabled(false);
                if (controlFilter.ControlFilterBase.AutoSearchOnLoad)
                    controlFilter.PerformSearch();
                else
                    spread.EntityList = null;
            }

            // Configuration is keyed by the filter type's name, the same value ConfigurationName
            // returns.
            LoadConfiguration(filterControlType.Name);

            // Keeps at least 200 pixels for the grid. For example, a 150-pixel panel makes the
            // form grow by 50 pixels.
            if (panelSpread.Height < 200)
                this.Height += 200 - panelSpread.Height;

            // Set only after searching and loading configuration, so OnLoadCompleted reports a
            // full load and not a switched or refused one.
            _onLoadCompleted = true;

            // Runs after the initial search, so the filter base sees the grid in its loaded state.
            controlFilter.controlFilterBase.FormSearchLoaded();

            // The filter's own caption is added as the second part of the title; when it is empty,
            // the title stays as the constructor set it.
            string caption = controlFilter.controlFilterBase.Caption;
            if (!string.IsNullOrEmpty(caption))
                SetCaption(Text, caption);
        }

        /// <summary>
        /// Passes grid column changes on to the filter base unchanged.
        /// </summary>
        private void spread_ColumnSetupChanged(object sender, PrmSpreadSingleSheet.ColumnSetupChangedEventArgs e)
        {
            controlFilter.ControlFilterBase.ColumnSetupChanged(e);
        }

        /// <summary>
        /// Keeps the grid's column definition in step with the one the filter control has chosen.
        /// </summary>
        private void controlFilter_ColumnDefinitionChanged(object sender, EventArgs e)
        {
            spread.ColumnDefinitionName = controlFilter.ColumnDefinitionName;
        }

        /// <summary>
        /// A change of business object clears the grid, so rows shaped for the previous object are
        /// not left on screen.
        /// </summary>
        private void controlFilter_BusinessObjectChanged(object sender, EventArgs e)
        {
            spread.EntityList = null;
        }

        /// <summary>
        /// Constructs user interface controls related to menus and toolstrips
        /// </summary>
        protected override void OnCreateMenuStrips()
        {
            // Base menus are built first; then the File menu is added and the menu strip is placed
            // on the top panel.
            base.OnCreateMenuStrips();

            menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile});

            // The menu strip is added to the top panel here, before OnCreateToolStrips adds the
            // toolstrip to the same panel.
            toolStripContainer.TopToolStripPanel.Controls.Add(menuStrip);
        }

        /// <summary>
        /// Gets/Set a value indicating if reorder buttons are enables/disabled 
        /// </summary>
        private bool HideReorderButtons
        {
            // When true, buttonReorderSortColumns_Click returns without opening the reorder
            // dialog. OnCreateToolStrips does not read or set this value.
            get;
            set;
        }

        /// <summary>
        /// Constructs user interface controls related to toolstrips.
        /// </summary>
        protected override void OnCreateToolStrips()
        {
            // The labels may mix the two sentinel values with real button texts. Null means no
            // custom buttons and no hidden groups.
            String[] buttonLabels = controlFilter.ControlFilterBase.ButtonLabels;

            bool hideSelectionButtons = false;
            bool hideReorderButton= false;
            List<string> normalButtons = new List<string>();
            if(buttonLabels != null)
            {
                foreach (String buttonLabel in buttonLabels)
                {
                    // Example: the labels {"_hideSelectionButtons", "Approve"} set
                    // hideSelectionButtons to true and leave normalButtons as ["Approve"], giving
                    // a toolstrip with the reorder button, a separator and Approve.
                    if (buttonLabel == HIDE_SELECTION_BUTTONS)
                        hideSelectionButtons = true;
                    else if (buttonLabel == HIDE_REORDER_BUTTON)
                        hideReorderButton = true;
                    else
                        normalButtons.Add(buttonLabel);
                }
            }

            // The toolstrip is created unless both groups are hidden and there are no custom
            // labels. In that case toolStrip stays null, and GetButton and GetButtonContains
            // return null.
            if (!hideSelectionButtons || !hideReorderButton || normalButtons.Count > 0)
            {

                toolStrip = new PrmToolStrip();
                toolStrip.ImageScalingSize = new System.Drawing.Size(20, 20);

                toolStrip.AutoSize = true;
                toolStrip.Name = "toolStrip";
                toolStrip.Text = "Tool Strip";
                toolStrip.ShowItemToolTips = true;
                // Both the form and the toolstrip get tab index 1.
                this.TabIndex = 1;
                toolStrip.TabIndex = 1;
                toolStripContainer.TopToolStripPanel.Controls.Add(toolStrip);

                if (!hideSelectionButtons)
                {
                    PrmToolStripButton toolStripButtonTask = new PrmToolStripButton();
                    // The icon is loaded as an embedded resource of the named assembly.
                    toolStripButtonTask.Image = (Image)ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.task.png", "cyviRix.Prm.Client.Data", true);
                    toolStripButtonTask.Name = "buttonSelectAll";
                    toolStripButtonTask.ToolTipText = "Select All";
                    toolStripButtonTask.Click += new System.EventHandler(this.buttonSelectAll_Click);

                    PrmToolStripButton toolStripButtonClearAll = new PrmToolStripButton();
                    toolStripButtonClearAll.Image = (Image)ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.clearAll.png", "cyviRix.Prm.Client.Data", true);
                    toolStripButtonClearAll.Name = "buttonClearAll";
                    toolStripButtonClearAll.ToolTipText = "Clear All";
                    toolStripButtonClearAll.Click += new System.EventHandler(this.buttonClearAll_Click);

                    this.toolStrip.Items.AddRange(new PrmToolStripButton[] {toolStripButtonTask,toolStripButtonClearAll});
                }

                if (!hideReorderButton)
                {
                    PrmToolStripButton toolStripButtonReorderAndSort = new PrmToolStripButton();
                    toolStripButtonReorderAndSort.Name = "buttonReorderSortColumns";
                    toolStripButtonReorderAndSort.ToolTipText = "Click this button to reorder, hide and set sorts for this filter";
                    toolStripButtonReorderAndSort.Click += new System.EventHandler(this.buttonReorderSortColumns_Click);
                    // Uses the same application image-list entry that menuColumns gets further
                    // down.
                    toolStripButtonReorderAndSort.Image =
                        PrmApplication.ApplicationContext.MenuToolbarImageList.Images[63] ;
                    toolStripButtonReorderAndSort.DisplayStyle = ToolStripItemDisplayStyle.Image;
                    toolStrip.Items.Add(toolStripButtonReorderAndSort);
                }

                if (normalButtons.Count > 0)
                {
                    // A separator sets the custom buttons apart from the built-in ones.
                    toolStrip.Items.Add(new ToolStripSeparator());
                    ToolStripButtons = new PrmToolStripButton[buttonLabels.Length];
                    for (int i=0; i< normalButtons.Count; i++)
                    {
                        PrmToolStripButton button = new PrmToolStripButton();
                        ToolStripButtons[i] = button;

                        button.Text = normalButtons[i];
                        // Every custom button shares button_Click, which identifies the clicked
                        // button by its sender.
                        button.Click += new System.EventHandler(this.button_Click);

                        toolStrip.Items.Add(button);
                    }
                }
            }
            // The menu item gets its image even when no toolstrip was created.
            this.menuColumns.Image =
                        PrmApplication.ApplicationContext.MenuToolbarImageList.Images[63];
            // The base toolstrips are built after this form's own toolstrip has been added to the
            // top panel.
            base.OnCreateToolStrips();

            // Called once the toolstrips exist, so the filter base can reach the created buttons,
            // for example through GetButton.
            this.controlFilter.ControlFilterBase.FormSearchAfterCreateToolStrips();

            // With the reorder button hidden, its menu equivalent is disabled as well, so neither
            // control opens the dialog.
            if (hideReorderButton)
                this.menuColumns.Enabled = false;
        }

        /// <summary>
        /// Button to launch spread reordering configuration.
        /// </summary>
        /// <param name="sender">Object that caused the event.</param>
        /// <param name="e">Data about the event.</param>
        private void buttonReorderSortColumns_Click(object sender, System.EventArgs e)
        {
            // Both the toolbar button and the Resize or Reorder Columns menu item lead here, so
            // this check covers both.
            if (HideReorderButtons)
                return;

            // PrmCursor is held for the length of the reorder dialog and released when the using
            // block ends.
            using (new PrmCursor(this))
            {
                // When ReorderColumns returns true, the new sort and column XML are stored on the
                // filter, and controlFilter_Search reads them back on later searches.
                if (spread.ReorderColumns(this.Text))
                {
                    controlFilter.DefaultSort = spread.DefaultSort;
                    controlFilter.DefaultColumns = spread.ColumnDefinition.ToString();
                }
            }
        }

        /// <summary>
        /// When the NeoFindFilter tells us the column definition has changed, then refresh to use the new one
        /// </summary>
        /// <param name="sender">Object that caused the event.</param>
        /// <param name="e">Data about the event.</param>
        private void controlFilterBase_NeoSpreadFindTableChanged(object sender, EventArgs e)
        {
            // Picks up the new column definition and clears the grid, because the existing rows
            // were laid out for the old one.
            spread.ColumnDefinitionName = controlFilter.ColumnDefinitionName;
            spread.EntityList = null;
        }

		/// <summary>
		/// Intercepts Close Event
		/// </summary>
		/// <param name="e"></param>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			// The delegate runs after the base handler, whatever value e.Cancel holds afterwards.
			base.OnClosing(e);

            if (this.onClosingDelegate != null)
                onClosingDelegate();
        }

        /// <summary>
        /// Procces key dialog
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData)
        {
            // F3 runs the search only while the search button is enabled, and the key is always
            // consumed, so the base never receives F3.
            if (keyData == Keys.F3)
            {
                if (controlFilter.ButtonSearch.Enabled)
                    controlFilter.PerformSearch();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Performs cleanup when the debug timer ticks
        /// </summary>
        /// <param name="sender">Object that caused the event.</param>
        /// <param name="e">Data about the event.</param>
        private void debugTimer_Tick(object sender, EventArgs e)
        {
            // Stopped on its first tick, so the label is hidden once per start of the timer.
            debugTimer.Stop();
            if (debugTimer.Tag is PrmToolStripStatusLabel)
            {
                PrmToolStripStatusLabel label = (PrmToolStripStatusLabel)debugTimer.Tag;
                label.Visible = false;
            }
        }

        /// <summary>
        /// Do standard processing when a button has been pressed. 
        /// </summary>
        /// <param name="sender">Object that caused the event.</param>
        /// <param name="e">Data about the event.</param>
        private void spread_ButtonClicked(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
            // Button cells go to the filter base together with the row's data object, check boxes
            // drive the action buttons, and any other editor throws DeveloperException.
            if (e.EditingControl is FarPoint.Win.FpButton)
            {
                controlFilter.controlFilterBase.HandleButtonClick(spread.GetDataObjectForRow(e.Row), spread, e.Row, e.Column);
            }
            else if (e.EditingControl is FarPoint.Win.FpCheckBox)
            {
                FarPoint.Win.FpCheckBox checkbox = (FarPoint.Win.FpCheckBox)e.EditingControl;
                // Checking a box always enables the buttons; unchecking one means scanning the
                // column to see whether any other row is still checked.
                if (checkbox.Checked)
                    SetButtonEnabled(true);
                else
                {
                    // Example: with three rows where only row 2 is still checked, the loop enables
                    // the buttons at row 2 and returns. With no checked rows, the buttons end up
                    // disabled.
                    int col = spread.GetFirstCheckColumn();
                    // When the grid has no check column there is nothing to scan, and the buttons
                    // are left as they are.
                    if (col == -1)
                        return;
                    for (int i = 0; i < spread.RowCount; i++)
                        if (spread.Cells[i, col].Value is bool && (bool)spread.Cells[i, col].Value)
                        {
                            SetButtonEnabled(true);
                            return;
                        }
                    SetButtonEnabled(false);
                }
            }
            else
                throw new cyviRix.Framework.Exceptions.DeveloperException();

        }

        private void spread_HyperlinkClicked(object sender, EditorNotifyEventArgs e)
        {
            // The filter base handles the hyperlink while PrmCursor is held.
            using (new PrmCursor(this))
            {
                controlFilter.controlFilterBase.HandleHyperlinkClick(spread,e.Row,e.Column);
            }
        }

        private void spread_NeoEntityHighlighted(object sender, PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectClickEventArgs e)
        {
            // Passes the grid's row click on to RowHighlighed subscribers, keeping the original
            // sender and event data.
            if (RowHighlighed != null)
                RowHighlighed(sender, e);
        }

        private void controlFilter_Search(object sender, SearchEventArgs eventArgs)
        {
            // The grid is cleared before fetching, so a failed search leaves it empty.
            spread.EntityList = null;

            IEntityObjectList list;
            int rowCount;

            try
            {
                // The results come from one of three sources: a fetch specification, a stored
                // procedure, or a list already carried by the event arguments.
                if (eventArgs.EventArgsType == SearchEventArgs.EventArgType.FetchSpecification)
                {
                    FetchSpecification fetchSpec = eventArgs.FetchSpecification;
                    if (logger.IsDebugEnabled)
                    {
                        // The message is built only when debug logging is on, which avoids
                        // formatting the specification otherwise.
                        logger.Debug("Fetching data using fetch specification " + eventArgs.FetchSpecification.ToString());
                    }

                    //Set a audit description
                    if (fetchSpec.Qualifier == null)
                        controlFilter.ObjectContext.ExtendedProperties["AuditDescription"] = "Search for all rows for " + fetchSpec.EntityMap.TableName;
                    else
                        controlFilter.ObjectContext.ExtendedProperties["AuditDescription"] = "Search for " + fetchSpec.EntityMap.TableName + fetchSpec.Qualifier.ToString();
                    
                    // Marks the reads of this fetch for auditing, alongside the description set
                    // just above.
                    controlFilter.ObjectContext.ExtendedProperties["AuditReads"] = true;

                    // now fetch the list for the entity. 
                    list = controlFilter.ObjectContext.GetObjects(fetchSpec, true, GetObjectsRules.LoadedOnly | GetObjectsRules.Default, -1);
                }
                else if (eventArgs.EventArgsType == SearchEventArgs.EventArgType.StoredProcedure)
                {
                    //Handle Stored procedure, Get a search id
                    if (logger.IsDebugEnabled)
                    {
                        // The stored procedure name comes first, then each parameter, joined with
                        // ", ".
                        string storedProc = String.Format("Fetching data using stored procedure " + eventArgs.StoredProcedure);
                        // This loop walks the parameter array directly, unlike the audit block
                        // below, which first checks the array for null.
                        for (int x = 0; x < eventArgs.StoredProcedureParameters.Length; x++)
                        {
                            if (x > 0)
                                storedProc += ", ";
                            if (eventArgs.StoredProcedureParameters[x] != null)
                                storedProc += eventArgs.StoredProcedureParameters[x].ToString();
                            else
                                storedProc += "null";
                        }
                        logger.Debug(storedProc);
                    }

                    //Set a audit description
                    StringBuilder sbParms = new StringBuilder();
                    // A null parameter array gives an empty parameter list, and each null entry is
                    // written as "null".
                    if (eventArgs.StoredProcedureParameters != null)
                    {
                        foreach (object o in eventArgs.StoredProcedureParameters)
                        {
                            if (sbParms.Length > 0)
                                sbParms.Append(",");

                            if (o == null)
                                sbParms.Append("null");
                            else
                                sbParms.Append(o.ToString());
                        }
                    }
                    // Example: a procedure P called with parameters 5 and null gives the
                    // description "Search using P 5,null".
                    controlFilter.ObjectContext.ExtendedProperties["AuditDescription"] = "Search using " + eventArgs.StoredProcedure + " " + sbParms.ToString();
                    controlFilter.ObjectContext.ExtendedProperties["AuditReads"] = true;

                    // now fetch the list from the database from stored procedure
                    list = controlFilter.ObjectContext.FetchEntityList(eventArgs.StoredProcedure,
                                                                        eventArgs.StoredProcedureParameters);
                }
                else
                {
                    // The list is taken as supplied, with no audit properties set and no fetch
                    // made.
                    list = eventArgs.EntityList;
                }
            }
            catch (Exception exc)
            {
                // On failure the grid is cleared, the error is shown, and the method returns
                // before FetchComplete is raised.
                spread.EntityList = null;
                ExceptionUI.DisplayException(exc);
                return;
            }
            // Raised before the null check, so handlers also receive a null list; they also get
            // the grid, so they can change the results.
            if (FetchComplete != null)
                FetchComplete(this, list, eventArgs, spread);
            // A null list ends the search with the grid empty, the status text unchanged and no
            // subscriptions made.
            if (list == null)
                return;

            // The count is taken before the list is handed to the grid, and it feeds the status
            // text below.
            rowCount = list.Count;

            // The filter's default sort is copied to the grid before any columns or rows are set.
            spread.DefaultSort = controlFilter.DefaultSort;
            // A saved column layout is applied only when a saved filter with a non-empty uid is
            // selected and DefaultColumns holds XML.
            if (!string.IsNullOrEmpty(controlFilter.DefaultColumns) && controlFilter.SavedFilterSelected && controlFilter.SavedFilterUid != Guid.Empty)
            {
                XDocument doc = new XDocument();
                // Parse throws on malformed XML, and this happens outside the try block above.
                doc = XDocument.Parse(controlFilter.DefaultColumns);

                // When the grid already has a definition, the saved layout is merged into it by
                // GetValidatedSaveColumns; otherwise the saved XML is used as it is.
                if(spread.ColumnDefinition!=null)
                {
                    XElement columns = GetValidatedSaveColumns(spread.ColumnDefinition, doc.Root);
                    spread.ColumnDefinition = columns;
                }
                else
                    spread.ColumnDefinition = doc.Root;
            }

            // Rows are bound after the sort and the column layout are set, so they appear in the
            // final layout.
            spread.EntityList = list;
            // Replaces the previous subscriptions with ones for the rows just shown.
            Subscribe_FilterBase_BusinessObjects(list);
            // Example: a list of 12 entities shows "Found 12 results".
            SetStatusText("Found " + rowCount + " results");
            // A new result list starts with nothing checked, so the action buttons are disabled.
            SetButtonEnabled(false);
            
            // The filter base is called last, once the grid holds the new rows.
            controlFilter.ControlFilterBase.FormSearchLoad(spread);
        }

        /// <summary>
        /// Maps each business-object type to the distinct uids taken from the current rows. It is
        /// null when nothing is subscribed.
        /// </summary>
        private Dictionary<Type, List<Guid>> Subscriptions_FilterBase_BusinessObjects;
        private void Subscribe_FilterBase_BusinessObjects(System.Collections.IList list)
        {
            // Earlier subscriptions are dropped first, so repeated searches do not add up.
            UnSubscribe_FilterBase_BusinessObjects();

            Subscriptions_FilterBase_BusinessObjects = new Dictionary<Type, List<Guid>>();
            foreach (Object entity in list)
            {
                // The filter base returns a type-to-uid map for each entity, or null to skip it.
                // Example: two rows that both return {TypeA: g1} give TypeA: [g1], with g1 stored
                // once.
                Dictionary<Type, Guid> dictionary = this.controlFilter.controlFilterBase.GetSubscribeBusinessObject(entity);
                if (dictionary != null)
                {
                    foreach (Type t in dictionary.Keys)
                    {
                        if (!Subscriptions_FilterBase_BusinessObjects.ContainsKey(t))
                            Subscriptions_FilterBase_BusinessObjects.Add(t, new List<Guid>());

                        // The Contains check keeps each uid once per type.
                        if (!Subscriptions_FilterBase_BusinessObjects[t].Contains(dictionary[t]))
                            Subscriptions_FilterBase_BusinessObjects[t].Add(dictionary[t]);
                    }
                }
            }

            // One subscription is made per type, covering all of that type's uids in a single
            // call.
            foreach (Type t in Subscriptions_FilterBase_BusinessObjects.Keys)
            {
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(t, this.BusinessObjectUpdated, Subscriptions_FilterBase_BusinessObjects[t].ToArray());
            }
        }

        /// <summary>
        /// Safe to call repeatedly: after the first call the field is null and nothing further
        /// happens.
        /// </summary>
        private void UnSubscribe_FilterBase_BusinessObjects()
        {
            if (Subscriptions_FilterBase_BusinessObjects != null)
            {
                foreach (Type t in Subscriptions_FilterBase_BusinessObjects.Keys)
                {
                    // Unsubscribes by type and by this form, without listing the individual uids.
                    PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(t, this);
                }
                Subscriptions_FilterBase_BusinessObjects = null;
            }
        }

        /// <summary>
        /// Passes every notification straight to the filter base, which decides how to refresh the
        /// grid.
        /// </summary>
        private void BusinessObjectUpdated(Type type, Guid uid, object[] parms)
        {
            this.controlFilter.controlFilterBase.BusinessObjectUpdated(type, uid, parms);
        }

		/// <summary>
		/// Clears every unlocked check box in the first check column and disables the buttons.
		/// </summary>
		private void buttonClearAll_Click(object sender, System.EventArgs e)
		{
			using(new PrmCursor(this))
			{
				SelectClearAll(false);
			}
		}

		/// <summary>
		/// Checks every unlocked check box in the first check column and enables the buttons.
		/// </summary>
		private void buttonSelectAll_Click(object sender, System.EventArgs e)
		{
			using(new PrmCursor(this))
			{
				SelectClearAll(true);
			}
		}

		/// <summary>
		/// Cancel is only requested here: button_Click checks Tag after each row and stops then.
		/// Disabling the button prevents repeated requests.
		/// </summary>
		private void statusButtonCancel_Click(object sender, System.EventArgs e)
		{
            statusButtonCancel.Enabled = false;
			statusButtonCancel.Tag = true;
		}

		/// <summary>
		/// Handles print button clicking event.
		/// </summary>
		/// <param name="sender">Object that caused the event.</param>
		/// <param name="e">Data about the event.</param>
		private void menuPrint_Click(object sender, System.EventArgs e)
		{
			// The print dialog is shown through PrintInfo, while PrmCursor is held.
			using(new PrmCursor(this))
			{
				// Example: a form titled "Orders" prints as "Orders Search Results".
				string jobName = String.Format(@"{0} Search Results",Text);
				FarPoint.Win.Spread.PrintInfo printInfo = new FarPoint.Win.Spread.PrintInfo();
				printInfo.ShowPrintDialog = true;
				printInfo.JobName = jobName;
				// The control codes in the header and footer strings are read by Spread's
				// printing; the header carries the job name.
				printInfo.Header = String.Format(@"/c/fb1{0}",jobName);
				printInfo.Footer = String.Format(@"/c/p of /pc");
				printInfo.Margin.Top = 50;
				printInfo.Margin.Bottom = 50;
				printInfo.Margin.Left = 50;
				printInfo.Margin.Right = 50;
				printInfo.Margin.Header = 25;
				printInfo.Margin.Footer = 25;
				printInfo.UseSmartPrint = true;
				printInfo.BestFitCols = false;
                // These settings apply to the grid's live sheet, so they remain on it after
                // printing.
                spread.Sheet.PrintInfo = printInfo;

                FarPoint.Win.Spread.SheetView sheet = spread.Sheet;
                try
                {           
                    // The null-conditional checks skip the move when the sheet or its rows are
                    // missing or when there are no rows.
                    if (sheet?.Rows?.Count > 0)
                    {
                        // Walking from the right moves each hidden column to the end without
                        // shifting columns not yet visited. Example: A (hidden), B, C becomes B,
                        // C, A.
                        for (int i = sheet.Columns.Count - 1; i >= 0; i--)
                        {
                            if (!sheet.Columns[i].Visible)
                            {
                                // These moves change the column order of the displayed sheet, not
                                // of a copy.
                                sheet.MoveColumn(i, sheet.Columns.Count - 1, true);
                            }
                        }
                    }
                }
                catch (InvalidOperationException)
                {

                }
                spread.Print();
			}
		}

		/// <summary>
		/// Handles save as button clicking event.
		/// </summary>
		/// <param name="sender">Object that caused the event.</param>
		/// <param name="e">Data about the event.</param>
		private void menuExcel_Click(object sender, System.EventArgs e)
		{
			using(new PrmCursor(this))
			{
				// The dialog is disposed when the using block ends, whether or not the export
				// runs.
				using(System.Windows.Forms.SaveFileDialog sfileSave = new System.Windows.Forms.SaveFileDialog())
				{
					// The dialog offers only the .xls filter.
					sfileSave.Filter = "Excel File (*.xls)|*.xls";

					if (sfileSave.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
					{
						// Exporting from a temporary grid leaves the display grid's cell types
						// unchanged.
						using(PrmSpreadSingleSheetNeo newS = new PrmSpreadSingleSheetNeo())
						{
							newS.ColumnDefinitionName = spread.ColumnDefinitionName;
							// SaveWhenModified is switched off on the display grid during export
							// and restored in the finally block.
							bool saveWhenModified = spread.SaveWhenModified;
							spread.SaveWhenModified = false;

							//Set the export cells to text type
							TextCellType textType = new TextCellType();

							// Every column except check box and date columns becomes text before
							// the rows are bound.
							int columnCount = newS.Sheet.Columns.Count;
							for (int i = 0; i < columnCount; i++)
							{
								//PROM-2143 - Disable attempt to export cells to text type
								if (!(newS.Sheet.Columns[i].CellType is CheckBoxCellType)
									&& !(newS.Sheet.Columns[i].CellType is DateTimeCellType))
									newS.Sheet.Columns[i].CellType = textType;
							}

							// The temporary grid is bound to the same entity list as the display
							// grid.
							newS.EntityList = spread.EntityList;
							// Sheet protection is turned off on the temporary sheet before its
							// cells are changed below.
							newS.Sheet.Protect = false;
							
							// Walking backwards lets Remove drop a column without shifting the
							// ones not yet visited.
							for (int i = newS.Sheet.Columns.Count - 1; i >= 0; i--)
							{
								if (newS.Sheet.Columns[i].CellType is CheckBoxCellType)
								{
									// Check box columns are left out of the exported file.
									newS.Sheet.Columns.Remove(i, 1);
								}
								else if (newS.Sheet.Columns[i].CellType is DateTimeCellType)
								{
									// Date values are written as text in ISO 8601 form with a time
									// zone offset. Null and non-date cells are left as they are.
									for (int iRow = 0; iRow < newS.RowCount; iRow++)
									{
										if (newS.Cells[iRow, i].Value != null &&
											newS.Cells[iRow, i].Value is System.DateTime)
										{
											DateTime dt = (DateTime)newS.Cells[iRow, i].Value;
											newS.Cells[iRow, i].CellType = textType;
											newS.Cells[iRow, i].Value = dt.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'sszzz");
										}
									}
								}
                                else if (newS.Sheet.Columns[i].CellType is PrmHyperLinkCellType)
                                {
                                    // Every hyperlink cell becomes a plain text cell.
                                    for (int iRow = 0; iRow < newS.RowCount; iRow++)
                                    {
                                        newS.Cells[iRow, i].CellType = textType;
                                    }
                                }
							}

							try
							{
								// An IOException shows a message box; other exceptions pass
								// through after the finally block has run.
								newS.ExcelExport(sfileSave.FileName);
							}
							catch (IOException exc)
							{
								System.Windows.Forms.MessageBox.Show(exc.Message, "Cannot Save File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
							}
							finally
							{
								// The temporary grid is unbound and its row handlers removed
								// before it is disposed, and the display grid's flag is restored.
								newS.EntityList = null;
								newS.RemoveRowEventHandlers();
								spread.SaveWhenModified = saveWhenModified;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Button was clicked
		/// </summary>
		/// <param name="sender">Object that caused the event.</param>
		/// <param name="e">Data about the event.</param>
		private void button_Click(object sender, System.EventArgs e)
		{
			// Processing runs while PrmCursor is held, and the finally block below always restores
			// the form's state.
			using(new PrmCursor(this))
			{
				// Warnings from earlier actions are cleared on every click.
				controlWarning.WarningList.Clear();
				// The status text is saved so it can be restored, unless a search re-ran and
				// replaced it.
				string currentStatusText = statusLabelText.Text;
                bool performedFormSearch = false;
				try
				{
					// The action buttons and search are locked while rows are processed. Tag is
					// reset to false so an old cancel request does not stop this run.
					SetButtonEnabled(false);
                    controlFilter.ButtonSearch.Enabled = false;
                    this.statusButtonCancel.Visible = true;
                    this.statusButtonCancel.Enabled = true;
					this.statusButtonCancel.Tag = false;

					// Need to setup list of EO to perform action, check each row to see if there are check marks
					// There are check marks, the process only the items that have been checked.
					// There are no check marks, then only run the highlighted event.
					int col = spread.GetFirstCheckColumn();
                    IList entities = new List<IEntityObject>();
					// With no check column and an active row, only the highlighted row is
					// processed. In every other case the grid's SelectedEntityObjectList is used.
					if (col == -1 && spread.ActiveRowIndex >= 0)
					{
						entities.Add(spread.GetDataObjectForRow(spread.ActiveRowIndex));
					}
					else
					{
						entities = spread.SelectedEntityObjectList();
					}

                    //Start performing the action 
                    FormSearch.ProcessButtonClickDelegate handler = controlFilter.ControlFilterBase.HandleButtonClick_Begin((PrmToolStripButton)sender, entities);
                    // A null handler means the filter base declined the click. The return still
                    // passes through the finally block.
                    if (handler == null)
                        return;

                    // If we are nulling out the handler, then stop processing
                    if(entities==null||entities.Count==0)
                        if (handler != (FormSearch.ProcessButtonClickDelegate)controlFilter.controlFilterBase.NewButtonClick)
						{
							// An empty selection is allowed only for the NewButtonClick handler;
							// any other handler gets a "Selection" warning, and processing stops.
							controlWarning.WarningList.AddWarning("Selection", @"There were no items selected");
							return;
						}
					
					// A "Selection" warning left from an earlier empty click is removed once this
					// click has rows to process.
					controlWarning.WarningList.RemoveWarning("Selection");

                    //Get list of row we are going to process add show the process bar
                    statusProgressBar.Visible = true;
					statusProgressBar.Minimum = 0;
					
					// The maximum equals the number of entities; with a null list it is 0.
					statusProgressBar.Maximum = entities == null ? 0 : entities.Count;
					statusProgressBar.Value = 0;

                    // Starts as PerformSearch for NewButtonClick, so the search re-runs after an
                    // add, and as None for every other handler.
                    FormSearch.ProcessButtonActions processResult = handler != (FormSearch.ProcessButtonClickDelegate)controlFilter.controlFilterBase.NewButtonClick ?
						ProcessButtonActions.None : ProcessButtonActions.PerformSearch;

                    // Passed to HandleButtonClick_End; it becomes true once any row returns a
                    // result other than None.
                    bool rowsProcessed = false;
					int statusProgressBarValue = 0;
					if (entities != null)
					{
                        // Collects the distinct processResult values seen after each row, and the
                        // loop further down acts on them once processing ends.
                        List<ProcessButtonActions> allResults = new List<ProcessButtonActions>();
						
						// process the button events
                        foreach (IEntityObject eo in entities)
                        {
                            //Control have been deleted from list
                            Row row = spread.GetRowForDataObject(eo);
                            // Entities that no longer have a row in the grid are skipped, and the
                            // handler is not called for them.
                            if (row == null)
                                continue;

                            string statusText;
                            // The handler's status text is shown after each row, unless that row
                            // cancels or ends the loop.
                            ProcessButtonActions entityResult = handler(eo, spread, row.Index, out statusText);
                            
                            // Determine is processing has been stopped
                            if (entityResult == FormSearch.ProcessButtonActions.Cancel)
                                break;

                            // If entity was processed
                            if (entityResult != ProcessButtonActions.None)
                                rowsProcessed = true;

                            // if row is null this because the row was deleted or the list was re-ordered.
                            if (row != null && (col != -1 && row.Index < spread.RowCount) && entityResult != ProcessButtonActions.None)
                                spread.Cells[row.Index, col].Value = false;

                            // Process result on refreshing entity or deleting from list
                            if (entityResult == ProcessButtonActions.Refresh)
                            {
                                // Refresh reloads the entity at once, while RefreshAtEnd waits
                                // until every row has been handled.
                                eo.Reload();
                            }
                            else if (entityResult == ProcessButtonActions.Delete)
                            {
                                // Delete from object context
                                eo.Remove(false);
                                // Delete removes the entity from the object context and its row
                                // from the grid.
                                row.Remove();
                            }

                            // refresh search results
                            if (entityResult == ProcessButtonActions.PerformSearch)
                                processResult = ProcessButtonActions.PerformSearch;

                            // Process result on refreshing entity
                            if (entityResult == ProcessButtonActions.RefreshAtEnd && entityResult != ProcessButtonActions.PerformSearch)
                                processResult = ProcessButtonActions.RefreshAtEnd;

                            // This records processResult, not the row's own result. Example: if
                            // every row returns Refresh while processResult is None, only None is
                            // stored; once a row returns PerformSearch, PerformSearch is added.
                            if (!allResults.Contains(processResult))
                                allResults.Add(processResult);

                            // Check to see if cancellation was requested by user
                            if ((bool)this.statusButtonCancel.Tag)
                            {
                                // The filter base learns of the cancel, and the loop ends before
                                // this row's status text and progress are updated.
                                controlFilter.ControlFilterBase.FormSearchCanceled((PrmToolStripButton)sender);
                                break;
                            }

                            // update status
                            statusLabelText.Text = statusText;

                            // The value set is the count before the increment, so the bar shows 0
                            // after the first row.
                            statusProgressBar.Value = statusProgressBarValue++;

                            // refresh display
                            Application.DoEvents();

                        }

                        // Called after the loop, also when it was cancelled. It is skipped when
                        // the entity list is null.
                        controlFilter.ControlFilterBase.HandleButtonClick_End((PrmToolStripButton)sender, rowsProcessed);


                        //Process action on list of worklist 
                        foreach (ProcessButtonActions result in allResults)
                        {
                            // A PerformSearch result re-runs the search, and performedFormSearch
                            // keeps the new results count in the status text.
                            if (result == ProcessButtonActions.PerformSearch)
                            {
                                // Re-filtered the results
                                controlFilter.PerformSearch();
                                // This flag is checked in the finally block, where it stops the
                                // old status text from being restored.
                                performedFormSearch = true;
                            }

                            // Refresh all results
                            if (result == ProcessButtonActions.RefreshAtEnd)
                            {
                                // RefreshAtEnd covers every entity in the list, including ones
                                // that were skipped or cancelled.
                                foreach (IEntityObject eo in entities)
                                {
                                    // Entities with exactly one primary key value are reloaded
                                    // directly; the rest are refreshed through notifications when
                                    // the filter base supplies a type-to-uid map.
                                    if (eo.PrimaryKeyValues != null && eo.PrimaryKeyValues.Length == 1)
                                    {
                                        eo.Reload();
                                    }
                                    else
                                    {
                                        Dictionary<Type, Guid> dictionary = controlFilter.controlFilterBase.GetSubscribeBusinessObject(eo);
                                        if (dictionary != null && dictionary.Count > 0)
                                        {
                                            foreach (Type type in dictionary.Keys)
                                            {
                                                // The notification goes through the application
                                                // factory, so subscribed forms, this one included,
                                                // reach their BusinessObjectUpdated handlers.
                                                PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(type, dictionary[type]);
                                            }
                                        }
                                        else if (eo.PrimaryKeyValues != null)
                                        {
                                            // With no subscription map but with key values, the
                                            // entity is reloaded directly.
                                            eo.Reload();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    // display the exception to the user
                    ExceptionUI.DisplayException(exc);
                }
                finally
                {
                    // process any clean up functions
                    if (controlFilter.ControlFilterBase != null)
                    {
                        // Runs on every exit path, including early returns and exceptions, as long
                        // as a filter base exists.
                        controlFilter.ControlFilterBase.FormSearchFinally((PrmToolStripButton)sender);
                    }
                    this.statusButtonCancel.Visible = false;
                    statusProgressBar.Visible = false;
                    // The saved status text comes back only when no search replaced it.
                    if (!performedFormSearch)
                        statusLabelText.Text = currentStatusText;
                    
                    // Search is always re-enabled, while the action buttons are left to the
                    // check-box logic.
                    controlFilter.ButtonSearch.Enabled = true;
				}
			}
		}
		#endregion Event Handling

		#region Functionality

        /// <summary>
        /// Returns HelpTopic.
        /// </summary>
        /// <returns>HelpTopic.</returns>
        protected override string GetHelpTopic()
        {
            // The filter's help name takes precedence, with the form's HelpName, set from the
            // caption, as the fallback.
            string help = controlFilter.ControlFilterBase.HelpName;
            if (!string.IsNullOrEmpty(help))
                return help;
            return HelpName;
        }

        /// <summary>
        /// Runs the search of the filter control.
        /// </summary>
        public void PerformSearch()
        {
            // Has the same effect as pressing the filter's search button, so the results arrive
            // through controlFilter_Search.
            controlFilter.PerformSearch();
        }

        /// <summary>
        /// Clears the search results.
        /// </summary>
        public void Clear()
        {
            // Only unbinds the rows; the business-object subscriptions stay in place until the
            // next search or disposal.
            spread.EntityList = null;
        }

        /// <summary>
        /// Returns the toolstrip button with the given label.
        /// </summary>
        /// <param name="buttonLabel">Label of the button.</param>
        /// <returns>The button, or null if none is found.</returns>
        public PrmToolStripButton GetButton(string buttonLabel)
        {
            // toolStrip stays null when OnCreateToolStrips created no toolstrip.
            if (toolStrip == null)
                return null;
            foreach (ToolStripItem item in toolStrip.Items)
            {
                PrmToolStripButton button = item as PrmToolStripButton;
                // Needs an exact text match, and the first match in toolstrip order is returned.
                if (button != null && button.Text == buttonLabel)
                    return button;
            }
            return null;
        }

        /// <summary>
        /// Returns the toolstrip button whose label contains the given text.
        /// </summary>
        /// <param name="buttonLabel">Text contained in the label of the button.</param>
        /// <returns>The button, or null if none is found.</returns>
        public PrmToolStripButton GetButtonContains(string buttonLabel)
        {
            if (toolStrip == null)
                return null;
            foreach (ToolStripItem item in toolStrip.Items)
            {
                PrmToolStripButton button = item as PrmToolStripButton;
                // Matches a case-sensitive substring, so "App" finds "Approve"; the first match in
                // toolstrip order is returned.
                if (button != null && button.Text.Contains(buttonLabel))
                    return button;
            }
            return null;
        }

        /// <summary>
        /// Disables buttons.
        /// </summary>
        /// <param name="enabled">True if enabled is to be set to true. False if enabled is to be set to false.</param>
        protected void SetButtonEnabled(bool enabled)
		{
			// With no buttons assigned this is a no-op, which is why callers do not check first.
			if(buttons == null || buttons.Length == 0)
				return;
			for(int i = 0; i < buttons.Length; i++)	
				buttons[i].Enabled = enabled;	
		}

        /// <summary>
        /// Selects all of the rows.
        /// </summary>
        /// <param name="selectAll">True if Select All is to be set to true. False if Select All is to be set to false..</param>
        protected void SelectClearAll(bool selectAll)
        {
            // Without a check column nothing changes, and the button state is left as it is.
            int col = spread.GetFirstCheckColumn();
            if (col == -1)
                return;

            for (int i = 0; i < spread.RowCount; i++)
            {
                // Locked cells keep their value, so rows the filter has locked stay as they are.
                if (!spread.Cells[i, col].Locked)
                {
                    spread.SetCellValue(i, col, selectAll);
                }
            }
            // Buttons follow the request even when every cell was locked and nothing changed.
            SetButtonEnabled(selectAll);
        }

		/// <summary>
		/// Returns list of selected entities.
        /// </summary>
		/// <returns>Returns list of selected entities.</returns>
        public IList SelectedEntityObjectList()
		{
			// Delegates directly to the grid, the same list button_Click uses when a check column
			// exists.
			return spread.SelectedEntityObjectList();
		}

        /// <summary>
        /// Gets validated save columns with refference to latest column list
        /// </summary>
        /// <param name="masterColumnsParm"></param>
        /// <param name="savedColumnsParm"></param>
        /// <returns></returns>
        protected XElement GetValidatedSaveColumns(XElement masterColumnsParm, XElement savedColumnsParm)
        {            
            // Works on a copy, so removing matched columns below leaves the caller's element
            // untouched.
            XElement masterColumns = new XElement(masterColumnsParm);
            // The lookups below only match child elements whose name equals the root element's
            // local name.
            string columnName = masterColumns.Name.LocalName;
            // The result root keeps the master's name and attributes but starts with no children.
            XElement returnColumns = new XElement(masterColumns.Name, masterColumns.Attributes());

            // The order of the saved columns sets the order of the output.
            foreach (XElement column in savedColumnsParm.Elements())
            {
                if (column != null)
                {
                    string name = (string)column.Attribute("name");
                    string caption = (string)column.Attribute("caption");
                    
                    XElement foundColumn = null;
                    if (!string.IsNullOrEmpty(name))
                    {
                        // Columns are matched by name first. SingleOrDefault throws when two
                        // master columns share the name.
                        foundColumn = masterColumns.Elements(columnName).Where(e => (string)e.Attribute("name") == name).SingleOrDefault();
                    }
                    if (foundColumn == null && !string.IsNullOrEmpty(caption))
                    {
                        // When the name gives no match, the caption is tried, with the same rule
                        // about duplicates.
                        foundColumn = masterColumns.Elements(columnName).Where(e => (string)e.Attribute("caption") == caption).SingleOrDefault();
                    }
                    // A copy of the master column takes the saved width and visibility. The match
                    // is then removed from the master copy, so it cannot be matched or appended
                    // twice.
                    if (foundColumn != null)
                    {
                        //Preserve setting
                        XElement addColumn = new XElement(foundColumn);
                        string width = XUtil.GetAttributeValue(column, "width");
                        string visible = XUtil.GetAttributeValue(column, "visible");
                        if (!string.IsNullOrEmpty(width))
                        {
                            addColumn.SetAttributeValue("width", width);
                        }
                        if (!string.IsNullOrEmpty(visible))
                        {
                            addColumn.SetAttributeValue("visible", visible);
                        }
                        
                        returnColumns.Add(addColumn);
                        foundColumn.Remove();
                    }                    
                }
            }

            // Master columns that no saved entry matched are appended in master order. Example:
            // master A, B, C with saved C, A gives C, A, B, with C and A keeping their saved
            // widths.
            foreach (XElement ele in masterColumns.Elements())
            {
                if (ele != null)
                {
                    XElement addColumn = new XElement(ele);
                    returnColumns.Add(addColumn);
                }
            }

            return returnColumns;
        }
		#endregion Functionality

        #region Bound Properties

        public bool OnLoadCompleted
        {
            get
            {
                // Becomes true only at the end of a full OnLoad and never returns to false.
                return _onLoadCompleted;
            }
        }
        private bool _onLoadCompleted = false;

        public override string ConfigurationName
        {
            get 
            {
                // Uses the same filter-type name that OnLoad passes to LoadConfiguration, with the
                // base name as the fallback.
                if (this.filterControlType != null)
                    return filterControlType.Name;
                return base.ConfigurationName;
            }
        }

        public override string StatsName
        {
            get 
            {
                // Without a filter type the name is an empty string, not the base value.
                if (this.filterControlType != null)
                    return filterControlType.Name;
                return string.Empty;               
            }
        }
        #endregion Bound Properties
        /// <summary>
        /// Shared by every instance; the debug messages in controlFilter_Search are built only when
        /// IsDebugEnabled is true.
        /// </summary>
        protected static ILog logger= cyviRix.Framework.Util.Logging.MyLogger;
        #region Delegate

        /// <summary>
        /// Called once per row by button_Click. It returns what to do with the row and gives the
        /// status text to show through statusText.
        /// </summary>
        public delegate FormSearch.ProcessButtonActions ProcessButtonClickDelegate(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText);

		/// <summary>
		/// Button Click event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="button"></param>
		/// <param name="spread"></param>
		/// <param name="checkColumn"></param>
		public delegate void ButtonClickEventHandler(FormSearch sender, PrmToolStripButton button, PrmSpreadSingleSheetNeo spread, int checkColumn);

        /// <summary>
        /// Event that is called after the search is complete. It gives the caller a chance to change the results
        /// </summary>
        [Category(" Dralano")]
        public event FetchCompleteEventHandler FetchComplete;

        /// <summary>
        /// Signature of onClosingDelegate, which takes no arguments and returns nothing.
        /// </summary>
        public delegate void OnClosingDelegate();
    
        /// <summary>
        /// eventhandler for FetchComplete
        /// </summary>
        public delegate void FetchCompleteEventHandler(FormSearch sender, IList fetchedEntityList, SearchEventArgs eventArgs, PrmSpreadSingleSheetNeo spread);

        /// <summary>
        /// eventhandler for Spread_DataObjectClick.
        /// For FormFind, we want to bubble DataObjectClick event itself to ui
        /// </summary>
        [Category(" Dralano")]
        public event PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectClickEventHandler RowHighlighed;
        #endregion

        #region Nested Enum

        /// <summary>
        /// Results a row handler can return; button_Click decides on each value as it processes the
        /// row and after the loop.
        /// </summary>
        public enum ProcessButtonActions
        {
            /// <summary>
            /// The row is not counted as processed, and its check box keeps its value.
            /// </summary>
            None,
            /// <summary>
            /// No special action is taken; the row counts as processed and is unchecked.
            /// </summary>
            Add,
            /// <summary>
            /// The entity is removed from the context and its row from the grid.
            /// </summary>
            Delete,
            /// <summary>
            /// The entity is reloaded immediately.
            /// </summary>
            Refresh,
            /// <summary>
            /// Marks the run for a reload or notification of all entities after the loop.
            /// </summary>
            RefreshAtEnd, //Refresh at the end of the worklist
            /// <summary>
            /// Makes the search re-run once the loop ends.
            /// </summary>
            PerformSearch,
            /// <summary>
            /// Stops the loop before this row is counted or unchecked.
            /// </summary>
            Cancel
        }

        #endregion Nested Enum

    }
}
