using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using fyiReporting.RdlDesign;
using System.Linq;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace fyiReporting.RdlDesign
{
    public partial class DialogReportWizard : PrmDOForm
    {
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelButtons;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonImportReport;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonCancel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonOK;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabControl tabControl;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage tabPageName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelReportNotes;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textBoxReportNotes;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelReportFolder;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findReportFolder;
        private cyviRix.Prm.Client.UI.BaseControls.PrmComboBox comboBoxOrientation;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelOrientation;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textBoxReportAuthor;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelAuthor;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textBoxReportDescription;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelReportDescription;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textBoxReportName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelReportName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage tabPageDatabaseObject;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findReportDesignerView;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupBoxReportColumns;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonSelectedColumnDown;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonSelectedColumnUp;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelSelectedColumns;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelAvailableColumns;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonUnselectColumn;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonSelectColumn;
        private cyviRix.Prm.Client.UI.BaseControls.PrmListBox listBoxSelectedColumns;
        private cyviRix.Prm.Client.UI.BaseControls.PrmListBox listBoxAvailableColumns;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelDatabaseView;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage tabPageParameterValues;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage tabPageGroupBy;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupBoxSubtotals;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelSelectSubtotalColumns;
        private System.Windows.Forms.CheckedListBox clbSubtotal;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupBoxGroupingColumns;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonGroupBySelectedColumnDown;
        private System.Windows.Forms.DataGridView dgGroupBySorting;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonGroupBySelectedColumnUp;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelSelectedGroupByColumns;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelAvailableGroupByColumns;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonGroupByUnselectColumn;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonGroupBySelectColumn;
        private cyviRix.Prm.Client.UI.BaseControls.PrmListBox listBoxAvailableGroupByColumns;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage tabPageOrderBy;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupBoxSortingColumns;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelSelectedSortByColumns;
        private System.Windows.Forms.DataGridView dgSorting;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonSortBySelectedColumnDown;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonSortBySelectedColumnUp;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelAvailableSortByColumns;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonSortByUnselectColumn;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonSortBySelectColumn;
        private cyviRix.Prm.Client.UI.BaseControls.PrmListBox listBoxAvailableSortByColumns;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage tabPageRDL;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textBoxRDL;
        #region Method Define
        /// <summary>
        /// Builds the wizard tabs and buttons; toolStripContainer is not created here, so it must
        /// already exist.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelButtons = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.buttonImportReport = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonCancel = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonOK = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.tabControl = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this.tabPageName = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.labelReportNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxReportNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelReportFolder = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findReportFolder = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.comboBoxOrientation = new cyviRix.Prm.Client.UI.BaseControls.PrmComboBox();
            this.labelOrientation = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxReportAuthor = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelAuthor = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxReportDescription = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelReportDescription = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxReportName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelReportName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.tabPageDatabaseObject = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.findReportDesignerView = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.groupBoxReportColumns = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.buttonSelectedColumnDown = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonSelectedColumnUp = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.labelSelectedColumns = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelAvailableColumns = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.buttonUnselectColumn = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonSelectColumn = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.listBoxSelectedColumns = new cyviRix.Prm.Client.UI.BaseControls.PrmListBox();
            this.listBoxAvailableColumns = new cyviRix.Prm.Client.UI.BaseControls.PrmListBox();
            this.labelDatabaseView = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.tabPageParameterValues = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.tabPageGroupBy = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.groupBoxSubtotals = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelSelectSubtotalColumns = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.clbSubtotal = new System.Windows.Forms.CheckedListBox();
            this.groupBoxGroupingColumns = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.buttonGroupBySelectedColumnDown = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.dgGroupBySorting = new System.Windows.Forms.DataGridView();
            this.buttonGroupBySelectedColumnUp = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.labelSelectedGroupByColumns = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelAvailableGroupByColumns = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.buttonGroupByUnselectColumn = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonGroupBySelectColumn = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.listBoxAvailableGroupByColumns = new cyviRix.Prm.Client.UI.BaseControls.PrmListBox();
            this.tabPageOrderBy = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.groupBoxSortingColumns = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.labelSelectedSortByColumns = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.dgSorting = new System.Windows.Forms.DataGridView();
            this.buttonSortBySelectedColumnDown = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonSortBySelectedColumnUp = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.labelAvailableSortByColumns = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.buttonSortByUnselectColumn = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonSortBySelectColumn = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.listBoxAvailableSortByColumns = new cyviRix.Prm.Client.UI.BaseControls.PrmListBox();
            this.tabPageRDL = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.textBoxRDL = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageName)).BeginInit();
            this.tabPageName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxReportNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findReportFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxReportAuthor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxReportDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxReportName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageDatabaseObject)).BeginInit();
            this.tabPageDatabaseObject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findReportDesignerView)).BeginInit();
            this.groupBoxReportColumns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageParameterValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageGroupBy)).BeginInit();
            this.tabPageGroupBy.SuspendLayout();
            this.groupBoxSubtotals.SuspendLayout();
            this.groupBoxGroupingColumns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGroupBySorting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageOrderBy)).BeginInit();
            this.tabPageOrderBy.SuspendLayout();
            this.groupBoxSortingColumns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSorting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageRDL)).BeginInit();
            this.tabPageRDL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRDL)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.tabControl);
            this.toolStripContainer.ContentPanel.Controls.Add(this.panelButtons);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(654, 466);
            this.toolStripContainer.Size = new System.Drawing.Size(654, 466);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonImportReport);
            this.panelButtons.Controls.Add(this.buttonCancel);
            this.panelButtons.Controls.Add(this.buttonOK);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 431);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(654, 35);
            this.panelButtons.TabIndex = 0;
            // 
            // buttonImportReport
            // 
            this.buttonImportReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImportReport.Image = null;
            this.buttonImportReport.Location = new System.Drawing.Point(7, 3);
            this.buttonImportReport.Name = "buttonImportReport";
            this.buttonImportReport.Size = new System.Drawing.Size(90, 27);
            this.buttonImportReport.TabIndex = 6;
            this.buttonImportReport.Text = "Import Report";
            this.buttonImportReport.UseVisualStyleBackColor = true;
            this.buttonImportReport.Visible = false;
            this.buttonImportReport.Click += new System.EventHandler(this.buttonImportReport_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.Image = null;
            this.buttonCancel.Location = new System.Drawing.Point(570, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 27);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOK.Image = null;
            this.buttonOK.Location = new System.Drawing.Point(484, 3);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 27);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // tabControl
            // 
            this.tabControl.AllowDragReorder = false;
            this.tabControl.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.IDE2005HeaderBorder = true;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.OfficeDockSides = false;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowClose = false;
            this.tabControl.ShowDropSelect = false;
            this.tabControl.Size = new System.Drawing.Size(654, 431);
            this.tabControl.TabIndex = 1;
            this.tabControl.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this.tabPageName,
            this.tabPageDatabaseObject,
            this.tabPageParameterValues,
            this.tabPageGroupBy,
            this.tabPageOrderBy});
            this.tabControl.TextTips = true;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPageName
            // 
            this.tabPageName.AutoScroll = true;
            this.tabPageName.Controls.Add(this.labelReportNotes);
            this.tabPageName.Controls.Add(this.textBoxReportNotes);
            this.tabPageName.Controls.Add(this.labelReportFolder);
            this.tabPageName.Controls.Add(this.findReportFolder);
            this.tabPageName.Controls.Add(this.comboBoxOrientation);
            this.tabPageName.Controls.Add(this.textBoxReportAuthor);
            this.tabPageName.Controls.Add(this.textBoxReportDescription);
            this.tabPageName.Controls.Add(this.textBoxReportName);
            this.tabPageName.Controls.Add(this.labelOrientation);
            this.tabPageName.Controls.Add(this.labelAuthor);
            this.tabPageName.Controls.Add(this.labelReportDescription);
            this.tabPageName.Controls.Add(this.labelReportName);
            this.tabPageName.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageName.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageName.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageName.Location = new System.Drawing.Point(1, 28);
            this.tabPageName.Name = "tabPageName";
            this.tabPageName.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageName.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageName.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageName.Size = new System.Drawing.Size(652, 402);
            this.tabPageName.TabIndex = 4;
            this.tabPageName.Tag = "name";
            this.tabPageName.Text = "Name";
            this.tabPageName.Title = "Name";
            this.tabPageName.ToolTip = "Enter Name, Description, Author, ...";
            this.tabPageName.UseVisualStyleBackColor = false;
            // 
            // labelReportNotes
            // 
            this.labelReportNotes.AutoSize = true;
            this.labelReportNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReportNotes.Location = new System.Drawing.Point(12, 92);
            this.labelReportNotes.Name = "labelReportNotes";
            this.labelReportNotes.Size = new System.Drawing.Size(53, 17);
            this.labelReportNotes.TabIndex = 19;
            this.labelReportNotes.Text = "Notes :";
            this.labelReportNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxReportNotes
            // 
            this.textBoxReportNotes.ColumnName = "Notes";
            this.textBoxReportNotes.ControlContextKey = "Notes";
            this.textBoxReportNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxReportNotes.Location = new System.Drawing.Point(104, 92);
            this.textBoxReportNotes.Mask = null;
            this.textBoxReportNotes.MaxLength = 500;
            this.textBoxReportNotes.Multiline = true;
            this.textBoxReportNotes.Name = "textBoxReportNotes";
            this.textBoxReportNotes.OnEnterValue = null;
            this.textBoxReportNotes.Size = new System.Drawing.Size(293, 34);
            this.textBoxReportNotes.TabIndex = 3;
            // 
            // labelReportFolder
            // 
            this.labelReportFolder.AutoSize = true;
            this.labelReportFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReportFolder.Location = new System.Drawing.Point(12, 57);
            this.labelReportFolder.Name = "labelReportFolder";
            this.labelReportFolder.Size = new System.Drawing.Size(60, 17);
            this.labelReportFolder.TabIndex = 14;
            this.labelReportFolder.Text = "Folder : ";
            this.labelReportFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findReportFolder
            // 
            this.findReportFolder.BackColor = System.Drawing.SystemColors.Control;
            this.findReportFolder.ColumnName = "ReportFolderUid";
            this.findReportFolder.ControlContextKey = "ReportFolderUid";
            this.findReportFolder.FindTableName = "ListReportFolder";
            this.findReportFolder.Location = new System.Drawing.Point(104, 57);
            this.findReportFolder.Margin = new System.Windows.Forms.Padding(20);
            this.findReportFolder.Name = "findReportFolder";
            this.findReportFolder.NameColumnName = "ReportFolder.Name";
            this.findReportFolder.Required = true;
            this.findReportFolder.Size = new System.Drawing.Size(293, 20);
            this.findReportFolder.TabIndex = 2;
            this.findReportFolder.ToolTipText = "Search for report folder";
            // 
            // comboBoxOrientation
            // 
            this.comboBoxOrientation.AutoUseParentDataObject = false;
            this.comboBoxOrientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOrientation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxOrientation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxOrientation.FormattingEnabled = true;
            this.comboBoxOrientation.Label = this.labelOrientation;
            this.comboBoxOrientation.Location = new System.Drawing.Point(104, 219);
            this.comboBoxOrientation.Modified = true;
            this.comboBoxOrientation.Name = "comboBoxOrientation";
            this.comboBoxOrientation.Size = new System.Drawing.Size(172, 25);
            this.comboBoxOrientation.TabIndex = 7;
            // 
            // labelOrientation
            // 
            this.labelOrientation.AutoSize = true;
            this.labelOrientation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOrientation.Location = new System.Drawing.Point(12, 222);
            this.labelOrientation.Name = "labelOrientation";
            this.labelOrientation.Size = new System.Drawing.Size(90, 17);
            this.labelOrientation.TabIndex = 5;
            this.labelOrientation.Text = "Orientation : ";
            this.labelOrientation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxReportAuthor
            // 
            this.textBoxReportAuthor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxReportAuthor.Label = this.labelAuthor;
            this.textBoxReportAuthor.Location = new System.Drawing.Point(104, 181);
            this.textBoxReportAuthor.Name = "textBoxReportAuthor";
            this.textBoxReportAuthor.Size = new System.Drawing.Size(293, 20);
            this.textBoxReportAuthor.TabIndex = 5;
            // 
            // labelAuthor
            // 
            this.labelAuthor.AutoSize = true;
            this.labelAuthor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAuthor.Location = new System.Drawing.Point(12, 181);
            this.labelAuthor.Name = "labelAuthor";
            this.labelAuthor.Size = new System.Drawing.Size(62, 17);
            this.labelAuthor.TabIndex = 4;
            this.labelAuthor.Text = "Author : ";
            this.labelAuthor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxReportDescription
            // 
            this.textBoxReportDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxReportDescription.Label = this.labelReportDescription;
            this.textBoxReportDescription.Location = new System.Drawing.Point(104, 143);
            this.textBoxReportDescription.Name = "textBoxReportDescription";
            this.textBoxReportDescription.Size = new System.Drawing.Size(293, 20);
            this.textBoxReportDescription.TabIndex = 4;
            // 
            // labelReportDescription
            // 
            this.labelReportDescription.AutoSize = true;
            this.labelReportDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReportDescription.Location = new System.Drawing.Point(12, 143);
            this.labelReportDescription.Name = "labelReportDescription";
            this.labelReportDescription.Size = new System.Drawing.Size(91, 17);
            this.labelReportDescription.TabIndex = 3;
            this.labelReportDescription.Text = "Description : ";
            this.labelReportDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxReportName
            // 
            this.textBoxReportName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxReportName.Label = this.labelReportName;
            this.textBoxReportName.Location = new System.Drawing.Point(104, 21);
            this.textBoxReportName.Name = "textBoxReportName";
            this.textBoxReportName.Required = true;
            this.textBoxReportName.Size = new System.Drawing.Size(293, 20);
            this.textBoxReportName.TabIndex = 1;
            // 
            // labelReportName
            // 
            this.labelReportName.AutoSize = true;
            this.labelReportName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReportName.Location = new System.Drawing.Point(12, 21);
            this.labelReportName.Name = "labelReportName";
            this.labelReportName.Size = new System.Drawing.Size(57, 17);
            this.labelReportName.TabIndex = 2;
            this.labelReportName.Text = "Name : ";
            this.labelReportName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPageDatabaseObject
            // 
            this.tabPageDatabaseObject.AutoScroll = true;
            this.tabPageDatabaseObject.Controls.Add(this.findReportDesignerView);
            this.tabPageDatabaseObject.Controls.Add(this.groupBoxReportColumns);
            this.tabPageDatabaseObject.Controls.Add(this.labelDatabaseView);
            this.tabPageDatabaseObject.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageDatabaseObject.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageDatabaseObject.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageDatabaseObject.Location = new System.Drawing.Point(1, 28);
            this.tabPageDatabaseObject.Name = "tabPageDatabaseObject";
            this.tabPageDatabaseObject.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageDatabaseObject.Selected = false;
            this.tabPageDatabaseObject.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageDatabaseObject.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageDatabaseObject.Size = new System.Drawing.Size(652, 402);
            this.tabPageDatabaseObject.TabIndex = 5;
            this.tabPageDatabaseObject.Tag = "columns";
            this.tabPageDatabaseObject.Text = "Columns";
            this.tabPageDatabaseObject.Title = "Columns";
            this.tabPageDatabaseObject.ToolTip = "Define database view/table and columns";
            this.tabPageDatabaseObject.UseVisualStyleBackColor = false;
            // 
            // findReportDesignerView
            // 
            this.findReportDesignerView.BackColor = System.Drawing.SystemColors.Control;
            this.findReportDesignerView.ColumnName = "ReportDesignerViewUid";
            this.findReportDesignerView.ControlContextKey = "ReportDesignerViewUid";
            this.findReportDesignerView.FindTableName = "ListReportDesignerView";
            this.findReportDesignerView.Location = new System.Drawing.Point(140, 22);
            this.findReportDesignerView.Margin = new System.Windows.Forms.Padding(20);
            this.findReportDesignerView.Name = "findReportDesignerView";
            this.findReportDesignerView.NameColumnName = "ReportDesignerView.Name";
            this.findReportDesignerView.Required = true;
            this.findReportDesignerView.Size = new System.Drawing.Size(266, 20);
            this.findReportDesignerView.TabIndex = 5;
            this.findReportDesignerView.ToolTipText = "Search for database reporting view";
            this.findReportDesignerView.SelectionChanged += new System.EventHandler(this.findReportDesignerView_SelectionChanged);
            // 
            // groupBoxReportColumns
            // 
            this.groupBoxReportColumns.Controls.Add(this.buttonSelectedColumnDown);
            this.groupBoxReportColumns.Controls.Add(this.buttonSelectedColumnUp);
            this.groupBoxReportColumns.Controls.Add(this.labelSelectedColumns);
            this.groupBoxReportColumns.Controls.Add(this.labelAvailableColumns);
            this.groupBoxReportColumns.Controls.Add(this.buttonUnselectColumn);
            this.groupBoxReportColumns.Controls.Add(this.buttonSelectColumn);
            this.groupBoxReportColumns.Controls.Add(this.listBoxSelectedColumns);
            this.groupBoxReportColumns.Controls.Add(this.listBoxAvailableColumns);
            this.groupBoxReportColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxReportColumns.Location = new System.Drawing.Point(15, 65);
            this.groupBoxReportColumns.Name = "groupBoxReportColumns";
            this.groupBoxReportColumns.Size = new System.Drawing.Size(482, 237);
            this.groupBoxReportColumns.TabIndex = 4;
            this.groupBoxReportColumns.TabStop = false;
            this.groupBoxReportColumns.Text = " Report Columns ";
            // 
            // buttonSelectedColumnDown
            // 
            this.buttonSelectedColumnDown.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonSelectedColumnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectedColumnDown.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Bold);
            this.buttonSelectedColumnDown.Image = null;
            this.buttonSelectedColumnDown.Location = new System.Drawing.Point(430, 113);
            this.buttonSelectedColumnDown.Name = "buttonSelectedColumnDown";
            this.buttonSelectedColumnDown.Size = new System.Drawing.Size(32, 24);
            this.buttonSelectedColumnDown.TabIndex = 20;
            this.buttonSelectedColumnDown.Text = "6";
            this.buttonSelectedColumnDown.ToolTipText = "Shift current highlighted row to the next row";
            this.buttonSelectedColumnDown.Click += new System.EventHandler(this.buttonSelectedColumnDown_Click);
            // 
            // buttonSelectedColumnUp
            // 
            this.buttonSelectedColumnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectedColumnUp.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Bold);
            this.buttonSelectedColumnUp.Image = null;
            this.buttonSelectedColumnUp.Location = new System.Drawing.Point(430, 79);
            this.buttonSelectedColumnUp.Name = "buttonSelectedColumnUp";
            this.buttonSelectedColumnUp.Size = new System.Drawing.Size(32, 24);
            this.buttonSelectedColumnUp.TabIndex = 19;
            this.buttonSelectedColumnUp.Text = "5";
            this.buttonSelectedColumnUp.ToolTipText = "Shift current highlighted row to the previous row";
            this.buttonSelectedColumnUp.Click += new System.EventHandler(this.buttonSelectedColumnUp_Click);
            // 
            // labelSelectedColumns
            // 
            this.labelSelectedColumns.AutoSize = true;
            this.labelSelectedColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSelectedColumns.Location = new System.Drawing.Point(250, 29);
            this.labelSelectedColumns.Name = "labelSelectedColumns";
            this.labelSelectedColumns.Size = new System.Drawing.Size(168, 17);
            this.labelSelectedColumns.TabIndex = 16;
            this.labelSelectedColumns.Text = "Selected Report Columns";
            this.labelSelectedColumns.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAvailableColumns
            // 
            this.labelAvailableColumns.AutoSize = true;
            this.labelAvailableColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAvailableColumns.Location = new System.Drawing.Point(14, 29);
            this.labelAvailableColumns.Name = "labelAvailableColumns";
            this.labelAvailableColumns.Size = new System.Drawing.Size(170, 17);
            this.labelAvailableColumns.TabIndex = 15;
            this.labelAvailableColumns.Text = "Available Report Columns";
            this.labelAvailableColumns.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonUnselectColumn
            // 
            this.buttonUnselectColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUnselectColumn.Image = null;
            this.buttonUnselectColumn.Location = new System.Drawing.Point(201, 113);
            this.buttonUnselectColumn.Name = "buttonUnselectColumn";
            this.buttonUnselectColumn.Size = new System.Drawing.Size(32, 22);
            this.buttonUnselectColumn.TabIndex = 3;
            this.buttonUnselectColumn.Text = "<<";
            this.buttonUnselectColumn.ToolTipText = "Remove column from report";
            this.buttonUnselectColumn.UseVisualStyleBackColor = true;
            this.buttonUnselectColumn.Click += new System.EventHandler(this.buttonUnselectColumn_Click);
            // 
            // buttonSelectColumn
            // 
            this.buttonSelectColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectColumn.Image = null;
            this.buttonSelectColumn.Location = new System.Drawing.Point(201, 79);
            this.buttonSelectColumn.Name = "buttonSelectColumn";
            this.buttonSelectColumn.Size = new System.Drawing.Size(32, 22);
            this.buttonSelectColumn.TabIndex = 2;
            this.buttonSelectColumn.Text = ">>";
            this.buttonSelectColumn.ToolTipText = "Select column to be included in report";
            this.buttonSelectColumn.UseVisualStyleBackColor = true;
            this.buttonSelectColumn.Click += new System.EventHandler(this.buttonSelectColumn_Click);
            // 
            // listBoxSelectedColumns
            // 
            this.listBoxSelectedColumns.FormattingEnabled = true;
            this.listBoxSelectedColumns.ItemHeight = 17;
            this.listBoxSelectedColumns.Location = new System.Drawing.Point(250, 46);
            this.listBoxSelectedColumns.Name = "listBoxSelectedColumns";
            this.listBoxSelectedColumns.Size = new System.Drawing.Size(167, 157);
            this.listBoxSelectedColumns.TabIndex = 1;
            this.listBoxSelectedColumns.ToolTipText = "";
            this.listBoxSelectedColumns.SelectedIndexChanged += new System.EventHandler(this.listBoxSelectedColumns_SelectedIndexChanged);
            this.listBoxSelectedColumns.DoubleClick += new System.EventHandler(this.listBoxSelectedColumns_DoubleClick);
            // 
            // listBoxAvailableColumns
            // 
            this.listBoxAvailableColumns.FormattingEnabled = true;
            this.listBoxAvailableColumns.ItemHeight = 17;
            this.listBoxAvailableColumns.Location = new System.Drawing.Point(14, 46);
            this.listBoxAvailableColumns.Name = "listBoxAvailableColumns";
            this.listBoxAvailableColumns.Size = new System.Drawing.Size(167, 157);
            this.listBoxAvailableColumns.TabIndex = 0;
            this.listBoxAvailableColumns.ToolTipText = "";
            this.listBoxAvailableColumns.SelectedIndexChanged += new System.EventHandler(this.listBoxAvailableColumns_SelectedIndexChanged);
            this.listBoxAvailableColumns.DoubleClick += new System.EventHandler(this.listBoxAvailableColumns_DoubleClick);
            // 
            // labelDatabaseView
            // 
            this.labelDatabaseView.AutoSize = true;
            this.labelDatabaseView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDatabaseView.Location = new System.Drawing.Point(12, 25);
            this.labelDatabaseView.Name = "labelDatabaseView";
            this.labelDatabaseView.Size = new System.Drawing.Size(157, 17);
            this.labelDatabaseView.TabIndex = 2;
            this.labelDatabaseView.Text = "Select Database View : ";
            this.labelDatabaseView.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPageParameterValues
            // 
            this.tabPageParameterValues.AutoScroll = true;
            this.tabPageParameterValues.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageParameterValues.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageParameterValues.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageParameterValues.Location = new System.Drawing.Point(1, 28);
            this.tabPageParameterValues.Name = "tabPageParameterValues";
            this.tabPageParameterValues.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageParameterValues.Selected = false;
            this.tabPageParameterValues.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageParameterValues.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageParameterValues.Size = new System.Drawing.Size(652, 402);
            this.tabPageParameterValues.TabIndex = 6;
            this.tabPageParameterValues.Tag = "parameters";
            this.tabPageParameterValues.Text = "Parameters";
            this.tabPageParameterValues.Title = "Parameters";
            this.tabPageParameterValues.ToolTip = "Define report parameters and their values";
            this.tabPageParameterValues.UseVisualStyleBackColor = false;
            // 
            // tabPageGroupBy
            // 
            this.tabPageGroupBy.AutoScroll = true;
            this.tabPageGroupBy.Controls.Add(this.groupBoxSubtotals);
            this.tabPageGroupBy.Controls.Add(this.groupBoxGroupingColumns);
            this.tabPageGroupBy.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageGroupBy.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageGroupBy.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageGroupBy.Location = new System.Drawing.Point(1, 28);
            this.tabPageGroupBy.Name = "tabPageGroupBy";
            this.tabPageGroupBy.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageGroupBy.Selected = false;
            this.tabPageGroupBy.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageGroupBy.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageGroupBy.Size = new System.Drawing.Size(652, 402);
            this.tabPageGroupBy.TabIndex = 9;
            this.tabPageGroupBy.Tag = "groupby";
            this.tabPageGroupBy.Text = "Grouping";
            this.tabPageGroupBy.Title = "Grouping";
            this.tabPageGroupBy.ToolTip = "Define report grouping";
            this.tabPageGroupBy.UseVisualStyleBackColor = false;
            // 
            // groupBoxSubtotals
            // 
            this.groupBoxSubtotals.Controls.Add(this.prmLabel2);
            this.groupBoxSubtotals.Controls.Add(this.prmLabel1);
            this.groupBoxSubtotals.Controls.Add(this.labelSelectSubtotalColumns);
            this.groupBoxSubtotals.Controls.Add(this.clbSubtotal);
            this.groupBoxSubtotals.Location = new System.Drawing.Point(15, 205);
            this.groupBoxSubtotals.Name = "groupBoxSubtotals";
            this.groupBoxSubtotals.Size = new System.Drawing.Size(449, 150);
            this.groupBoxSubtotals.TabIndex = 6;
            this.groupBoxSubtotals.TabStop = false;
            this.groupBoxSubtotals.Text = "Subtotals / Counts ";
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(219, 67);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(264, 20);
            this.prmLabel2.TabIndex = 9;
            this.prmLabel2.Text = "Non-numeric columns will be counted.";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(219, 48);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(236, 20);
            this.prmLabel1.TabIndex = 8;
            this.prmLabel1.Text = "Numeric columns will be summed.";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSelectSubtotalColumns
            // 
            this.labelSelectSubtotalColumns.AutoSize = true;
            this.labelSelectSubtotalColumns.Location = new System.Drawing.Point(9, 24);
            this.labelSelectSubtotalColumns.Name = "labelSelectSubtotalColumns";
            this.labelSelectSubtotalColumns.Size = new System.Drawing.Size(183, 20);
            this.labelSelectSubtotalColumns.TabIndex = 7;
            this.labelSelectSubtotalColumns.Text = "Check columns to subtotal";
            this.labelSelectSubtotalColumns.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // clbSubtotal
            // 
            this.clbSubtotal.CheckOnClick = true;
            this.clbSubtotal.Location = new System.Drawing.Point(9, 43);
            this.clbSubtotal.Name = "clbSubtotal";
            this.clbSubtotal.Size = new System.Drawing.Size(192, 92);
            this.clbSubtotal.TabIndex = 6;
            // 
            // groupBoxGroupingColumns
            // 
            this.groupBoxGroupingColumns.Controls.Add(this.buttonGroupBySelectedColumnDown);
            this.groupBoxGroupingColumns.Controls.Add(this.dgGroupBySorting);
            this.groupBoxGroupingColumns.Controls.Add(this.buttonGroupBySelectedColumnUp);
            this.groupBoxGroupingColumns.Controls.Add(this.labelSelectedGroupByColumns);
            this.groupBoxGroupingColumns.Controls.Add(this.labelAvailableGroupByColumns);
            this.groupBoxGroupingColumns.Controls.Add(this.buttonGroupByUnselectColumn);
            this.groupBoxGroupingColumns.Controls.Add(this.buttonGroupBySelectColumn);
            this.groupBoxGroupingColumns.Controls.Add(this.listBoxAvailableGroupByColumns);
            this.groupBoxGroupingColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxGroupingColumns.Location = new System.Drawing.Point(15, 18);
            this.groupBoxGroupingColumns.Name = "groupBoxGroupingColumns";
            this.groupBoxGroupingColumns.Size = new System.Drawing.Size(626, 160);
            this.groupBoxGroupingColumns.TabIndex = 5;
            this.groupBoxGroupingColumns.TabStop = false;
            this.groupBoxGroupingColumns.Text = " Group By Columns ";
            // 
            // buttonGroupBySelectedColumnDown
            // 
            this.buttonGroupBySelectedColumnDown.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonGroupBySelectedColumnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGroupBySelectedColumnDown.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Bold);
            this.buttonGroupBySelectedColumnDown.Image = null;
            this.buttonGroupBySelectedColumnDown.Location = new System.Drawing.Point(550, 83);
            this.buttonGroupBySelectedColumnDown.Name = "buttonGroupBySelectedColumnDown";
            this.buttonGroupBySelectedColumnDown.Size = new System.Drawing.Size(32, 24);
            this.buttonGroupBySelectedColumnDown.TabIndex = 20;
            this.buttonGroupBySelectedColumnDown.Text = "6";
            this.buttonGroupBySelectedColumnDown.ToolTipText = "Shift current highlighted row to the next row";
            this.buttonGroupBySelectedColumnDown.Click += new System.EventHandler(this.buttonGroupBySelectedColumnDown_Click);
            // 
            // dgGroupBySorting
            // 
            this.dgGroupBySorting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGroupBySorting.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgGroupBySorting.Location = new System.Drawing.Point(245, 38);
            this.dgGroupBySorting.Name = "dgGroupBySorting";
            this.dgGroupBySorting.Size = new System.Drawing.Size(285, 108);
            this.dgGroupBySorting.TabIndex = 21;
            this.dgGroupBySorting.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgGroupBySorting_RowEnter);
            // 
            // buttonGroupBySelectedColumnUp
            // 
            this.buttonGroupBySelectedColumnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGroupBySelectedColumnUp.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Bold);
            this.buttonGroupBySelectedColumnUp.Image = null;
            this.buttonGroupBySelectedColumnUp.Location = new System.Drawing.Point(550, 49);
            this.buttonGroupBySelectedColumnUp.Name = "buttonGroupBySelectedColumnUp";
            this.buttonGroupBySelectedColumnUp.Size = new System.Drawing.Size(32, 24);
            this.buttonGroupBySelectedColumnUp.TabIndex = 19;
            this.buttonGroupBySelectedColumnUp.Text = "5";
            this.buttonGroupBySelectedColumnUp.ToolTipText = "Shift current highlighted row to the previous row";
            this.buttonGroupBySelectedColumnUp.Click += new System.EventHandler(this.buttonGroupBySelectedColumnUp_Click);
            // 
            // labelSelectedGroupByColumns
            // 
            this.labelSelectedGroupByColumns.AutoSize = true;
            this.labelSelectedGroupByColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSelectedGroupByColumns.Location = new System.Drawing.Point(245, 21);
            this.labelSelectedGroupByColumns.Name = "labelSelectedGroupByColumns";
            this.labelSelectedGroupByColumns.Size = new System.Drawing.Size(178, 17);
            this.labelSelectedGroupByColumns.TabIndex = 16;
            this.labelSelectedGroupByColumns.Text = "Selected Group By Column";
            this.labelSelectedGroupByColumns.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAvailableGroupByColumns
            // 
            this.labelAvailableGroupByColumns.AutoSize = true;
            this.labelAvailableGroupByColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAvailableGroupByColumns.Location = new System.Drawing.Point(9, 21);
            this.labelAvailableGroupByColumns.Name = "labelAvailableGroupByColumns";
            this.labelAvailableGroupByColumns.Size = new System.Drawing.Size(187, 17);
            this.labelAvailableGroupByColumns.TabIndex = 15;
            this.labelAvailableGroupByColumns.Text = "Available Group By Columns";
            this.labelAvailableGroupByColumns.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonGroupByUnselectColumn
            // 
            this.buttonGroupByUnselectColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGroupByUnselectColumn.Image = null;
            this.buttonGroupByUnselectColumn.Location = new System.Drawing.Point(192, 83);
            this.buttonGroupByUnselectColumn.Name = "buttonGroupByUnselectColumn";
            this.buttonGroupByUnselectColumn.Size = new System.Drawing.Size(32, 22);
            this.buttonGroupByUnselectColumn.TabIndex = 3;
            this.buttonGroupByUnselectColumn.Text = "<<";
            this.buttonGroupByUnselectColumn.ToolTipText = "Remove group by column";
            this.buttonGroupByUnselectColumn.UseVisualStyleBackColor = true;
            this.buttonGroupByUnselectColumn.Click += new System.EventHandler(this.buttonGroupByUnselectColumn_Click);
            // 
            // buttonGroupBySelectColumn
            // 
            this.buttonGroupBySelectColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGroupBySelectColumn.Image = null;
            this.buttonGroupBySelectColumn.Location = new System.Drawing.Point(192, 49);
            this.buttonGroupBySelectColumn.Name = "buttonGroupBySelectColumn";
            this.buttonGroupBySelectColumn.Size = new System.Drawing.Size(32, 22);
            this.buttonGroupBySelectColumn.TabIndex = 2;
            this.buttonGroupBySelectColumn.Text = ">>";
            this.buttonGroupBySelectColumn.ToolTipText = "Select column to group report by";
            this.buttonGroupBySelectColumn.UseVisualStyleBackColor = true;
            this.buttonGroupBySelectColumn.Click += new System.EventHandler(this.buttonGroupBySelectColumn_Click);
            // 
            // listBoxAvailableGroupByColumns
            // 
            this.listBoxAvailableGroupByColumns.FormattingEnabled = true;
            this.listBoxAvailableGroupByColumns.ItemHeight = 17;
            this.listBoxAvailableGroupByColumns.Location = new System.Drawing.Point(9, 38);
            this.listBoxAvailableGroupByColumns.Name = "listBoxAvailableGroupByColumns";
            this.listBoxAvailableGroupByColumns.Size = new System.Drawing.Size(167, 106);
            this.listBoxAvailableGroupByColumns.TabIndex = 0;
            this.listBoxAvailableGroupByColumns.ToolTipText = "";
            this.listBoxAvailableGroupByColumns.SelectedIndexChanged += new System.EventHandler(this.listBoxAvailableGroupByColumns_SelectedIndexChanged);
            // 
            // tabPageOrderBy
            // 
            this.tabPageOrderBy.AutoScroll = true;
            this.tabPageOrderBy.Controls.Add(this.groupBoxSortingColumns);
            this.tabPageOrderBy.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageOrderBy.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageOrderBy.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageOrderBy.Location = new System.Drawing.Point(1, 28);
            this.tabPageOrderBy.Name = "tabPageOrderBy";
            this.tabPageOrderBy.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageOrderBy.Selected = false;
            this.tabPageOrderBy.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageOrderBy.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageOrderBy.Size = new System.Drawing.Size(652, 402);
            this.tabPageOrderBy.TabIndex = 7;
            this.tabPageOrderBy.Tag = "orderby";
            this.tabPageOrderBy.Text = "Sorting";
            this.tabPageOrderBy.Title = "Sorting";
            this.tabPageOrderBy.ToolTip = "Define report sort order";
            this.tabPageOrderBy.UseVisualStyleBackColor = false;
            // 
            // groupBoxSortingColumns
            // 
            this.groupBoxSortingColumns.Controls.Add(this.labelSelectedSortByColumns);
            this.groupBoxSortingColumns.Controls.Add(this.dgSorting);
            this.groupBoxSortingColumns.Controls.Add(this.buttonSortBySelectedColumnDown);
            this.groupBoxSortingColumns.Controls.Add(this.buttonSortBySelectedColumnUp);
            this.groupBoxSortingColumns.Controls.Add(this.labelAvailableSortByColumns);
            this.groupBoxSortingColumns.Controls.Add(this.buttonSortByUnselectColumn);
            this.groupBoxSortingColumns.Controls.Add(this.buttonSortBySelectColumn);
            this.groupBoxSortingColumns.Controls.Add(this.listBoxAvailableSortByColumns);
            this.groupBoxSortingColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxSortingColumns.Location = new System.Drawing.Point(15, 18);
            this.groupBoxSortingColumns.Name = "groupBoxSortingColumns";
            this.groupBoxSortingColumns.Size = new System.Drawing.Size(626, 236);
            this.groupBoxSortingColumns.TabIndex = 6;
            this.groupBoxSortingColumns.TabStop = false;
            this.groupBoxSortingColumns.Text = " Sort By Columns ";
            // 
            // labelSelectedSortByColumns
            // 
            this.labelSelectedSortByColumns.AutoSize = true;
            this.labelSelectedSortByColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSelectedSortByColumns.Location = new System.Drawing.Point(245, 21);
            this.labelSelectedSortByColumns.Name = "labelSelectedSortByColumns";
            this.labelSelectedSortByColumns.Size = new System.Drawing.Size(171, 17);
            this.labelSelectedSortByColumns.TabIndex = 22;
            this.labelSelectedSortByColumns.Text = "Selected Sort By Columns";
            this.labelSelectedSortByColumns.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgSorting
            // 
            this.dgSorting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSorting.Location = new System.Drawing.Point(245, 38);
            this.dgSorting.Name = "dgSorting";
            this.dgSorting.Size = new System.Drawing.Size(285, 173);
            this.dgSorting.TabIndex = 21;
            this.dgSorting.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSorting_RowEnter);
            // 
            // buttonSortBySelectedColumnDown
            // 
            this.buttonSortBySelectedColumnDown.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonSortBySelectedColumnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSortBySelectedColumnDown.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Bold);
            this.buttonSortBySelectedColumnDown.Image = null;
            this.buttonSortBySelectedColumnDown.Location = new System.Drawing.Point(550, 83);
            this.buttonSortBySelectedColumnDown.Name = "buttonSortBySelectedColumnDown";
            this.buttonSortBySelectedColumnDown.Size = new System.Drawing.Size(32, 24);
            this.buttonSortBySelectedColumnDown.TabIndex = 20;
            this.buttonSortBySelectedColumnDown.Text = "6";
            this.buttonSortBySelectedColumnDown.ToolTipText = "Shift current highlighted row to the next row";
            this.buttonSortBySelectedColumnDown.Click += new System.EventHandler(this.buttonSortBySelectedColumnDown_Click);
            // 
            // buttonSortBySelectedColumnUp
            // 
            this.buttonSortBySelectedColumnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSortBySelectedColumnUp.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Bold);
            this.buttonSortBySelectedColumnUp.Image = null;
            this.buttonSortBySelectedColumnUp.Location = new System.Drawing.Point(550, 49);
            this.buttonSortBySelectedColumnUp.Name = "buttonSortBySelectedColumnUp";
            this.buttonSortBySelectedColumnUp.Size = new System.Drawing.Size(32, 24);
            this.buttonSortBySelectedColumnUp.TabIndex = 19;
            this.buttonSortBySelectedColumnUp.Text = "5";
            this.buttonSortBySelectedColumnUp.ToolTipText = "Shift current highlighted row to the previous row";
            this.buttonSortBySelectedColumnUp.Click += new System.EventHandler(this.buttonSortBySelectedColumnUp_Click);
            // 
            // labelAvailableSortByColumns
            // 
            this.labelAvailableSortByColumns.AutoSize = true;
            this.labelAvailableSortByColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAvailableSortByColumns.Location = new System.Drawing.Point(9, 21);
            this.labelAvailableSortByColumns.Name = "labelAvailableSortByColumns";
            this.labelAvailableSortByColumns.Size = new System.Drawing.Size(173, 17);
            this.labelAvailableSortByColumns.TabIndex = 15;
            this.labelAvailableSortByColumns.Text = "Available Sort By Columns";
            this.labelAvailableSortByColumns.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonSortByUnselectColumn
            // 
            this.buttonSortByUnselectColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSortByUnselectColumn.Image = null;
            this.buttonSortByUnselectColumn.Location = new System.Drawing.Point(192, 83);
            this.buttonSortByUnselectColumn.Name = "buttonSortByUnselectColumn";
            this.buttonSortByUnselectColumn.Size = new System.Drawing.Size(32, 22);
            this.buttonSortByUnselectColumn.TabIndex = 3;
            this.buttonSortByUnselectColumn.Text = "<<";
            this.buttonSortByUnselectColumn.ToolTipText = "Remove sort by column";
            this.buttonSortByUnselectColumn.UseVisualStyleBackColor = true;
            this.buttonSortByUnselectColumn.Click += new System.EventHandler(this.buttonSortByUnselectColumn_Click);
            // 
            // buttonSortBySelectColumn
            // 
            this.buttonSortBySelectColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSortBySelectColumn.Image = null;
            this.buttonSortBySelectColumn.Location = new System.Drawing.Point(192, 49);
            this.buttonSortBySelectColumn.Name = "buttonSortBySelectColumn";
            this.buttonSortBySelectColumn.Size = new System.Drawing.Size(32, 22);
            this.buttonSortBySelectColumn.TabIndex = 2;
            this.buttonSortBySelectColumn.Text = ">>";
            this.buttonSortBySelectColumn.ToolTipText = "Select column to sort report by";
            this.buttonSortBySelectColumn.UseVisualStyleBackColor = true;
            this.buttonSortBySelectColumn.Click += new System.EventHandler(this.buttonSortBySelectColumn_Click);
            // 
            // listBoxAvailableSortByColumns
            // 
            this.listBoxAvailableSortByColumns.FormattingEnabled = true;
            this.listBoxAvailableSortByColumns.ItemHeight = 17;
            this.listBoxAvailableSortByColumns.Location = new System.Drawing.Point(9, 38);
            this.listBoxAvailableSortByColumns.Name = "listBoxAvailableSortByColumns";
            this.listBoxAvailableSortByColumns.Size = new System.Drawing.Size(167, 157);
            this.listBoxAvailableSortByColumns.TabIndex = 0;
            this.listBoxAvailableSortByColumns.ToolTipText = "";
            this.listBoxAvailableSortByColumns.SelectedIndexChanged += new System.EventHandler(this.listBoxAvailableSortByColumns_SelectedIndexChanged);
            // 
            // tabPageRDL
            // 
            this.tabPageRDL.Controls.Add(this.textBoxRDL);
            this.tabPageRDL.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageRDL.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageRDL.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageRDL.Location = new System.Drawing.Point(1, 24);
            this.tabPageRDL.Name = "tabPageRDL";
            this.tabPageRDL.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageRDL.Selected = false;
            this.tabPageRDL.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageRDL.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageRDL.Size = new System.Drawing.Size(652, 406);
            this.tabPageRDL.TabIndex = 8;
            this.tabPageRDL.Tag = "RDL";
            this.tabPageRDL.Text = "Report Syntax";
            this.tabPageRDL.Title = "Report Syntax";
            this.tabPageRDL.ToolTip = "View report definition language (RDL)";
            this.tabPageRDL.UseVisualStyleBackColor = false;
            // 
            // textBoxRDL
            // 
            this.textBoxRDL.AutoScroll = true;
            this.textBoxRDL.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBoxRDL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxRDL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxRDL.Location = new System.Drawing.Point(0, 0);
            this.textBoxRDL.Multiline = true;
            this.textBoxRDL.Name = "textBoxRDL";
            this.textBoxRDL.ReadOnly = true;
            this.textBoxRDL.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxRDL.Size = new System.Drawing.Size(652, 406);
            this.textBoxRDL.TabIndex = 0;
            this.textBoxRDL.WordWrap = false;
            // 
            // DialogReportWizard
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 466);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MinimumSize = new System.Drawing.Size(670, 500);
            this.Name = "DialogReportWizard";
            this.ShowInTaskbar = false;
            this.Text = "DialogReportWizard";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DialogReportWizard_FormClosing);
            this.Resize += new System.EventHandler(this.DialogReportWizard_Resize);
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPageName)).EndInit();
            this.tabPageName.ResumeLayout(false);
            this.tabPageName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxReportNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findReportFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxReportAuthor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxReportDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxReportName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageDatabaseObject)).EndInit();
            this.tabPageDatabaseObject.ResumeLayout(false);
            this.tabPageDatabaseObject.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findReportDesignerView)).EndInit();
            this.groupBoxReportColumns.ResumeLayout(false);
            this.groupBoxReportColumns.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageParameterValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageGroupBy)).EndInit();
            this.tabPageGroupBy.ResumeLayout(false);
            this.groupBoxSubtotals.ResumeLayout(false);
            this.groupBoxSubtotals.PerformLayout();
            this.groupBoxGroupingColumns.ResumeLayout(false);
            this.groupBoxGroupingColumns.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGroupBySorting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageOrderBy)).EndInit();
            this.tabPageOrderBy.ResumeLayout(false);
            this.groupBoxSortingColumns.ResumeLayout(false);
            this.groupBoxSortingColumns.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSorting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageRDL)).EndInit();
            this.tabPageRDL.ResumeLayout(false);
            this.tabPageRDL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRDL)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
