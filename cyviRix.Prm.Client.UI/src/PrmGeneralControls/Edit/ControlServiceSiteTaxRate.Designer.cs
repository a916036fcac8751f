namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlServiceSiteTaxRate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmSpreadDates = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
            this.prmSpreadDates_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.prmButtonDelete = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmButtonModify = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmButtonNew = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmLabelSalesTaxRate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxSalesTaxRate = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelHealthcareTaxRate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxHealthcareTaxRate = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpreadDates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpreadDates_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxSalesTaxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxHealthcareTaxRate)).BeginInit();
            this.SuspendLayout();
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.Controls.Add(this.prmSpreadDates);
            this.prmGroupBox1.Controls.Add(this.prmButtonDelete);
            this.prmGroupBox1.Controls.Add(this.prmButtonModify);
            this.prmGroupBox1.Controls.Add(this.prmButtonNew);
            this.prmGroupBox1.Location = new System.Drawing.Point(8, 4);
            this.prmGroupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.prmGroupBox1.Size = new System.Drawing.Size(456, 138);
            this.prmGroupBox1.TabIndex = 0;
            this.prmGroupBox1.TabStop = false;
            this.prmGroupBox1.Text = "Tax Rate Period";
            // 
            // prmSpreadDates
            // 
            this.prmSpreadDates.AccessibleDescription = "_spreadAccountPeriod";
            this.prmSpreadDates.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.prmSpreadDates.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.prmSpreadDates.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.prmSpreadDates.Location = new System.Drawing.Point(16, 25);
            this.prmSpreadDates.Margin = new System.Windows.Forms.Padding(4);
            this.prmSpreadDates.Name = "prmSpreadDates";
            this.prmSpreadDates.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.prmSpreadDates.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.prmSpreadDates.SelectionStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSpread.SelectionStyleType.None;
            this.prmSpreadDates.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.prmSpreadDates_Sheet1});
            this.prmSpreadDates.Size = new System.Drawing.Size(320, 101);
            this.prmSpreadDates.SortList = true;
            this.prmSpreadDates.TabIndex = 0;
            this.prmSpreadDates.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.prmSpreadDates.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.prmSpreadDates.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.prmSpreadDates_CellClick);
            this.prmSpreadDates.SetActiveViewport(0, -1, -1);
            // 
            // prmSpreadDates_Sheet1
            // 
            this.prmSpreadDates_Sheet1.Reset();
            this.prmSpreadDates_Sheet1.SheetName = "Sheet1";
            this.prmSpreadDates_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.prmSpreadDates_Sheet1.ColumnCount = 3;
            this.prmSpreadDates_Sheet1.RowCount = 0;
            this.prmSpreadDates_Sheet1.ActiveColumnIndex = -1;
            this.prmSpreadDates_Sheet1.ActiveRowIndex = -1;
            this.prmSpreadDates_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "Effective Date";
            this.prmSpreadDates_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "Expiration Date";
            this.prmSpreadDates_Sheet1.Columns.Get(0).Visible = false;
            this.prmSpreadDates_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.prmSpreadDates_Sheet1.Columns.Get(1).Label = "Effective Date";
            this.prmSpreadDates_Sheet1.Columns.Get(1).Width = 120F;
            this.prmSpreadDates_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.prmSpreadDates_Sheet1.Columns.Get(2).Label = "Expiration Date";
            this.prmSpreadDates_Sheet1.Columns.Get(2).Width = 120F;
            this.prmSpreadDates_Sheet1.OperationMode = FarPoint.Win.Spread.OperationMode.ExtendedSelect;
            this.prmSpreadDates_Sheet1.RowHeader.Visible = false;
            this.prmSpreadDates_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
            this.prmSpreadDates_Sheet1.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
            this.prmSpreadDates_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // prmButtonDelete
            // 
            this.prmButtonDelete.AutoSize = true;
            this.prmButtonDelete.Location = new System.Drawing.Point(344, 100);
            this.prmButtonDelete.Margin = new System.Windows.Forms.Padding(4);
            this.prmButtonDelete.Name = "prmButtonDelete";
            this.prmButtonDelete.Size = new System.Drawing.Size(100, 27);
            this.prmButtonDelete.TabIndex = 3;
            this.prmButtonDelete.Text = "Delete";
            this.prmButtonDelete.UseVisualStyleBackColor = true;
            this.prmButtonDelete.Click += new System.EventHandler(this.prmButtonDelete_Click);
            // 
            // prmButtonModify
            // 
            this.prmButtonModify.AutoSize = true;
            this.prmButtonModify.Location = new System.Drawing.Point(344, 62);
            this.prmButtonModify.Margin = new System.Windows.Forms.Padding(4);
            this.prmButtonModify.Name = "prmButtonModify";
            this.prmButtonModify.Size = new System.Drawing.Size(100, 27);
            this.prmButtonModify.TabIndex = 2;
            this.prmButtonModify.Text = "Modify";
            this.prmButtonModify.UseVisualStyleBackColor = true;
            this.prmButtonModify.Click += new System.EventHandler(this.prmButtonModify_Click);
            // 
            // prmButtonNew
            // 
            this.prmButtonNew.AutoSize = true;
            this.prmButtonNew.Location = new System.Drawing.Point(344, 24);
            this.prmButtonNew.Margin = new System.Windows.Forms.Padding(4);
            this.prmButtonNew.Name = "prmButtonNew";
            this.prmButtonNew.Size = new System.Drawing.Size(100, 27);
            this.prmButtonNew.TabIndex = 1;
            this.prmButtonNew.Text = "New";
            this.prmButtonNew.UseVisualStyleBackColor = true;
            this.prmButtonNew.Click += new System.EventHandler(this.prmButtonNew_Click);
            // 
            // prmLabelSalesTaxRate
            // 
            this.prmLabelSalesTaxRate.AutoSize = true;
            this.prmLabelSalesTaxRate.Location = new System.Drawing.Point(4, 174);
            this.prmLabelSalesTaxRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelSalesTaxRate.Name = "prmLabelSalesTaxRate";
            this.prmLabelSalesTaxRate.Size = new System.Drawing.Size(130, 17);
            this.prmLabelSalesTaxRate.TabIndex = 1;
            this.prmLabelSalesTaxRate.Text = "Sales Tax Rate (%)";
            this.prmLabelSalesTaxRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxSalesTaxRate
            // 
            this.prmTextBoxSalesTaxRate.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Decimal;
            this.prmTextBoxSalesTaxRate.Label = this.prmLabelSalesTaxRate;
            this.prmTextBoxSalesTaxRate.Location = new System.Drawing.Point(176, 174);
            this.prmTextBoxSalesTaxRate.Margin = new System.Windows.Forms.Padding(4);
            this.prmTextBoxSalesTaxRate.Name = "prmTextBoxSalesTaxRate";
            this.prmTextBoxSalesTaxRate.NumberDecimalDigits = 9;
            this.prmTextBoxSalesTaxRate.Size = new System.Drawing.Size(276, 25);
            this.prmTextBoxSalesTaxRate.TabIndex = 2;
            this.prmTextBoxSalesTaxRate.TextBoxChanged += new System.EventHandler(this.saleTaxRateTextBoxChanged);
            // 
            // prmLabelHealthcareTaxRate
            // 
            this.prmLabelHealthcareTaxRate.AutoSize = true;
            this.prmLabelHealthcareTaxRate.Location = new System.Drawing.Point(4, 225);
            this.prmLabelHealthcareTaxRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelHealthcareTaxRate.Name = "prmLabelHealthcareTaxRate";
            this.prmLabelHealthcareTaxRate.Size = new System.Drawing.Size(164, 17);
            this.prmLabelHealthcareTaxRate.TabIndex = 3;
            this.prmLabelHealthcareTaxRate.Text = "Healthcare Tax Rate (%)";
            this.prmLabelHealthcareTaxRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxHealthcareTaxRate
            // 
            this.prmTextBoxHealthcareTaxRate.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Decimal;
            this.prmTextBoxHealthcareTaxRate.Label = this.prmLabelHealthcareTaxRate;
            this.prmTextBoxHealthcareTaxRate.Location = new System.Drawing.Point(176, 225);
            this.prmTextBoxHealthcareTaxRate.Margin = new System.Windows.Forms.Padding(4);
            this.prmTextBoxHealthcareTaxRate.Name = "prmTextBoxHealthcareTaxRate";
            this.prmTextBoxHealthcareTaxRate.NumberDecimalDigits = 9;
            this.prmTextBoxHealthcareTaxRate.Size = new System.Drawing.Size(276, 25);
            this.prmTextBoxHealthcareTaxRate.TabIndex = 4;
            this.prmTextBoxHealthcareTaxRate.TextBoxChanged += new System.EventHandler(this.healthcareTaxRateTextBoxChanged);
            // 
            // ControlServiceSiteTaxRate
            // 
            this.Controls.Add(this.prmTextBoxHealthcareTaxRate);
            this.Controls.Add(this.prmLabelHealthcareTaxRate);
            this.Controls.Add(this.prmTextBoxSalesTaxRate);
            this.Controls.Add(this.prmLabelSalesTaxRate);
            this.Controls.Add(this.prmGroupBox1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlServiceSiteTaxRate";
            this.Size = new System.Drawing.Size(471, 256);
            this.prmGroupBox1.ResumeLayout(false);
            this.prmGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpreadDates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpreadDates_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxSalesTaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxHealthcareTaxRate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBox1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmSpread prmSpreadDates;
        private FarPoint.Win.Spread.SheetView prmSpreadDates_Sheet1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonDelete;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonModify;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonNew;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelSalesTaxRate;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxSalesTaxRate;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelHealthcareTaxRate;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxHealthcareTaxRate;
    }
}
