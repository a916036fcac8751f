using cyviRix.Prm.Client.UI.BaseControls;
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking
{
    partial class ControlResultTrackingTemplate
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlResultTrackingTemplate));
            this._Label29_0 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findEndDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.prmButton1 = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.findStartDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.prmButton2 = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.spdTemplate = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
            this.spdTemplate_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.spdTest = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
            this.spdTest_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.cmdSearch = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findDateType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.buttonGraph = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.spdTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdTemplate_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdTest_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findDateType)).BeginInit();
            this.SuspendLayout();
            // 
            // _Label29_0
            // 
            this._Label29_0.BackColor = System.Drawing.SystemColors.Control;
            this._Label29_0.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label29_0.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label29_0.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label29_0.Location = new System.Drawing.Point(168, 8);
            this._Label29_0.Name = "_Label29_0";
            this._Label29_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label29_0.Size = new System.Drawing.Size(64, 16);
            this._Label29_0.TabIndex = 340;
            this._Label29_0.Text = "Start Date";
            this._Label29_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel1
            // 
            this.prmLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.prmLabel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.prmLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.prmLabel1.Location = new System.Drawing.Point(376, 8);
            this.prmLabel1.Name = "labelFilter";
            this.prmLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmLabel1.Size = new System.Drawing.Size(64, 16);
            this.prmLabel1.TabIndex = 341;
            this.prmLabel1.Text = "End Date";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findEndDate
            // 
            this.findEndDate.AllowModifiedEvent = true;
            this.findEndDate.AutoUseParentDataObject = true;
            this.findEndDate.BackColor = System.Drawing.SystemColors.Control;
            this.findEndDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.findEndDate.ColumnName = null;
            this.findEndDate.ControlContextKey = null;
            this.findEndDate.DateTimeValue = new System.DateTime(((long)(0)));
            this.findEndDate.IgnoreHandles = null;
            this.findEndDate.Location = new System.Drawing.Point(432, 8);
            this.findEndDate.MaxLength = 10;
            this.findEndDate.Modified = false;
            this.findEndDate.Name = "findEndDate";
            this.findEndDate.Required = false;
            this.findEndDate.SaveWhenModified = false;
            this.findEndDate.SelectedText = "";
            this.findEndDate.SelectionLength = 0;
            this.findEndDate.SelectionStart = 0;
            this.findEndDate.Size = new System.Drawing.Size(128, 20);
            this.findEndDate.TabIndex = 343;
            this.findEndDate.SelectionChanged += new System.EventHandler(this.findEndDate_SelectionChanged);
            // 
            // prmButton1
            // 
            this.prmButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.prmButton1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.prmButton1.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.prmButton1.Location = new System.Drawing.Point(105, -1);
            this.prmButton1.Name = "prmButton1";
            this.prmButton1.Size = new System.Drawing.Size(22, 22);
            this.prmButton1.TabIndex = 2;
            this.prmButton1.TabStop = false;
            this.prmButton1.Text = "L";
            this.prmButton1.ToolTipText = "select date from a calendar";
            // 
            // findStartDate
            // 
            this.findStartDate.AllowModifiedEvent = true;
            this.findStartDate.AutoUseParentDataObject = true;
            this.findStartDate.BackColor = System.Drawing.SystemColors.Control;
            this.findStartDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.findStartDate.ColumnName = null;
            this.findStartDate.ControlContextKey = null;
            this.findStartDate.DateTimeValue = new System.DateTime(((long)(0)));
            this.findStartDate.IgnoreHandles = null;
            this.findStartDate.Location = new System.Drawing.Point(232, 8);
            this.findStartDate.MaxLength = 10;
            this.findStartDate.Modified = false;
            this.findStartDate.Name = "findStartDate";
            this.findStartDate.Required = false;
            this.findStartDate.SaveWhenModified = false;
            this.findStartDate.SelectedText = "";
            this.findStartDate.SelectionLength = 0;
            this.findStartDate.SelectionStart = 0;
            this.findStartDate.Size = new System.Drawing.Size(128, 20);
            this.findStartDate.TabIndex = 342;
            this.findStartDate.SelectionChanged += new System.EventHandler(this.findStartDate_SelectionChanged);
            // 
            // prmButton2
            // 
            this.prmButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.prmButton2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.prmButton2.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.prmButton2.Location = new System.Drawing.Point(105, -1);
            this.prmButton2.Name = "prmButton2";
            this.prmButton2.Size = new System.Drawing.Size(22, 22);
            this.prmButton2.TabIndex = 2;
            this.prmButton2.TabStop = false;
            this.prmButton2.Text = "L";
            this.prmButton2.ToolTipText = "select date from a calendar";
            // 
            // spdTemplate
            // 
            this.spdTemplate.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spdTemplate.Location = new System.Drawing.Point(8, 40);
            this.spdTemplate.Name = "spdTemplate";
            this.spdTemplate.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.spdTemplate.SelectionStyle = PrmSpread.SelectionStyleType.None;
            this.spdTemplate.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spdTemplate_Sheet1});
            this.spdTemplate.Size = new System.Drawing.Size(192, 496);
            this.spdTemplate.TabIndex = 345;
            this.spdTemplate.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.spdTemplate.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spdTemplate.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spdTemplate_CellClick);
            // 
            // spdTemplate_Sheet1
            // 
            this.spdTemplate_Sheet1.Reset();
            this.spdTemplate_Sheet1.ColumnHeader.Cells.Get(0, 0).Text = "Tests";
            this.spdTemplate_Sheet1.Columns.Get(0).Label = "Tests";
            this.spdTemplate_Sheet1.Columns.Get(0).Width = 168F;
            this.spdTemplate_Sheet1.RowHeader.Columns.Default.Resizable = true;
            this.spdTemplate_Sheet1.RowHeader.Visible = false;
            this.spdTemplate_Sheet1.SheetName = "Sheet1";
            // 
            // spdTest
            // 
            this.spdTest.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spdTest.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spdTest.Location = new System.Drawing.Point(208, 42);
            this.spdTest.Name = "spdTest";
            this.spdTest.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.spdTest.SelectionStyle = PrmSpread.SelectionStyleType.None;
            this.spdTest.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spdTest_Sheet1});
            this.spdTest.Size = new System.Drawing.Size(576, 496);
            this.spdTest.TabIndex = 346;
            this.spdTest.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.spdTest.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spdTest.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spdTest_CellClick);
            // 
            // spdTest_Sheet1
            // 
            this.spdTest_Sheet1.Reset();
            this.spdTest_Sheet1.ColumnCount = 0;
            this.spdTest_Sheet1.RowCount = 0;
            this.spdTest_Sheet1.ColumnHeader.Visible = false;
            this.spdTest_Sheet1.RowHeader.AutoText = FarPoint.Win.Spread.HeaderAutoText.Blank;
            this.spdTest_Sheet1.RowHeader.Columns.Default.Resizable = true;
            this.spdTest_Sheet1.RowHeader.Columns.Get(0).Width = 151F;
            this.spdTest_Sheet1.SheetName = "Sheet1";
            // 
            // cmdSearch
            // 
            this.cmdSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.cmdSearch.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdSearch.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdSearch.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearch.Image")));
            this.cmdSearch.Location = new System.Drawing.Point(568, 8);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdSearch.Size = new System.Drawing.Size(72, 20);
            this.cmdSearch.TabIndex = 347;
            this.cmdSearch.Text = "Search";
            this.cmdSearch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdSearch.ToolTipText = "";
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // prmLabel2
            // 
            this.prmLabel2.BackColor = System.Drawing.SystemColors.Control;
            this.prmLabel2.Cursor = System.Windows.Forms.Cursors.Default;
            this.prmLabel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.prmLabel2.Location = new System.Drawing.Point(8, 16);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmLabel2.Size = new System.Drawing.Size(112, 16);
            this.prmLabel2.TabIndex = 348;
            this.prmLabel2.Text = "Order Timeframe:";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findDateType
            // 
            this.findDateType.AllowModifiedEvent = true;
            this.findDateType.AlwaysUseDropDown = false;
            this.findDateType.AutoUseParentDataObject = true;
            this.findDateType.BackColor = System.Drawing.SystemColors.Control;
            this.findDateType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.findDateType.ColumnName = null;
            this.findDateType.ControlContextKey = null;
            this.findDateType.FindTableName = "ListMisc";
            this.findDateType.IgnoreHandles = null;
            this.findDateType.Label = null;
            this.findDateType.Location = new System.Drawing.Point(8, 8);
            this.findDateType.Modified = false;
            this.findDateType.MultiSelect = false;
            this.findDateType.Name = "findDateType";
            this.findDateType.NameColumnName = null;
            this.findDateType.ReadOnly = false;
            this.findDateType.RelationStoredProcedure = null;
            this.findDateType.RelationTable = null;
            this.findDateType.Required = false;
            this.findDateType.SaveWhenModified = false;
            this.findDateType.Size = new System.Drawing.Size(152, 20);
            this.findDateType.TabIndex = 349;
            this.findDateType.ToolTipText = "";
            this.findDateType.SelectionChanged += new System.EventHandler(this.findDateType_SelectionChanged);
            // 
            // buttonGraph
            // 
            this.buttonGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGraph.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.buttonGraph.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonGraph.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGraph.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonGraph.Image = ((System.Drawing.Image)(resources.GetObject("buttonGraph.Image")));
            this.buttonGraph.Location = new System.Drawing.Point(672, 8);
            this.buttonGraph.Name = "buttonGraph";
            this.buttonGraph.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonGraph.Size = new System.Drawing.Size(72, 20);
            this.buttonGraph.TabIndex = 350;
            this.buttonGraph.Text = "Graph...";
            this.buttonGraph.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonGraph.ToolTipText = "graph observation; vitals, lab results, etc";
            this.buttonGraph.Click += new System.EventHandler(this.buttonGraph_Click);
            // 
            // ControlResultTrackingTemplate
            // 
            this.Controls.Add(this.buttonGraph);
            this.Controls.Add(this.findDateType);
            this.Controls.Add(this.prmLabel2);
            this.Controls.Add(this.cmdSearch);
            this.Controls.Add(this.spdTemplate);
            this.Controls.Add(this.findEndDate);
            this.Controls.Add(this.findStartDate);
            this.Controls.Add(this.prmLabel1);
            this.Controls.Add(this._Label29_0);
            this.Controls.Add(this.spdTest);
            this.Name = "ControlResultTrackingTemplate";
            this.Size = new System.Drawing.Size(790, 580);
            ((System.ComponentModel.ISupportInitialize)(this.spdTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdTemplate_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdTest_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findDateType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public PrmLabel _Label29_0;
        public PrmLabel prmLabel1;
        FindDateBox findEndDate;
        private PrmButton prmButton1;
        FindDateBox findStartDate;
        private PrmButton prmButton2;
        PrmSpread spdTemplate;
        private FarPoint.Win.Spread.SheetView spdTemplate_Sheet1;
        PrmSpread spdTest;
        private FarPoint.Win.Spread.SheetView spdTest_Sheet1;
        public PrmButton cmdSearch;
        public PrmLabel prmLabel2;
        private FindTextControl findDateType;
        private PrmButton buttonGraph;
    }
}
