using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.JobEngine
{
  partial class ControlScheduledReport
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
      this.labelReport = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.findReport = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
      ((System.ComponentModel.ISupportInitialize)(this.findReport)).BeginInit();
      this.SuspendLayout();
      // 
      // labelReport
      // 
      this.labelReport.AutoSize = true;
      this.labelReport.Location = new System.Drawing.Point(4, 4);
      this.labelReport.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.labelReport.Name = "labelReport";
      this.labelReport.Size = new System.Drawing.Size(51, 17);
      this.labelReport.TabIndex = 0;
      this.labelReport.Text = "Report";
      this.labelReport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // findReport
      // 
      this.findReport.BackColor = System.Drawing.SystemColors.Control;
      this.findReport.FindTableName = "ListReport";
      this.findReport.Label = this.labelReport;
      this.findReport.Location = new System.Drawing.Point(64, 4);
      this.findReport.Margin = new System.Windows.Forms.Padding(4);
      this.findReport.Name = "findReport";
      this.findReport.ReadOnly = true;
      this.findReport.Size = new System.Drawing.Size(256, 25);
      this.findReport.TabIndex = 1;
      this.findReport.ToolTipText = "";
      // 
      // ControlScheduledReport
      // 
      this.Controls.Add(this.findReport);
      this.Controls.Add(this.labelReport);
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "ControlScheduledReport";
      this.Size = new System.Drawing.Size(324, 36);
      ((System.ComponentModel.ISupportInitialize)(this.findReport)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelReport;
    private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findReport;
  }
}
