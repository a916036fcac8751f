namespace cyviRix.Prm.Client.UI.JobEngine
{
  partial class ControlPQRIHistoryUpdate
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
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.labelMaxRows = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.labelMaxRowInfo = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.textBoxMaxRows = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxMaxRows)).BeginInit();
      this.SuspendLayout();
      // 
      // labelMaxRows
      // 
      this.labelMaxRows.AutoSize = true;
      this.labelMaxRows.Location = new System.Drawing.Point(7, 9);
      this.labelMaxRows.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.labelMaxRows.Name = "labelMaxRows";
      this.labelMaxRows.Size = new System.Drawing.Size(66, 17);
      this.labelMaxRows.TabIndex = 0;
      this.labelMaxRows.Text = "Max rows";
      this.labelMaxRows.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.labelMaxRows.ToolTipText = "The max number of rows to process each time the job runs.";
      // 
      // labelMaxRowInfo
      // 
      this.labelMaxRowInfo.Location = new System.Drawing.Point(180, 0);
      this.labelMaxRowInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.labelMaxRowInfo.Name = "labelMaxRowInfo";
      this.labelMaxRowInfo.Size = new System.Drawing.Size(344, 37);
      this.labelMaxRowInfo.TabIndex = 1;
      this.labelMaxRowInfo.Text = "The max number of rows to process each time the job runs.  Enter -1 to process a" +
          "ll.";
      this.labelMaxRowInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxMaxRows
      // 
      this.textBoxMaxRows.ColumnName = "maxRows";
      this.textBoxMaxRows.ControlContextKey = "maxRows";
      this.textBoxMaxRows.Label = this.labelMaxRows;
      this.textBoxMaxRows.Location = new System.Drawing.Point(84, 6);
      this.textBoxMaxRows.Margin = new System.Windows.Forms.Padding(4);
      this.textBoxMaxRows.Name = "textBoxMaxRows";
      this.textBoxMaxRows.Size = new System.Drawing.Size(88, 26);
      this.textBoxMaxRows.TabIndex = 2;
      // 
      // ControlPQRIHistoryUpdate
      // 
      this.Controls.Add(this.textBoxMaxRows);
      this.Controls.Add(this.labelMaxRowInfo);
      this.Controls.Add(this.labelMaxRows);
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "ControlPQRIHistoryUpdate";
      this.Size = new System.Drawing.Size(528, 43);
      ((System.ComponentModel.ISupportInitialize)(this.textBoxMaxRows)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelMaxRows;
    private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelMaxRowInfo;
    private BaseControls.PrmTextBox textBoxMaxRows;
  }
}
