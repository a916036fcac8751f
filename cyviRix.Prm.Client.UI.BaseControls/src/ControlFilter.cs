/*
 * Wraps a filter editor control, created at run time from a type passed to SetFilter, in a panel
 * with a header for picking, saving and searching with named filters stored as ListFilter records.
 * SetFilter builds the editor, sizes the layout, hooks the editor's events and may auto-select an
 * initial or per-user default filter. Choosing a filter in findViewOption loads its criteria,
 * sort, columns, visibility and default flag into the editor and then runs OnSearch, which asks
 * the editor for a stored procedure, fetch specification or entity list and raises Search with it.
 * SaveFilter writes the editor's state back to a ListFilter and keeps the per-user default link,
 * and ModifySaveFilter shows a naming dialog before saving. advancedMode and SetupAdvancedMode
 * switch between a collapsed header and the full editor, while the shared objectContext and
 * filterControl are owned here and released in Dispose.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Neo.Core;
using Neo.Core.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Framework.Exceptions;
using Neo.Framework;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Framework.Util;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Xml;
using System.Drawing;
using cyviRix.Framework.Xml;

namespace cyviRix.Prm.Client.UI.BaseControls
{

    /// <summary>
    /// Derived controls can swap the naming dialog through controlFilterSaveType, override OnSearch
    /// and ModifySaveFilter, and supply buttonModifyFilterSecurity_Click and
    /// OnFilterSelectionChanged, which do nothing here.
    /// </summary>
    public class ControlFilter : PrmUserControl
    {
        /// <summary>
        /// True shows the attribute group, Save As and the visibility panel; toggled by
        /// buttonAdvanced, forced by SetFindAdvancedButtons and SetFilter, and read by
        /// SetButtonSaveVisibility to decide whether Save can be enabled.
        /// </summary>
        private bool advancedMode;
        protected PrmGroupBox groupFilterAttributes;
        private PrmPanel panelFilter;
        private IContainer components = null;
        /// <summary>
        /// Editor created by SetFilter and owned by this control: it is disposed when SetFilter
        /// replaces it and in Dispose, and stays null until SetFilter succeeds.
        /// </summary>
        protected ControlFilterBase filterControl;
        /// <summary>
        /// Expanded height computed in SetFilter from minHeight, the editor height and the note
        /// height; SetupAdvancedMode applies it only to non-report editors.
        /// </summary>
        protected int advancedHeight;
        /// <summary>
        /// Height taken by the header and bottom panels plus 8, fixed in the constructor; with the
        /// designer sizes this is 32 + 24 + 8 = 64.
        /// </summary>
        private int minHeight;
        private int minWidth;
        /// <summary>
        /// Designed width of this control, captured in the constructor as 735, used as the lower
        /// bound when SetFilter computes minWidth.
        /// </summary>
        private int minDesignWidth;
        /// <summary>
        /// Shared context for filter lookups, saves and the editor; created by the first SetFilter,
        /// cleared by every later one, and disposed in Dispose.
        /// </summary>
        protected ObjectContext objectContext;
        /// <summary>
        /// When false, OnSearch drops filter search and invalid property errors without a message
        /// box; SetFilter turns it off while it auto-selects a filter and back on afterwards.
        /// </summary>
        private bool displaySearchException = true;
        private PrmPanel panelDefaultFilter;
        private PrmRadioButton radioVisibleToEveryone;
        private PrmLabel labelFilterVisible;
        private PrmRadioButton radioVisibleForMe;
        protected PrmCheckBox checkDefault;
        protected PrmPanel panelViewOption;
        public PrmButton buttonClear;
        protected PrmButton buttonSave;
        protected PrmButton buttonSaveAs;
        protected PrmButton buttonAdvanced;
        protected FindTextControl findViewOption;
        protected PrmLabel labelTitle;
        protected PrmButton buttonSearch;
        /// <summary>
        /// Current user's default-filter link for this editor's filter type; looked up in
        /// SetFilter, replaced when a default filter is selected, and deleted or created in
        /// SaveFilter.
        /// </summary>
        protected RelFilterUserPRM defaultFilter;
        /// <summary>
        /// Sort and column layout of the selected filter, copied onto the filter on every save;
        /// hosts read and set them through DefaultSort and DefaultColumns.
        /// </summary>
        protected string defaultSort;
        protected string defaultColumns;
        private System.Windows.Forms.TextBox txtFilterNotes;
        public PrmButton buttonModifyFilterSecurity;
        /// <summary>
        /// Type instantiated with Activator for the naming dialog in ModifySaveFilter; it has to
        /// derive from ControlFilterSave or the as cast yields null.
        /// </summary>
        protected Type controlFilterSaveType = typeof(ControlFilterSave);
        /// <summary>
        /// Single parameter kept by the one-object SetFilter overloads and appended to a job
        /// schedule's MethodParams when a filter is saved through the naming dialog.
        /// </summary>
        protected object param;
        protected PrmButton buttonClose;
        /// <summary>
        /// Uid of the filter last saved through the naming dialog; reset to empty on every
        /// selection change.
        /// </summary>
        protected Guid lastAddedFilterUid = Guid.Empty;
        #region RDL Reporting ControlFilter design code

        // Set the defaults to -1, so that they won't be set unless we want to change their positions
        private int _buttonClearLeftOriginal = -1;
        private int _buttonSaveLeftOriginal = -1;
        private int _buttonSaveAsLeftOriginal = -1;
        #endregion
        /// <summary>
        /// Builds the designer layout, computes minHeight from the two docked panels and starts
        /// collapsed: with no editor yet, SetupAdvancedMode shrinks the height to
        /// groupFilterAttributes.Top, which is 62.
        /// </summary>
        public ControlFilter()
        {
            InitializeComponent();

            // Space the header and bottom panels take regardless of the editor; SetFilter adds the
            // editor and note heights to this.
            minHeight = panelViewOption.Height + panelDefaultFilter.Height + 8;

            // Default Image for designer
            this.buttonModifyFilterSecurity.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.ModifyFilterSecurity.png", "cyviRix.Prm.Client.Data", true);
            // The security button stays hidden here; derived controls decide when to show it.
            this.buttonModifyFilterSecurity.Visible = false;

            // Read after InitializeComponent so it holds the designed width rather than the
            // default control width.
            minDesignWidth = Width;
            SetupAdvancedMode();
        }

        /// <summary>
        /// Releases the editor and the context only on an explicit dispose. The editor's three
        /// handlers are removed and its context reference cleared before it is disposed, so it
        /// cannot call back into this control while being torn down.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                //set up objects here so that the filterControl's events get unregistered properly
                if (filterControl != null)
                {
                    filterControl.ColumnDefinitionChanged -= filterControl_ColumnDefinitionChanged;
                    filterControl.SearchNeeded -= filterControl_SearchNeeded;
                    filterControl.BusinessObjectChanged -= filterControl_BusinessObjectChanged;
                    filterControl.SetObjectContext(null);
                    filterControl.Dispose();
                    filterControl = null;
                }

                //set up objects here so that the objectContext will release any likely inner objects
                if (objectContext != null)
                {
                    objectContext.Dispose();
                    objectContext = null;
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the header panel docks top, the visibility panel docks bottom, and the
        /// attribute group at (25, 62) holds panelFilter, which receives the editor in SetFilter.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupFilterAttributes = new PrmGroupBox(this.components);
            this.panelFilter = new PrmPanel(this.components);
            this.panelDefaultFilter = new PrmPanel(this.components);
            this.radioVisibleToEveryone = new PrmRadioButton();
            this.labelFilterVisible = new PrmLabel();
            this.radioVisibleForMe = new PrmRadioButton();
            this.checkDefault = new PrmCheckBox();
            this.panelViewOption = new PrmPanel(this.components);
            this.buttonClose = new PrmButton(this.components);
            this.buttonModifyFilterSecurity = new PrmButton(this.components);
            this.buttonClear = new PrmButton(this.components);
            this.buttonSave = new PrmButton(this.components);
            this.buttonSaveAs = new PrmButton(this.components);
            this.buttonAdvanced = new PrmButton(this.components);
            this.findViewOption = new FindTextControl();
            this.labelTitle = new PrmLabel();
            this.buttonSearch = new PrmButton(this.components);
            this.txtFilterNotes = new System.Windows.Forms.TextBox();
            this.groupFilterAttributes.SuspendLayout();
            this.panelDefaultFilter.SuspendLayout();
            this.panelViewOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findViewOption)).BeginInit();
            this.SuspendLayout();
            // 
            // groupFilterAttributes
            // 
            this.groupFilterAttributes.Controls.Add(this.panelFilter);
            this.groupFilterAttributes.Location = new System.Drawing.Point(25, 62);
            this.groupFilterAttributes.Name = "groupFilterAttributes";
            this.groupFilterAttributes.Size = new System.Drawing.Size(507, 157);
            this.groupFilterAttributes.TabIndex = 434;
            this.groupFilterAttributes.TabStop = false;
            this.groupFilterAttributes.Text = " Filter Attributes ";
            // 
            // panelFilter
            // 
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFilter.Location = new System.Drawing.Point(3, 18);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(501, 136);
            this.panelFilter.TabIndex = 410;
            // 
            // panelDefaultFilter
            // 
            this.panelDefaultFilter.Controls.Add(this.radioVisibleToEveryone);
            this.panelDefaultFilter.Controls.Add(this.labelFilterVisible);
            this.panelDefaultFilter.Controls.Add(this.radioVisibleForMe);
            this.panelDefaultFilter.Controls.Add(this.checkDefault);
            this.panelDefaultFilter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDefaultFilter.Location = new System.Drawing.Point(0, 269);
            this.panelDefaultFilter.Name = "panelDefaultFilter";
            this.panelDefaultFilter.Size = new System.Drawing.Size(735, 24);
            this.panelDefaultFilter.TabIndex = 437;
            // 
            // radioVisibleToEveryone
            // 
            this.radioVisibleToEveryone.Actions = null;
            this.radioVisibleToEveryone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radioVisibleToEveryone.AutoSize = true;
            this.radioVisibleToEveryone.AutoUseParentDataObject = false;
            this.radioVisibleToEveryone.ColumnName = null;
            this.radioVisibleToEveryone.ColumnValue = null;
            this.radioVisibleToEveryone.ControlContextKey = null;
            this.radioVisibleToEveryone.Location = new System.Drawing.Point(348, 0);
            this.radioVisibleToEveryone.Name = "radioVisibleToEveryone";
            this.radioVisibleToEveryone.Size = new System.Drawing.Size(92, 22);
            this.radioVisibleToEveryone.TabIndex = 417;
            this.radioVisibleToEveryone.TabStop = true;
            this.radioVisibleToEveryone.Text = "Everyone";
            // 
            // labelFilterVisible
            // 
            this.labelFilterVisible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelFilterVisible.AutoSize = true;
            this.labelFilterVisible.Location = new System.Drawing.Point(180, 2);
            this.labelFilterVisible.Name = "labelFilterVisible";
            this.labelFilterVisible.Size = new System.Drawing.Size(112, 17);
            this.labelFilterVisible.TabIndex = 418;
            this.labelFilterVisible.Text = "Filter is visible to";
            this.labelFilterVisible.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioVisibleForMe
            // 
            this.radioVisibleForMe.Actions = null;
            this.radioVisibleForMe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radioVisibleForMe.AutoSize = true;
            this.radioVisibleForMe.AutoUseParentDataObject = false;
            this.radioVisibleForMe.Checked = true;
            this.radioVisibleForMe.ColumnName = null;
            this.radioVisibleForMe.ColumnValue = null;
            this.radioVisibleForMe.ControlContextKey = null;
            this.radioVisibleForMe.Location = new System.Drawing.Point(296, 0);
            this.radioVisibleForMe.Name = "radioVisibleForMe";
            this.radioVisibleForMe.Size = new System.Drawing.Size(51, 22);
            this.radioVisibleForMe.TabIndex = 416;
            this.radioVisibleForMe.TabStop = true;
            this.radioVisibleForMe.Text = "Me";
            // 
            // checkDefault
            // 
            this.checkDefault.Actions = null;
            this.checkDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkDefault.AutoSize = true;
            this.checkDefault.ColumnName = null;
            this.checkDefault.ControlContextKey = null;
            this.checkDefault.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkDefault.Location = new System.Drawing.Point(4, 1);
            this.checkDefault.Name = "checkDefault";
            this.checkDefault.Size = new System.Drawing.Size(176, 21);
            this.checkDefault.TabIndex = 415;
            this.checkDefault.Text = "Set as my Default Filter";
            // 
            // panelViewOption
            // 
            this.panelViewOption.Controls.Add(this.buttonClose);
            this.panelViewOption.Controls.Add(this.buttonModifyFilterSecurity);
            this.panelViewOption.Controls.Add(this.buttonClear);
            this.panelViewOption.Controls.Add(this.buttonSave);
            this.panelViewOption.Controls.Add(this.buttonSaveAs);
            this.panelViewOption.Controls.Add(this.buttonAdvanced);
            this.panelViewOption.Controls.Add(this.findViewOption);
            this.panelViewOption.Controls.Add(this.labelTitle);
            this.panelViewOption.Controls.Add(this.buttonSearch);
            this.panelViewOption.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelViewOption.Location = new System.Drawing.Point(0, 0);
            this.panelViewOption.Name = "panelViewOption";
            this.panelViewOption.Size = new System.Drawing.Size(735, 32);
            this.panelViewOption.TabIndex = 438;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.Image = null;
            this.buttonClose.Location = new System.Drawing.Point(666, 2);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonClose.Size = new System.Drawing.Size(64, 27);
            this.buttonClose.TabIndex = 444;
            this.buttonClose.Text = "Close";
            this.buttonClose.ToolTipText = "Save current filter settings under a given filter name";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonModifyFilterSecurity
            // 
            this.buttonModifyFilterSecurity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonModifyFilterSecurity.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonModifyFilterSecurity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonModifyFilterSecurity.Image = null;
            this.buttonModifyFilterSecurity.Location = new System.Drawing.Point(264, 2);
            this.buttonModifyFilterSecurity.Name = "buttonModifyFilterSecurity";
            this.buttonModifyFilterSecurity.Size = new System.Drawing.Size(22, 27);
            this.buttonModifyFilterSecurity.TabIndex = 441;
            this.buttonModifyFilterSecurity.ToolTipText = "Modify filter security";
            this.buttonModifyFilterSecurity.UseVisualStyleBackColor = true;
            this.buttonModifyFilterSecurity.Visible = false;
            this.buttonModifyFilterSecurity.Click += new System.EventHandler(this.buttonModifyFilterSecurity_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonClear.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClear.Image = null;
            this.buttonClear.Location = new System.Drawing.Point(452, 2);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonClear.Size = new System.Drawing.Size(60, 27);
            this.buttonClear.TabIndex = 443;
            this.buttonClear.Text = "Clear";
            this.buttonClear.ToolTipText = "Clear filter name";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSave.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSave.Image = null;
            this.buttonSave.Location = new System.Drawing.Point(517, 2);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonSave.Size = new System.Drawing.Size(60, 27);
            this.buttonSave.TabIndex = 440;
            this.buttonSave.Text = "Save";
            this.buttonSave.ToolTipText = "Save current filter settings under the selected filter name";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonSaveAs
            // 
            this.buttonSaveAs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSaveAs.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSaveAs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSaveAs.Image = null;
            this.buttonSaveAs.Location = new System.Drawing.Point(582, 2);
            this.buttonSaveAs.Name = "buttonSaveAs";
            this.buttonSaveAs.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonSaveAs.Size = new System.Drawing.Size(78, 27);
            this.buttonSaveAs.TabIndex = 439;
            this.buttonSaveAs.Text = "Save As";
            this.buttonSaveAs.ToolTipText = "Save current filter settings under a given filter name";
            this.buttonSaveAs.Click += new System.EventHandler(this.buttonSaveAs_Click);
            // 
            // buttonAdvanced
            // 
            this.buttonAdvanced.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAdvanced.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonAdvanced.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAdvanced.Image = null;
            this.buttonAdvanced.Location = new System.Drawing.Point(289, 2);
            this.buttonAdvanced.Name = "buttonAdvanced";
            this.buttonAdvanced.Size = new System.Drawing.Size(87, 27);
            this.buttonAdvanced.TabIndex = 442;
            this.buttonAdvanced.Text = "Advanced >>";
            this.buttonAdvanced.Click += new System.EventHandler(this.buttonAdvanced_Click);
            // 
            // findViewOption
            // 
            this.findViewOption.BackColor = System.Drawing.Color.White;
            this.findViewOption.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findViewOption.DisplayOrderColumn = null;
            this.findViewOption.FindTableName = "ListFilter";
            this.findViewOption.Location = new System.Drawing.Point(84, 4);
            this.findViewOption.Margin = new System.Windows.Forms.Padding(20);
            this.findViewOption.Name = "findViewOption";
            this.findViewOption.Size = new System.Drawing.Size(180, 24);
            this.findViewOption.TabIndex = 441;
            this.findViewOption.ToolTipText = "";
            this.findViewOption.UseSelectedItemWithDictionary = true;
            this.findViewOption.SelectionChanged += new System.EventHandler(this.findViewOption_SelectionChanged);
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(1, 6);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(80, 17);
            this.labelTitle.TabIndex = 438;
            this.labelTitle.Text = "Filter Name";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSearch.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearch.Image = null;
            this.buttonSearch.Location = new System.Drawing.Point(383, 2);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonSearch.Size = new System.Drawing.Size(64, 27);
            this.buttonSearch.TabIndex = 437;
            this.buttonSearch.Text = "Search";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // txtFilterNotes
            // 
            this.txtFilterNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilterNotes.BackColor = System.Drawing.SystemColors.Window;
            this.txtFilterNotes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFilterNotes.Location = new System.Drawing.Point(75, 33);
            this.txtFilterNotes.Multiline = true;
            this.txtFilterNotes.Name = "txtFilterNotes";
            this.txtFilterNotes.Size = new System.Drawing.Size(647, 20);
            this.txtFilterNotes.TabIndex = 440;
            // 
            // ControlFilter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.txtFilterNotes);
            this.Controls.Add(this.panelViewOption);
            this.Controls.Add(this.panelDefaultFilter);
            this.Controls.Add(this.groupFilterAttributes);
            this.Name = "ControlFilter";
            this.Size = new System.Drawing.Size(735, 293);
            this.groupFilterAttributes.ResumeLayout(false);
            this.panelDefaultFilter.ResumeLayout(false);
            this.panelDefaultFilter.PerformLayout();
            this.panelViewOption.ResumeLayout(false);
            this.panelViewOption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findViewOption)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Applies advancedMode to the layout. Report editors keep whatever height they already
        /// have; other editors get advancedHeight when expanded, or shrink to the group's top edge
        /// when collapsed so only the header and notes remain visible.
        /// </summary>
        protected void SetupAdvancedMode()
        {
            if (advancedMode)
            {
                buttonAdvanced.Text = "<< Advanced";
                groupFilterAttributes.Visible = true;
                // Runs before Save As changes visibility; it only reads Save As's Enabled state,
                // not its Visible state.
                SetButtonSaveVisibility();
                this.buttonSaveAs.Visible = true;
                this.panelDefaultFilter.Visible = true;

                // With no editor yet, the height is still adjusted, which is how the constructor
                // ends up collapsed.
                if ((filterControl == null) || (!filterControl.IsAReport))
                {
                    this.Height = this.advancedHeight;
                }
            }
            else
            {
                buttonAdvanced.Text = "Advanced >>";
                groupFilterAttributes.Visible = false;
                SetButtonSaveVisibility();
                this.buttonSaveAs.Visible = false;
                this.panelDefaultFilter.Visible = false;

                if ((filterControl == null) || (!filterControl.IsAReport))
                {
                    this.Height = this.groupFilterAttributes.Top;
                }
            }
        }

        /// <summary>
        /// Enables or disables the title, filter picker and Advanced button together and always
        /// collapses the view, whatever state is passed.
        /// </summary>
        protected void SetFindAdvancedButtons(bool state)
        {
            labelTitle.Enabled = state;
            findViewOption.Enabled = state;
            buttonAdvanced.Enabled = state;
            advancedMode = false;
            SetupAdvancedMode();
        }

        /// <summary>
        /// Saves the editor's current state into the stored filter with this uid; when no filter is
        /// found, for example with an empty uid, the save is skipped without a message.
        /// </summary>
        protected void SaveFilter(Guid filterUid)
        {
            ListFilterFactory listFilterFactory = new ListFilterFactory(this.objectContext);

            ListFilter filter = listFilterFactory.FindObject(filterUid);
            if (filter != null)
                SaveFilter(filter);
        }

        /// <summary>
        /// Clears editor warnings, builds SearchEventArgs from the form named by the editor's
        /// SearchType and raises Search: a stored procedure name with parameters, a fetch
        /// specification built against objectContext, or a ready entity list.
        /// </summary>
        protected virtual void OnSearch()
        {
            if (controlFilterBase.ControlWarning != null)
			{
				controlFilterBase.ControlWarning.WarningList.Clear();
			}

            try
            {
                SearchEventArgs eventArgs;
                if (filterControl.SearchType == SearchEventArgs.EventArgType.StoredProcedure)
                {
                    string storedProcedure;
                    object[] parameters;
                    filterControl.GetStoredProcedure(out storedProcedure, out parameters);
                    eventArgs = new SearchEventArgs(storedProcedure, parameters);
                }
                else if (filterControl.SearchType == SearchEventArgs.EventArgType.FetchSpecification)
                {
                    FetchSpecification fetchSpec = filterControl.GenerateFetchSpecification(this.objectContext);
                    eventArgs = new SearchEventArgs(fetchSpec);

                    // Fetch-specification searches can be vetoed by the editor after the spec is
                    // built; returning here raises no Search event.
                    if (!filterControl.BeforePerformSearch())
                    {
                        return;
                    }
                }
                else
                {
                    // Any SearchType other than the two above falls through to an entity list
                    // loaded through objectContext.
                    IEntityObjectList entityList = filterControl.GetEntityList(this.objectContext);
                    eventArgs = new SearchEventArgs(entityList);
                }
                // With no subscriber the built arguments are dropped and nothing else happens.
                if (Search != null)
                {
                    Search(this, eventArgs);
                }
            }
            catch (FilterSearchException exFilterSearch)
            {
                // Lower-cases the first letter so the message reads as the end of a sentence:
                // "Value required" becomes "The search could not be performed because value
                // required". One-character messages are left as they are.
                if (displaySearchException)
                {
                    string message = exFilterSearch.Message;
                    if (message.Length > 1)
                        message = message.Substring(0, 1).ToLower() + message.Substring(1);
                    MessageBox.Show(this, "The search could not be performed because " + message, "Filter Search Exception", MessageBoxButtons.OK);
                }
            }
			//BEGIN Bug 16593  Message to user is not displayed when the Report Type related to the filter has been deleted.
			//Using the criteria on the Report Type to be deleted to impact this Filter (Status filter)
			catch (InvalidPropertyException exPropertyMissing)
			{
				// An invalid field reference is reported when messages are enabled, and the
				// default link is cleared whether or not the message is shown.
				if (displaySearchException)
				{
					string message = exPropertyMissing.Message;
					if (message.Length > 1)
						message = message.Substring(0, 1).ToLower() + message.Substring(1);
					MessageBox.Show(this, "The search could not be performed because the default filter contains an invalid field reference.  Removing filter, try search again after error." +
														Environment.NewLine + Environment.NewLine +
														"Exception: " + message,
														"Filter Reference Exception", MessageBoxButtons.OK);
				}

				// If a report type has been deleted, clear the default filter settings. Doing it this way to avoid more message boxes and clutter.
				if (defaultFilter != null)
				{
					// SaveFilter then sees an unchecked box, so if the saved filter's uid matches
					// defaultFilter's the link is deleted and the filter is saved with empty
					// columns, and it is no longer auto-selected.
					checkDefault.Checked = false;
					defaultColumns = string.Empty;
					SaveFilter(defaultFilter.Filter);
				}
			}
			//END Bug 16593 
			catch (Exception ex)
            {
                // Every other failure goes to the shared exception display regardless of
                // displaySearchException.
                ExceptionUI.DisplayException(ex);
            }
        }

        /// <summary>
        /// Writes visibility, max rows, control criteria, report parameters, sort and columns onto
        /// the filter, updates the per-user default link, commits through the filter's own context
        /// and sends an update notification for ListFilter.
        /// </summary>
        protected void SaveFilter(ListFilter filter)
        {
            // A filter with UserDefined other than 1 and no owner is treated as system defined and
            // shared; saving it as private, with Me selected or Everyone not allowed, is refused
            // before anything on it changes.
            if (filter.UserDefined != 1 && filter.UserPRMUid == Guid.Empty)
            {
                if (radioVisibleForMe.Checked || !radioVisibleToEveryone.Enabled)
                {
                    MessageBox.Show(this, "Save not performed.  Visibility can't be changed for system defined filters", "Save Filter");
                    return;
                }
            }

            // Without the Everyone permission the Everyone radio is disabled, so the filter always
            // belongs to the current user and the Me radio is forced on to match.
            if (radioVisibleForMe.Checked || !radioVisibleToEveryone.Enabled)
            {
                filter.UserPRMUid = PrmApplication.RuntimeContext.CurrentUserGuid;
				//BEGIN Bug 16593  Show either the [Search] button or [Save As]/[Save] buttons
				if (!radioVisibleForMe.Checked)
				{
					radioVisibleForMe.Checked = true;
					this.buttonSave.Enabled = this.buttonSaveAs.Enabled;
				}
				//END Bug 16593
			}
            else
            {
                // An empty owner uid makes the filter visible to everyone.
                filter.UserPRMUid = Guid.Empty;
            }

            filter.MaxRows = filterControl.MaxRows;
            string scriptCriteria = string.Empty;
            string parameterCriteria = string.Empty;
            // Serialises the editor's child controls into a criteria string that
            // findViewOption_SelectionChanged later restores with LoadDataString.
            DOControlUtility.SaveDataString(filterControl.Controls, out scriptCriteria);
            // Get the parameters in this filter, and store them in the filter if the filter is a report
            // This ensures the user did not navigate to another report, and made changes, leaving the report in a "dirty state"
            if (filterControl != null)
            {
                // Builds an XML list with one var element per parameter: Region=North and Count=5
                // give <root><var name = "Region" value = "North" /><var name = "Count" value =
                // "5" /></root>. With no parameters ReportParameters becomes an empty string, not
                // an empty root.
                NameValueCollection parameters = filterControl.GetParameters(filter.Name, true);
                foreach (string key in parameters)
                {
                    string value = parameters[key];
                    parameterCriteria += "<var name = \"" + XmlLib.Escape(key) + "\" value = \"" + XmlLib.Escape(value) + "\" />";
                }
                if (!string.IsNullOrEmpty(parameterCriteria))
                {
                    parameterCriteria = "<root>" + parameterCriteria + "</root>";
                }
            }
            filter.ReportParameters = parameterCriteria;
            filter.Criteria = scriptCriteria;

            // A user keeps at most one default per filter type. The existing default link is
            // deleted when the box is unchecked on the default filter, or when it is checked but
            // points to a different filter.
            if (((checkDefault.Checked == false) && (defaultFilter != null)
                && (filter.FilterUid == defaultFilter.FilterUid))
                || ((checkDefault.Checked == true) && (defaultFilter != null)
                && (filter.FilterUid != defaultFilter.FilterUid)))
            {
                //remove old per user default as filters can only have one of these
                defaultFilter.Delete();
                // Clearing the field lets the next step create a fresh link when the box is
                // checked.
                defaultFilter = null;
            }

            // Creates a link only when checked and none remains: checking on a filter while
            // another is default gives delete then create, while a filter that is already the
            // default keeps its existing link.
            if ((checkDefault.Checked == true) && (defaultFilter == null))
            {
                RelFilterUserPRMFactory defaultFilterFactory = new RelFilterUserPRMFactory(objectContext);
                defaultFilter = defaultFilterFactory.CreateObject();
                defaultFilter.FilterUid = filter.FilterUid;
                defaultFilter.Type = filter.Type;
                defaultFilter.UserPrmUid = PrmApplication.RuntimeContext.CurrentUserGuid;
            }

            // Sort and columns come from the last selected filter or from what the host set
            // through DefaultSort and DefaultColumns, not from the editor.
            filter.Sort = defaultSort;
            filter.Columns = defaultColumns;
            // Commits through the context that the filter belongs to.
            filter.Context.SaveChanges();

            PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(cyviRix.Prm.BusinessObject.ListFilter), filter.FilterUid); // this code saves the filter and send a notification to servers to refresh the listfilter pulldown list					
        }

        /// <summary>
        /// Opens the naming dialog for a new filter (Guid.Empty, typed with the editor's settings
        /// name) or an existing one. On OK it extends the job schedule parameters, saves and
        /// reselects the filter; on Cancel a newly created filter is removed from the context.
        /// </summary>
        protected virtual void ModifySaveFilter(Guid guid)
        {
            ListFilterFactory listFilterFactory = new ListFilterFactory(this.objectContext);
            ListFilter filter;
            if (guid == Guid.Empty)
            {
                filter = listFilterFactory.CreateObject();
                filter.Type = filterControl.FilterControlUserSettingsName;
            }
            else
            {
                filter = listFilterFactory.FindObject(guid);  //Given data rows changed.
            }

            PrmDataObject dataObject = new PrmDataObject(filter);
            // Dialog content is built from controlFilterSaveType, so derived controls can supply
            // their own save editor.
            ControlFilterSave controlFilterSave = Activator.CreateInstance(controlFilterSaveType) as ControlFilterSave;
            using (FormEdit formEdit = new FormEdit("Filter Name", dataObject, controlFilterSave))
            {
                //The callback methods will do the saving.
                if (formEdit.ShowDialog() == DialogResult.OK)
                {
					//BEGIN Bug 16593  Show either the [Search] button or [Save As]/[Save] buttons
					this.buttonModifyFilterSecurity.Enabled = this.buttonSaveAs.Enabled; //Save As is the opposite of Search.
					//END Bug 16593

					if (filter.JobScheduleUid != Guid.Empty)
                    {
                        // The last parameter is reserved for the OperationalContext - when this is sent in JobManager it needs to be removed.
                        JobSchedule jobSchedule = filter.JobSchedule;
                        // Appends the stored param after the existing method parameters:
                        // MethodParams "a" with param 7 becomes "a,7", and a report with a format
                        // and RDL uid then adds that uid as "a,7,<uid>".
                        jobSchedule.MethodParams += "," + param.ToString();
                    }

                    //Add report as third parameter
                    if ((filterControl.reportFormat != null) && (filterControl.ReportRdlUid != System.Guid.Empty) && (filter.JobScheduleUid != Guid.Empty))
                    {
                        // The last parameter is reserved for the OperationalContext - when this is sent in JobManager it needs to be removed.
                        JobSchedule jobSchedule = filter.JobSchedule;
                        jobSchedule.MethodParams += "," + filterControl.ReportRdlUid.ToString();
                    }
                    SaveFilter(filter);
                    // Reloads the picker with the saved uid so the new name shows as selected;
                    // lastAddedFilterUid is set after LoadData because any selection-change
                    // callback clears it.
                    findViewOption.LoadData(filter.FilterUid);
                    lastAddedFilterUid = filter.FilterUid;
                }
                else
                {
                    //If new filter then remove it with the object context.
                    if (guid == Guid.Empty)
                    {
                        filter.Remove();
                    }
                }
            }
        }

        /// <summary>
        /// Hook for derived controls, called first on every selection change before the editor is
        /// loaded; empty here.
        /// </summary>
        public virtual void OnFilterSelectionChanged()
        {

        }

        /// <summary>
        /// Empty here; the button is hidden in the constructor and derived controls supply the
        /// action.
        /// </summary>
        protected virtual void buttonModifyFilterSecurity_Click(object sender, EventArgs e)
        {

        }

        private void buttonAdvanced_Click(object sender, EventArgs e)
        {
            // Toggles between the collapsed and expanded layouts.
            advancedMode = !advancedMode;
            SetupAdvancedMode();
        }

        /// <summary>
        /// Loads the picked saved filter into the editor and searches. The selected item's
        /// dictionary has to hold Criteria, Sort, Columns, UserPRMUid, MaxRows, DefaultFilter and,
        /// for defaults, RelFilterUserPRMUid; the text values are cast straight to string and
        /// MaxRows to int.
        /// </summary>
        public void findViewOption_SelectionChanged(object sender, EventArgs e)
        {
            OnFilterSelectionChanged();

            // Any selection change forgets the filter last added through the naming dialog.
            lastAddedFilterUid = Guid.Empty;
            if (filterControl == null)
                return;

            using (new PrmCursor(this))
            {
                if (findViewOption.SelectedItems.Count > 0)
                {
                    filterControl.SelectedFilterUid = findViewOption.SelectedGuid;
                    Dictionary<string, object> dictionary = ((SelectedItemWithDictionary)(findViewOption.SelectedItems.Item(0))).EntityObjectDictionary;
                    string criteria = (string)dictionary["Criteria"];
                    // Restores control values from the criteria string written by SaveDataString.
                    DOControlUtility.LoadDataString(filterControl.Controls, criteria, true);

                    defaultSort = (string)dictionary["Sort"];
                    defaultColumns = (string)dictionary["Columns"];

                    Guid userPRMUid = Guid.Empty;
                    // A DBNull owner means a shared filter and selects Everyone; any non-empty
                    // owner selects Me.
                    if (!(dictionary["UserPRMUid"] is System.DBNull))
                        userPRMUid = (Guid)dictionary["UserPRMUid"];

                    if (userPRMUid != Guid.Empty)
                        radioVisibleForMe.Checked = true;
                    else
                        radioVisibleToEveryone.Checked = true;

                    filterControl.MaxRows = (int)dictionary["MaxRows"];

                    // For a default filter, defaultFilter is replaced with its link row so
                    // SaveFilter can later keep or delete it.
                    bool isDefaultFilter = Convert.ToBoolean(dictionary["DefaultFilter"]);
                    if (isDefaultFilter)
                    {
                        checkDefault.Checked = true;
                        RelFilterUserPRMFactory factory = new RelFilterUserPRMFactory(objectContext);
                        defaultFilter = factory.FindObject((Guid)dictionary["RelFilterUserPRMUid"]);
                    }
                    else
                    {
                        checkDefault.Checked = false;
                    }
                    SetButtonSaveVisibility();
                    // Selecting a filter always runs the search straight away.
                    OnSearch();
                }
                else
                {
                    // An empty selection keeps the editor's current values but detaches it from
                    // any saved filter.
                    if (filterControl != null)
                        filterControl.SelectedFilterUid = Guid.Empty;

                    SetButtonSaveVisibility();
                }

            }
        }

        private void buttonSaveAs_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                // Save As always starts from a new filter, then recomputes the button states.
                ModifySaveFilter(Guid.Empty);
                SetButtonSaveVisibility();
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                // Saves over the selected filter; with nothing selected the uid is empty and
                // nothing is saved.
                SaveFilter(findViewOption.SelectedGuid);
            }
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                OnSearch();
            }
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            ClearFilter();
        }

        private void filterControl_SearchNeeded(object sender, EventArgs e)
        {
            OnSearch();
        }

        private void filterControl_BusinessObjectChanged(object sender, EventArgs e)
        {
            OnBusinessObjectChanged();
        }

        /// <summary>
        /// F10 opens the naming dialog for the selected saved filter; the key is still passed on to
        /// the base handler.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            using (new PrmCursor(this))
            {
                if ((keyData == Keys.F10) &&
                    (findViewOption.SelectedGuid != Guid.Empty))
                {
                    ModifySaveFilter(findViewOption.SelectedGuid);
                }
                return base.ProcessDialogKey(keyData);
            }
        }

        #region Search Event

        /// <summary>
        /// Handlers receive the query form chosen in OnSearch.
        /// </summary>
        public delegate void SearchEventHandler(object sender, SearchEventArgs eventArgs);

        public event SearchEventHandler Search;

        #endregion

        void filterControl_ColumnDefinitionChanged(object sender, EventArgs e)
        {
            OnColumnDefinitionChanged();
        }

        public Guid SelectedFilterGuid()
        {
            return findViewOption.SelectedGuid;
        }

        /// <summary>
        /// Clears warnings, the selected saved filter and the editor's values, and unchecks the
        /// default box; the default link itself is left alone until the next save.
        /// </summary>
        public void ClearFilter()
        {
            using (new PrmCursor(this))
            {
                if (controlFilterBase.ControlWarning != null)
                {
                    controlFilterBase.ControlWarning.WarningList.Clear();
                }

                findViewOption.Clear();
                SetButtonSaveVisibility();
                // Uses filterControl directly, so SetFilter has to have created an editor first.
                filterControl.Clear();
                checkDefault.Checked = false;
            }
        }

        /// <summary>
        /// Re-runs the selection handler, reloading the selected filter's settings and searching
        /// again.
        /// </summary>
        public void RefreshFilter()
        {
            findViewOption_SelectionChanged(this, EventArgs.Empty);
        }

        public void SetFilter(PrmForm parentForm, Type filterControlType)
        {
            SetFilter(parentForm, filterControlType, null as object[], System.Guid.Empty);
        }

        public void SetFilter(PrmForm parentForm, Type filterControlType, object param)
        {
            // Only the single-object overloads keep param for ModifySaveFilter; the array
            // overloads leave it unchanged.
            this.param = param;
            SetFilter(parentForm, filterControlType, new object[] { param }, System.Guid.Empty);
        }

        public void SetFilter(PrmForm parentForm, Type filterControlType, object param, Interfaces.IReportFormat reportFormat)
        {
            this.param = param;
            SetFilter(parentForm, filterControlType, new object[] { param }, System.Guid.Empty, false, reportFormat);
        }

        public void SetFilter(PrmForm parentForm, Type filterControlType, object[] param)
        {
            SetFilter(parentForm, filterControlType, param, System.Guid.Empty);
        }

        public void SetFilter(PrmForm parentForm, Type filterControlType, object[] param, Guid initialFilterUid)
        {
            SetFilter(parentForm, filterControlType, param, initialFilterUid, false);
        }

        public void SetFilter(PrmForm parentForm, Type filterControlType, object[] param, Guid initialFilterUid, bool masterServer)
        {
            SetFilter(parentForm, filterControlType, param, initialFilterUid, masterServer, null);
        }

        // Setting the reportFormat to null, will mean that once the constructor has been called
        // It will allow the filter constructor to determine what the report format should be
        public void SetFilter(PrmForm parentForm, Type filterControlType, object[] param, Guid initialFilterUid, bool masterServer, Interfaces.IReportFormat reportFormat)
        {
            // Replaces any previous editor, creates the new one with param as constructor
            // arguments, lays out sizes, hooks events, restricts the filter list to this type and
            // user, and auto-selects an initial or default filter.
            this.AutoScroll = false;

            if (this.filterControl != null)
            {
                this.filterControl.AutoScroll = false;
                panelFilter.Controls.Remove(this.filterControl);
                this.filterControl.Dispose();
                this.filterControl = null;
            }

            // A null type leaves the control without an editor.
            if (filterControlType == null)
                return;

            findViewOption.Clear();

            // The context is reused across editors; clearing it drops objects loaded for the
            // previous one.
            if (objectContext == null)
            {
                objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
            }
            else
            {
                objectContext.Clear();
            }

            try
            {
                if (param != null)
                {
                    // Array elements become constructor arguments, so the editor type needs a
                    // matching public constructor.
                    this.filterControl = (ControlFilterBase)Activator.CreateInstance(filterControlType, param);
                }
                else
                {
                    this.filterControl = (ControlFilterBase)Activator.CreateInstance(filterControlType);
                }
                if (reportFormat != null)
                {
                    // This should only occur if the filterControl being activated, is a report.
                    this.filterControl.reportFormat = reportFormat;
                }
            }
            catch (Exception ex)
            {
                // Walks the inner exception chain; a LoadException at any depth closes the host
                // form instead of propagating, and anything else is rethrown unchanged.
                for (Exception loop = ex; loop != null; loop = loop.InnerException)
                {
                    if (loop is LoadException)
                    {
                        parentForm.Close();
                        return;
                    }
                }

                throw;
            }

            // Raised before the editor's events are hooked, so hosts can read the new
            // ColumnDefinitionName.
            OnColumnDefinitionChanged();

            this.filterControl.ColumnDefinitionChanged += new EventHandler(filterControl_ColumnDefinitionChanged);
            this.filterControl.SearchNeeded += new EventHandler(filterControl_SearchNeeded);
            this.filterControl.BusinessObjectChanged += new EventHandler(filterControl_BusinessObjectChanged);

            this.filterControl.ParentForm = parentForm;
            this.filterControl.SetObjectContext(objectContext);

            // The notes box takes its parent's background so it blends in.
            this.txtFilterNotes.BackColor = this.txtFilterNotes.Parent.BackColor;
            string[] filterNotes = filterControl.FilterNotesToShowAlways;
            if (filterNotes.Length != 0)
            {
                this.txtFilterNotes.Lines = filterNotes;
                this.txtFilterNotes.Visible = true;
            }
            else
            {
                this.txtFilterNotes.Visible = false;
            }

            int numLinesInNote = filterNotes.Length;
            // Sixteen pixels per note line plus two of padding when there are any: two lines give
            // 2 * 16 + 2 = 34, and none give 0.
            int heightOfNote = (numLinesInNote * 16) + (numLinesInNote == 0 ? 0 : 2);
            this.txtFilterNotes.Height = heightOfNote;
			
			// Editor height plus 20 for the group frame plus the notes.
			int heightOfFilterControl = filterControl.Height + 20 + heightOfNote;

            // Worked example: an editor of 600 by 200 with two note lines gives heightOfNote 34,
            // heightOfFilterControl 254, minWidth 735 + 48 = 783, advancedHeight 64 + 254 + 34 =
            // 352 and Height 64 + 254 = 318.
            minWidth = Uty.Max(this.filterControl.Width, minDesignWidth) + 48;
            advancedHeight = minHeight + heightOfFilterControl + heightOfNote;
			
            groupFilterAttributes.Left = 6;
            // The group sits under the header and notes; it stays anchored top-left while resizing
            // here and is anchored on all sides further down.
            groupFilterAttributes.Top = panelViewOption.Top + panelViewOption.Height + heightOfNote;
            groupFilterAttributes.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            // For ordinary filters the form's minimum size only ever grows; reports overwrite it
            // outright.
            if (this.FindForm() != null)
            {
                if (filterControl.IsAReport)
                {
                    this.FindForm().MinimumSize = new System.Drawing.Size(minWidth + 100, advancedHeight + 200);
                }
                else
                {
                    // The filter have always be specificed a certain height
                    this.FindForm().MinimumSize = new System.Drawing.Size(
                        Uty.Max(this.FindForm().MinimumSize.Width, minWidth + 16),
                        Uty.Max(FindForm().MinimumSize.Height, advancedHeight + 200));
                }
            }

            this.Height = minHeight + heightOfFilterControl;

            panelFilter.Controls.Add(this.filterControl);

            this.filterControl.Dock = DockStyle.Fill;
            // Reports undock the header and size the group to reach down to the bottom panel,
            // leaving an 8-pixel margin.
            if (filterControl.IsAReport)
            {
                // Adding these two lines, because otherwise, they wouldn't be positioned correctly for reports
                panelViewOption.Dock = DockStyle.None;
                panelDefaultFilter.Dock = DockStyle.Bottom;
                groupFilterAttributes.Size = new System.Drawing.Size(this.Width - 8, this.Height - panelDefaultFilter.Height - groupFilterAttributes.Top - 8);
            }
            else
            {
                groupFilterAttributes.Size = new System.Drawing.Size(Math.Max(minWidth - 16, this.Width - 16), heightOfFilterControl);
            }

            // Caps the group at 16 pixels narrower than this control; with Width 735 the group
            // ends 719 wide.
            if (groupFilterAttributes.Width > this.Width - 16)
            {
                groupFilterAttributes.Width = this.Width - 16;
            }
            groupFilterAttributes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            // Limits the saved-filter list to this editor's type and the current user.
            findViewOption.ControlContext.Add("Type", filterControl.FilterControlUserSettingsName, false, false);
            findViewOption.ControlContext.Add("UserPRMUid", PrmApplication.RuntimeContext.CurrentUserGuid);

            advancedMode = true;
            // Suppresses search error dialogs during auto-selection; they are turned back on
            // below.
            displaySearchException = false;
            RelFilterUserPRMFactory filterUserFactory = new RelFilterUserPRMFactory(objectContext);
            // Looks up the current user's default-filter link for this editor type.
            defaultFilter = filterUserFactory.FindUnique(@"Type = {0} AND UserPrmUid = {1}",
                filterControl.FilterControlUserSettingsName,
                PrmApplication.RuntimeContext.CurrentUserGuid);

            // An explicit initial filter takes precedence over the user's default; either is
            // loaded, searched and leaves the view collapsed, otherwise the view starts expanded
            // for entering criteria. Both need filter saving enabled on the editor, and the
            // default also needs EnableDefaultFilterAutoSelect.
            if (initialFilterUid != Guid.Empty  && controlFilterBase.EnableFilterSaving)
            {
                findViewOption.LoadData(initialFilterUid);
                findViewOption_SelectionChanged(findViewOption, EventArgs.Empty);
                advancedMode = false;
            }
            else if ((defaultFilter != null) && filterControl.EnableDefaultFilterAutoSelect && controlFilterBase.EnableFilterSaving)
            {
                findViewOption.LoadData(defaultFilter.FilterUid);
                findViewOption_SelectionChanged(findViewOption, EventArgs.Empty);
                advancedMode = false;
            }
            else
            {
                advancedMode = true;
            }
            displaySearchException = true;
            SetupAdvancedMode();
            // Editors without filter saving hide the picker and all save controls.
            if (controlFilterBase.EnableFilterSaving == false)
            {
                this.labelTitle.Visible = false;
                this.findViewOption.Visible = false;

                this.buttonAdvanced.Visible = false;
                this.buttonSaveAs.Visible = false;
                this.buttonSave.Visible = false;
                panelDefaultFilter.Visible = false;
            }

            if (filterControl.IsAReport)
            {
                // Reports scroll inside this control instead of resizing it.
                this.AutoScroll = true;
            }

            SetButtonSaveVisibility();

            //Only check filter for own if there is a security id
            if (!String.IsNullOrEmpty(controlFilterBase.SecurityId))
            {
                // Passes the Everyone permission to the filter list query.
                if (!PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(controlFilterBase.SecurityId).EveryoneFilters)
                {
                    findViewOption.ControlContext.Add("Everyone", false);
                }
                else
                {
                    findViewOption.ControlContext.Add("Everyone", true);
                }
            }
        }

        /// <summary>
        /// Keeps Save in step with Save As when expanded and always disables it when collapsed.
        /// Without the Everyone permission the Everyone radio is disabled, an empty selection
        /// forces Me, and a selected filter shared with everyone cannot be saved over.
        /// </summary>
        private void SetButtonSaveVisibility()
        {
			//BEGIN Bug 16593  Save and Save As buttons, and Filter is visible to Me/Everyone area not disabled and greyed out when first selecting a filter .
			if (advancedMode)
            {
                this.buttonSave.Enabled = this.buttonSaveAs.Enabled;
                if (!string.IsNullOrEmpty(controlFilterBase.SecurityId) && !PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(controlFilterBase.SecurityId).EveryoneFilters)
                {
                    this.radioVisibleToEveryone.Enabled = false;

                    if (this.findViewOption.SelectedGuid == Guid.Empty)
                    {
                        this.radioVisibleForMe.Checked = true;
                    }
                    else if (this.radioVisibleToEveryone.Checked)
                    {
                        this.buttonSave.Enabled = false;
                    }
                }
            }
            else
            {
                this.buttonSave.Enabled = false;
            }
        }

        public void PerformSearch()
        {
            OnSearch();
        }

        /// <summary>
        /// Commits pending changes in the shared context, which exists only after SetFilter has
        /// run.
        /// </summary>
        public void SaveChanges()
        {
            objectContext.SaveChanges();
        }

        #region ButtonSearchClear

        /// <summary>
        /// Write-only switch for the Search button's enabled state.
        /// </summary>
        protected bool ButtonSearchClear
        {
            set
            {
                buttonSearch.Enabled = value;
            }
        }

        #endregion

        #region Properties

        [Browsable(false)]
        public ControlFilterBase ControlFilterBase
        {
            get { return filterControl; }
        }

        /// <summary>
        /// Returns the same editor as ControlFilterBase; used throughout this class.
        /// </summary>
        [Browsable(false)]
        public ControlFilterBase controlFilterBase
        {
            get { return this.filterControl; }
        }

        [Browsable(false)]
        public bool CheckDefault
        {
            get { return checkDefault.Checked; }
        }

        [Browsable(false)]
        public string ColumnDefinitionName
        {
            get
            {
                if (this.filterControl != null)
                {
                    return this.filterControl.ColumnDefinitionName;
                }
                else
                    return null;
            }
        }

        [Browsable(false)]
        public bool SavedFilterSelected
        {
            // True when the picker has an item selected.
            get { return findViewOption.SelectedItems.Count > 0; }
        }

        [Browsable(false)]
        public Guid SavedFilterUid
        {
            get { return this.findViewOption.SelectedGuid; }
        }

        [Browsable(false)]
        public PrmButton ButtonSearch
        {
            get { return buttonSearch; }
        }

        #region RDL Reporting ControlFilter design code
        /// <summary>
        /// Allows the search button to be hidden. (All operations relating to moving the Clear, Save, and Save As baeed on Search buton's affect on those buttons)
        /// Particularily used with RDL Reporting filters.
        /// </summary>
        public bool SearchButtonVisible
        {
            get { return this.buttonSearch.Visible; }
            set
            {
                // This function will check and correctly reposition the buttons that are to the right of the search button when the search buttons visibility changes
                // By passing the new value of the buttonSeachVisible, we can determine what the exact location differnce should be
                // Since we cannot retrieve the differnce of the location, plus set it.
                setButtonLocationsOnSeachButtonVisibilityChanged(value);

                // This will always be set just after so it will have no affect on any other part of the code.
                this.buttonSearch.Visible = value;
            }
        }

        // Through trial and error, it found that when setting the first value, the later values will "stick" at that new value for future checks. 
        // E.g. the next check will behave as if the buttons have been shifted the collection the first offset
        private void setButtonLocationsOnSeachButtonVisibilityChanged(bool newSearchButtonVisbleValue)
        {
            // Captures the designed left edges once, on the first call, and later calls offset
            // from these, so repeated hide and show does not drift. Hiding shifts by the Search
            // width plus 8: 64 + 8 = 72 moves Clear from 452 to 380, Save from 517 to 445 and Save
            // As from 582 to 510, and showing restores them.
            if (this._buttonClearLeftOriginal == -1)
            {
                this._buttonClearLeftOriginal = this.buttonClear.Left;
                this._buttonSaveLeftOriginal = this.buttonSave.Left;
                this._buttonSaveAsLeftOriginal = this.buttonSaveAs.Left;
            }

            int locationOffSetDifference = 0;

            if (!newSearchButtonVisbleValue) // When search button is "not visible" shift the buttons to the left
                locationOffSetDifference = this.buttonSearch.Width + 8;

            this.buttonClear.Left = this._buttonClearLeftOriginal - locationOffSetDifference;
            this.buttonSave.Left = this._buttonSaveLeftOriginal - locationOffSetDifference;
            this.buttonSaveAs.Left = this._buttonSaveAsLeftOriginal - locationOffSetDifference;
        }

        public bool CloseButtonVisible
        {
            get { return buttonClose.Visible; }
            set { buttonClose.Visible = value; }
        }
        #endregion
        [Browsable(false)]
        public Type ControlFilterSaveType
        {
            get { return controlFilterSaveType; }
            set { controlFilterSaveType = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public string DefaultSort
        {
            get { return defaultSort; }
            set { defaultSort = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public string DefaultColumns
        {
            get { return defaultColumns; }
            set { defaultColumns = value; }
        }

        [Browsable(false)]
        public ObjectContext ObjectContext
        {
            get { return this.objectContext; }
        }

        #endregion

        #region Events

        [Category(" Dralano")]
        public event EventHandler ColumnDefinitionChanged;

        /// <summary>
        /// Relays to hosts; raised from SetFilter and whenever the editor reports a column
        /// definition change.
        /// </summary>
        protected void OnColumnDefinitionChanged()
        {
            if (ColumnDefinitionChanged != null)
            {
                ColumnDefinitionChanged(this, EventArgs.Empty);
            }
        }

        [Category(" Dralano")]
        public event EventHandler BusinessObjectChanged;

        /// <summary>
        /// Relays the editor's business object change to hosts.
        /// </summary>
        protected void OnBusinessObjectChanged()
        {
            if (BusinessObjectChanged != null)
            {
                BusinessObjectChanged(this, EventArgs.Empty);
            }
        }

        #endregion

        /// <summary>
        /// Turns the selected item's Sort XML into comparers. Returns null when nothing is
        /// selected, the Sort text is empty, its root has no children, or no child has a name;
        /// otherwise each child with a non-empty name attribute yields one comparer. The Columns
        /// text is parsed as XML too, so it has to be well formed here.
        /// </summary>
        public static PropertyComparer[] GetDefaultSort(FindTextControl control)
        {
            if (control.SelectedItems.Count == 0)
                return null;

            SelectedItemWithDictionary selectedDictionary = (SelectedItemWithDictionary)control.SelectedItems.Item(0);

            string sortColumnNames = (string)selectedDictionary.EntityObjectDictionary["Sort"];
            if (string.IsNullOrEmpty(sortColumnNames))
                return null;

            XmlDocument sortColumnNamesXmlDoc = new XmlDocument();
            sortColumnNamesXmlDoc.LoadXml(sortColumnNames);
            if ((sortColumnNamesXmlDoc.FirstChild == null) || (sortColumnNamesXmlDoc.FirstChild.ChildNodes.Count == 0))
                return null;


            // parse all of the column information,
            // if there is column information for the named column, then we need to do a lookup on the bound name [look ColumnNameConverter] will do
            // the conversion later, which is when the column setup information gets loaded
            XmlDocument tableColumnDefinitionList = new XmlDocument();
            tableColumnDefinitionList.LoadXml((string)selectedDictionary.EntityObjectDictionary["Columns"]);

            XmlElement tableColumnDefinitionsRoot = null;

            string tableColumnDefinitionListName = tableColumnDefinitionList.FirstChild == null ? null : tableColumnDefinitionList.FirstChild.Name;


            // This logic has been modified to use the sort setup in arg.
            // if there is it should supersede the definition file
            // Also we are going based on the node name so we can set the parent name to be anything we want for 
            // later use.
            List<PropertyComparer> sortList = new List<PropertyComparer>();
            foreach (XmlElement sortElement in sortColumnNamesXmlDoc.FirstChild.ChildNodes)
            {
                string name = sortElement.GetAttribute("name");

                if (!string.IsNullOrEmpty(name))
                {
                    if (tableColumnDefinitionsRoot != null)
                    {
                        //try to find the column using the xmlcolumndefinition name.
                        XmlElement columnElement = (XmlElement)tableColumnDefinitionsRoot.SelectSingleNode("//" + tableColumnDefinitionListName + "[@name='" + name + "']");

                        if (columnElement == null)
                        {
                            //if the xmlcolumn definition name is not found, try to use the caption
                            //this is done for backwards compat.
                            string caption = sortElement.GetAttribute("caption");

                            // in 7.2 the nodes were changed to directly use the assinged name, instead of using the ColumnNameConverter.
                            if (!string.IsNullOrEmpty(caption))
                            {
                                columnElement = (XmlElement)tableColumnDefinitionsRoot.SelectSingleNode("//" + tableColumnDefinitionListName + "[@caption='" + caption + "']");
                            }
                        }
                        if (columnElement != null)
                        {
                            name = columnElement.GetAttribute("name");
                        }
                    }

                    // The ascending attribute defaults to true when missing, so only an explicit
                    // false gives a descending sort.
                    sortList.Add(new PropertyComparer(name, XmlUtil.GetAttributeValue<bool>(sortElement,"ascending",true) ? SortDirection.Ascending : SortDirection.Descending));
                }
            }
            if (sortList.Count == 0)
            {
                return null;
            }
            else
            {
                return sortList.ToArray();
            }
        }


        #region RDL Reporting ControlFilter design code

        /// <summary>
        /// Sets the mode to be displayed in the RDLDesignerMode.
        /// This removes some of the functaionlity and controls will not be needed and only
        /// show crtiteria section  # Viklele
        /// </summary>
        public void SetRDLDesignerMode()
        {
            // Leaves only the criteria group, docked to fill, by hiding the header, the notes and
            // the visibility panel.
            this.txtFilterNotes.Visible = false;
            this.panelViewOption.Visible = false;
            this.panelDefaultFilter.Visible = false;

            this.groupFilterAttributes.Top = 3;
            this.groupFilterAttributes.Dock = DockStyle.Fill;
        }

        #endregion
        private void buttonClose_Click(object sender, EventArgs e)
        {
            // The control has to sit on a form for this to close anything.
            this.ParentForm.Close();
        }

    }
}
