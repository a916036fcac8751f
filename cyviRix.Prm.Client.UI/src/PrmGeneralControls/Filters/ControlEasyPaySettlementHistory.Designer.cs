namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters {
    partial class ControlEasyPaySettlementHistory {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.prmSpread1 = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
            this.prmSpread1_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.searchButton = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.responseLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.toDateBox = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.toDateLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.fromDateLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.fromDateBox = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpread1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpread1_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // prmSpread1
            // 
            this.prmSpread1.AccessibleDescription = "prmSpread1, Sheet1, Row 0, Column 0, ";
            this.prmSpread1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmSpread1.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.prmSpread1.Location = new System.Drawing.Point(2, 4);
            this.prmSpread1.Name = "prmSpread1";
            this.prmSpread1.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.prmSpread1.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.prmSpread1_Sheet1});
            this.prmSpread1.Size = new System.Drawing.Size(575, 242);
            this.prmSpread1.SortList = true;
            this.prmSpread1.TabIndex = 456;
            this.prmSpread1.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.prmSpread1.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.prmSpread1.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.prmSpread1_CellClick);
            // 
            // prmSpread1_Sheet1
            // 
            this.prmSpread1_Sheet1.Reset();
            this.prmSpread1_Sheet1.SheetName = "Sheet1";
            // 
            // searchButton
            // 
            this.searchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.searchButton.Enabled = false;
            this.searchButton.Location = new System.Drawing.Point(12, 301);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(110, 25);
            this.searchButton.TabIndex = 454;
            this.searchButton.Text = "Search";
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // responseLabel
            // 
            this.responseLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.responseLabel.Location = new System.Drawing.Point(139, 303);
            this.responseLabel.Name = "responseLabel";
            this.responseLabel.Size = new System.Drawing.Size(367, 20);
            this.responseLabel.TabIndex = 455;
            this.responseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toDateBox
            // 
            this.toDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.toDateBox.Location = new System.Drawing.Point(392, 257);
            this.toDateBox.Name = "toDateBox";
            this.toDateBox.Size = new System.Drawing.Size(180, 20);
            this.toDateBox.TabIndex = 453;
            // 
            // toDateLabel
            // 
            this.toDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.toDateLabel.AutoSize = true;
            this.toDateLabel.Location = new System.Drawing.Point(340, 257);
            this.toDateLabel.Name = "toDateLabel";
            this.toDateLabel.Size = new System.Drawing.Size(46, 13);
            this.toDateLabel.TabIndex = 452;
            this.toDateLabel.Text = "To Date";
            this.toDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fromDateLabel
            // 
            this.fromDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.fromDateLabel.AutoSize = true;
            this.fromDateLabel.Location = new System.Drawing.Point(12, 257);
            this.fromDateLabel.Name = "fromDateLabel";
            this.fromDateLabel.Size = new System.Drawing.Size(56, 13);
            this.fromDateLabel.TabIndex = 450;
            this.fromDateLabel.Text = "From Date";
            this.fromDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fromDateBox
            // 
            this.fromDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.fromDateBox.Location = new System.Drawing.Point(80, 257);
            this.fromDateBox.Name = "fromDateBox";
            this.fromDateBox.Size = new System.Drawing.Size(180, 20);
            this.fromDateBox.TabIndex = 451;
            // 
            // ControlEasyPaySettlementHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmSpread1);
            this.Controls.Add(this.searchButton);
            this.Controls.Add(this.responseLabel);
            this.Controls.Add(this.toDateBox);
            this.Controls.Add(this.toDateLabel);
            this.Controls.Add(this.fromDateLabel);
            this.Controls.Add(this.fromDateBox);
            this.Name = "ControlEasyPaySettlementHistory";
            this.Size = new System.Drawing.Size(582, 336);
            ((System.ComponentModel.ISupportInitialize)(this.prmSpread1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpread1_Sheet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BaseControls.PrmSpread prmSpread1;
        private FarPoint.Win.Spread.SheetView prmSpread1_Sheet1;
        private BaseControls.PrmButton searchButton;
        private BaseControls.PrmLabel responseLabel;
        private BaseControls.FindDateBox toDateBox;
        private BaseControls.PrmLabel toDateLabel;
        private BaseControls.PrmLabel fromDateLabel;
        private BaseControls.FindDateBox fromDateBox;
    }
}
