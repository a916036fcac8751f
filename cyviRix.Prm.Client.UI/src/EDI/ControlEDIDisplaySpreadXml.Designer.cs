namespace cyviRix.Prm.Client.UI.EDI
{
  partial class ControlEDIDisplaySpreadXml
  {
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
      this.labelDisplayHeader = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.spreadDisplay = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
      this.spreadDisplay_Sheet1 = new FarPoint.Win.Spread.SheetView();
      this.wbnXmlMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmWebBrowserNet();
      this.prmGroupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spreadDisplay)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spreadDisplay_Sheet1)).BeginInit();
      this.SuspendLayout();
      // 
      // prmGroupBox1
      // 
      this.prmGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.prmGroupBox1.Controls.Add(this.labelDisplayHeader);
      this.prmGroupBox1.Controls.Add(this.spreadDisplay);
      this.prmGroupBox1.Controls.Add(this.wbnXmlMessage);
      this.prmGroupBox1.Location = new System.Drawing.Point(6, 3);
      this.prmGroupBox1.Name = "prmGroupBox1";
      this.prmGroupBox1.Size = new System.Drawing.Size(461, 352);
      this.prmGroupBox1.TabIndex = 0;
      this.prmGroupBox1.TabStop = false;
      this.prmGroupBox1.Text = "prmGroupBox1";
      // 
      // labelDisplayHeader
      // 
      this.labelDisplayHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.labelDisplayHeader.Location = new System.Drawing.Point(-1, 2);
      this.labelDisplayHeader.Name = "labelDisplayHeader";
      this.labelDisplayHeader.Size = new System.Drawing.Size(455, 16);
      this.labelDisplayHeader.TabIndex = 64;
      this.labelDisplayHeader.Text = "Parsed Message:";
      this.labelDisplayHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // spreadDisplay
      // 
      this.spreadDisplay.AccessibleDescription = "spreadMessage, Sheet1, Row 0, Column 0, ";
      this.spreadDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.spreadDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
      this.spreadDisplay.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
      this.spreadDisplay.Location = new System.Drawing.Point(3, 16);
      this.spreadDisplay.Name = "spreadDisplay";
      this.spreadDisplay.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
      this.spreadDisplay.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spreadDisplay_Sheet1});
      this.spreadDisplay.Size = new System.Drawing.Size(455, 333);
      this.spreadDisplay.SortList = true;
      this.spreadDisplay.TabIndex = 65;
      this.spreadDisplay.TextTipDelay = 200;
      this.spreadDisplay.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
      this.spreadDisplay.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
      // 
      // spreadDisplay_Sheet1
      // 
      this.spreadDisplay_Sheet1.Reset();
      this.spreadDisplay_Sheet1.SheetName = "Sheet1";
      // 
      // wbnXmlMessage
      // 
      this.wbnXmlMessage.Dock = System.Windows.Forms.DockStyle.Fill;
      this.wbnXmlMessage.Location = new System.Drawing.Point(3, 16);
      this.wbnXmlMessage.MinimumSize = new System.Drawing.Size(20, 20);
      this.wbnXmlMessage.Name = "wbnXmlMessage";
      this.wbnXmlMessage.Size = new System.Drawing.Size(455, 333);
      this.wbnXmlMessage.TabIndex = 69;
      this.wbnXmlMessage.Visible = false;
      // 
      // ControlEDIDisplaySpreadXml
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.prmGroupBox1);
      this.Name = "ControlEDIDisplay";
      this.Size = new System.Drawing.Size(467, 358);
      this.prmGroupBox1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.spreadDisplay)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spreadDisplay_Sheet1)).EndInit();
      this.ResumeLayout(false);

    }

    private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBox1;
    private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelDisplayHeader;
    private FarPoint.Win.Spread.SheetView spreadDisplay_Sheet1;
    protected cyviRix.Prm.Client.UI.BaseControls.PrmSpread spreadDisplay;
    protected cyviRix.Prm.Client.UI.BaseControls.PrmWebBrowserNet wbnXmlMessage;
  }
}
