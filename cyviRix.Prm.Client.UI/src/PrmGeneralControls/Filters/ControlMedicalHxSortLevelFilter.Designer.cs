namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    partial class ControlMedicalHxSortLevelFilter
    {
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findSortedField;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonOrderUp;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonOrderDown;
        private cyviRix.Prm.Client.UI.BaseControls.PrmSpread spread;
        private FarPoint.Win.Spread.SheetView spdSig_Sheet1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioButtonAtoZ;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioButtonZtoA;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioButtonOldestFirst;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioButtonNewestFirst;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.findSortedField = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.buttonOrderUp = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonOrderDown = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.spread = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
            this.spdSig_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.radioButtonAtoZ = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonZtoA = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonOldestFirst = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonNewestFirst = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.findSortedField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spread)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdSig_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // findSortedField
            // 
            this.findSortedField.BackColor = System.Drawing.SystemColors.Control;
            this.findSortedField.FindTableName = "ListMisc";
            this.findSortedField.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findSortedField.LabelText = "Sort level 1";
            this.findSortedField.LeftSideOffset = 87;
            this.findSortedField.Location = new System.Drawing.Point(4, 5);
            this.findSortedField.Name = "findSortedField";
            this.findSortedField.Size = new System.Drawing.Size(384, 25);
            this.findSortedField.TabIndex = 0;
            this.findSortedField.ToolTipText = "";
            this.findSortedField.SelectionChanged += new System.EventHandler(this.findSortedField_SelectionChanged);
            // 
            // buttonOrderUp
            // 
            this.buttonOrderUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOrderUp.Enabled = false;
            this.buttonOrderUp.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Bold);
            this.buttonOrderUp.Location = new System.Drawing.Point(421, 48);
            this.buttonOrderUp.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOrderUp.Name = "buttonOrderUp";
            this.buttonOrderUp.Size = new System.Drawing.Size(33, 28);
            this.buttonOrderUp.TabIndex = 13;
            this.buttonOrderUp.Text = "5";
            this.buttonOrderUp.ToolTipText = "move selected item up in list";
            this.buttonOrderUp.Visible = false;
            this.buttonOrderUp.Click += new System.EventHandler(this.buttonOrderUp_Click);
            // 
            // buttonOrderDown
            // 
            this.buttonOrderDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOrderDown.Enabled = false;
            this.buttonOrderDown.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Bold);
            this.buttonOrderDown.Location = new System.Drawing.Point(421, 97);
            this.buttonOrderDown.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOrderDown.Name = "buttonOrderDown";
            this.buttonOrderDown.Size = new System.Drawing.Size(33, 28);
            this.buttonOrderDown.TabIndex = 14;
            this.buttonOrderDown.Text = "6";
            this.buttonOrderDown.ToolTipText = "move selected item down in list";
            this.buttonOrderDown.Visible = false;
            this.buttonOrderDown.Click += new System.EventHandler(this.buttonOrderDown_Click);
            // 
            // spread
            // 
            this.spread.AccessibleDescription = "spread, Sheet1, Row 0, Column 0, ";
            this.spread.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.spread.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.spread.Enabled = false;
            this.spread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spread.Location = new System.Drawing.Point(1, 61);
            this.spread.Margin = new System.Windows.Forms.Padding(4);
            this.spread.Name = "spread";
            this.spread.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.spread.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.spread.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spdSig_Sheet1});
            this.spread.Size = new System.Drawing.Size(409, 190);
            this.spread.SortList = true;
            this.spread.TabIndex = 12;
            this.spread.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.spread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spread.Visible = false;
            this.spread.SetViewportLeftColumn(0, 0, 2);
            this.spread.SetActiveViewport(0, 0, -1);
            // 
            // spdSig_Sheet1
            // 
            this.spdSig_Sheet1.Reset();
            this.spdSig_Sheet1.SheetName = "Sheet1";
            this.spdSig_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spdSig_Sheet1.FrozenColumnCount = 2;
            this.spdSig_Sheet1.OperationMode = FarPoint.Win.Spread.OperationMode.ExtendedSelect;
            this.spdSig_Sheet1.RowHeader.Visible = false;
            this.spdSig_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            this.spdSig_Sheet1.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
            this.spdSig_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // radioButtonAtoZ
            // 
            this.radioButtonAtoZ.Actions = null;
            this.radioButtonAtoZ.AutoSize = true;
            this.radioButtonAtoZ.AutoUseParentDataObject = false;
            this.radioButtonAtoZ.Location = new System.Drawing.Point(36, 36);
            this.radioButtonAtoZ.Name = "radioButtonAtoZ";
            this.radioButtonAtoZ.Size = new System.Drawing.Size(60, 18);
            this.radioButtonAtoZ.TabIndex = 15;
            this.radioButtonAtoZ.Text = "A to Z";
            this.radioButtonAtoZ.UseVisualStyleBackColor = true;
            // 
            // radioButtonZtoA
            // 
            this.radioButtonZtoA.Actions = null;
            this.radioButtonZtoA.AutoSize = true;
            this.radioButtonZtoA.AutoUseParentDataObject = false;
            this.radioButtonZtoA.Location = new System.Drawing.Point(102, 36);
            this.radioButtonZtoA.Name = "radioButtonZtoA";
            this.radioButtonZtoA.Size = new System.Drawing.Size(60, 18);
            this.radioButtonZtoA.TabIndex = 16;
            this.radioButtonZtoA.Text = "Z to A";
            this.radioButtonZtoA.UseVisualStyleBackColor = true;
            // 
            // radioButtonOldestFirst
            // 
            this.radioButtonOldestFirst.Actions = null;
            this.radioButtonOldestFirst.AutoSize = true;
            this.radioButtonOldestFirst.AutoUseParentDataObject = false;
            this.radioButtonOldestFirst.Location = new System.Drawing.Point(284, 36);
            this.radioButtonOldestFirst.Name = "radioButtonOldestFirst";
            this.radioButtonOldestFirst.Size = new System.Drawing.Size(104, 18);
            this.radioButtonOldestFirst.TabIndex = 18;
            this.radioButtonOldestFirst.Text = "Oldest date first";
            this.radioButtonOldestFirst.UseVisualStyleBackColor = true;
            this.radioButtonOldestFirst.Visible = false;
            // 
            // radioButtonNewestFirst
            // 
            this.radioButtonNewestFirst.Actions = null;
            this.radioButtonNewestFirst.AutoSize = true;
            this.radioButtonNewestFirst.AutoUseParentDataObject = false;
            this.radioButtonNewestFirst.Checked = true;
            this.radioButtonNewestFirst.Location = new System.Drawing.Point(168, 36);
            this.radioButtonNewestFirst.Name = "radioButtonNewestFirst";
            this.radioButtonNewestFirst.Size = new System.Drawing.Size(110, 18);
            this.radioButtonNewestFirst.TabIndex = 17;
            this.radioButtonNewestFirst.TabStop = true;
            this.radioButtonNewestFirst.Text = "Newest date first";
            this.radioButtonNewestFirst.UseVisualStyleBackColor = true;
            this.radioButtonNewestFirst.Visible = false;
            // 
            // ControlMedicalHxSortLevelFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.radioButtonZtoA);
            this.Controls.Add(this.radioButtonAtoZ);
            this.Controls.Add(this.radioButtonOldestFirst);
            this.Controls.Add(this.radioButtonNewestFirst);
            this.Controls.Add(this.buttonOrderUp);
            this.Controls.Add(this.buttonOrderDown);
            this.Controls.Add(this.spread);
            this.Controls.Add(this.findSortedField);
            this.Name = "ControlMedicalHxSortLevelFilter";
            this.Size = new System.Drawing.Size(464, 260);
            ((System.ComponentModel.ISupportInitialize)(this.findSortedField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdSig_Sheet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
