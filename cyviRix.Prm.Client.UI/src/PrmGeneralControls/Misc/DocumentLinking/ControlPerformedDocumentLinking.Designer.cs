namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.DocumentLinking
{
    partial class ControlPerformedDocumentLinking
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

        private void InitializeComponent()
        {
            this.spreadDetail = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
            this.spreadDetail_Sheet1 = new FarPoint.Win.Spread.SheetView();
            ((System.ComponentModel.ISupportInitialize)(this.spreadDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreadDetail_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // spreadDetail
            // 
            this.spreadDetail.About = "3.0.2007.2005";
            this.spreadDetail.AccessibleDescription = "";
            this.spreadDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadDetail.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spreadDetail.Location = new System.Drawing.Point(0, 0);
            this.spreadDetail.Name = "spreadDetail";
            this.spreadDetail.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.spreadDetail.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spreadDetail_Sheet1});
            this.spreadDetail.Size = new System.Drawing.Size(400, 125);
            this.spreadDetail.SortList = true;
            this.spreadDetail.TabIndex = 0;
            this.spreadDetail.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Fixed;
            this.spreadDetail.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spreadDetail.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spreadDetail_CellClick);
            // 
            // spreadDetail_Sheet1
            // 
            this.spreadDetail_Sheet1.Reset();
            this.spreadDetail_Sheet1.SheetName = "Sheet1";
            this.spreadDetail_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spreadDetail_Sheet1.ColumnCount = 1;
            this.spreadDetail_Sheet1.RowCount = 1;
            this.spreadDetail_Sheet1.RowHeader.AutoText = FarPoint.Win.Spread.HeaderAutoText.Blank;
            this.spreadDetail_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // ControlPerformedDocumentLinking
            // 
            this.Controls.Add(this.spreadDetail);
            this.Name = "ControlDocumentLinkingDetail";
            this.Size = new System.Drawing.Size(438, 150);
            ((System.ComponentModel.ISupportInitialize)(this.spreadDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreadDetail_Sheet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        protected FarPoint.Win.Spread.SheetView spreadDetail_Sheet1;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmSpread spreadDetail;
    }
}
