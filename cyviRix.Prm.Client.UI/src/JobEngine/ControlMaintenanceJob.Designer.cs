using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.JobEngine
{
  partial class ControlMaintenanceJob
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
      this.textOtherTasks = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
      this.radioOtherTasks = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
      this.radioNightlyTasks = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
      this.radioWeeklyTasks = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
      this.labelTimeout = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.numTimeout = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
      this.prmCheckBoxUpdateDB = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
      ((System.ComponentModel.ISupportInitialize)(this.textOtherTasks)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numTimeout)).BeginInit();
      this.SuspendLayout();
      // 
      // textOtherTasks
      // 
      this.textOtherTasks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textOtherTasks.ColumnName = null;
      this.textOtherTasks.ControlContextKey = null;
      this.textOtherTasks.Label = null;
      this.textOtherTasks.Location = new System.Drawing.Point(103, 131);
      this.textOtherTasks.Mask = null;
      this.textOtherTasks.Name = "textOtherTasks";
      this.textOtherTasks.OnEnterValue = null;
      this.textOtherTasks.Size = new System.Drawing.Size(280, 20);
      this.textOtherTasks.TabIndex = 5;
      // 
      // radioOtherTasks
      // 
      this.radioOtherTasks.AutoSize = true;
      this.radioOtherTasks.AutoUseParentDataObject = false;
      this.radioOtherTasks.ColumnName = null;
      this.radioOtherTasks.ColumnValue = null;
      this.radioOtherTasks.ControlContextKey = null;
      this.radioOtherTasks.Location = new System.Drawing.Point(8, 131);
      this.radioOtherTasks.Name = "radioOtherTasks";
      this.radioOtherTasks.Size = new System.Drawing.Size(89, 18);
      this.radioOtherTasks.TabIndex = 4;
      this.radioOtherTasks.Text = "Other Tasks";
      this.radioOtherTasks.CheckedChanged += new System.EventHandler(this.radioOtherTasks_CheckedChanged);
      // 
      // radioNightlyTasks
      // 
      this.radioNightlyTasks.AutoSize = true;
      this.radioNightlyTasks.AutoUseParentDataObject = false;
      this.radioNightlyTasks.Checked = true;
      this.radioNightlyTasks.ColumnName = null;
      this.radioNightlyTasks.ColumnValue = null;
      this.radioNightlyTasks.ControlContextKey = null;
      this.radioNightlyTasks.Location = new System.Drawing.Point(8, 8);
      this.radioNightlyTasks.Name = "radioNightlyTasks";
      this.radioNightlyTasks.Size = new System.Drawing.Size(141, 18);
      this.radioNightlyTasks.TabIndex = 3;
      this.radioNightlyTasks.TabStop = true;
      this.radioNightlyTasks.Text = "Standard Nightly Tasks";
      // 
      // radioWeeklyTasks
      // 
      this.radioWeeklyTasks.AutoSize = true;
      this.radioWeeklyTasks.AutoUseParentDataObject = false;
      this.radioWeeklyTasks.ColumnName = null;
      this.radioWeeklyTasks.ColumnValue = null;
      this.radioWeeklyTasks.ControlContextKey = null;
      this.radioWeeklyTasks.Location = new System.Drawing.Point(8, 38);
      this.radioWeeklyTasks.Name = "radioWeeklyTasks";
      this.radioWeeklyTasks.Size = new System.Drawing.Size(145, 18);
      this.radioWeeklyTasks.TabIndex = 6;
      this.radioWeeklyTasks.TabStop = true;
      this.radioWeeklyTasks.Text = "Standard Weekly Tasks";
      // 
      // labelTimeout
      // 
      this.labelTimeout.AutoSize = true;
      this.labelTimeout.Location = new System.Drawing.Point(5, 169);
      this.labelTimeout.Name = "labelTimeout";
      this.labelTimeout.Size = new System.Drawing.Size(149, 13);
      this.labelTimeout.TabIndex = 7;
      this.labelTimeout.Text = "SQL Server timeout in minutes";
      this.labelTimeout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // numTimeout
      // 
      this.numTimeout.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
      this.numTimeout.IsZeroValidValue = false;
      this.numTimeout.Location = new System.Drawing.Point(177, 167);
      this.numTimeout.Maximum = new decimal(new int[] {
            72000,
            0,
            0,
            0});
      this.numTimeout.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.numTimeout.Name = "numTimeout";
      this.numTimeout.Size = new System.Drawing.Size(72, 20);
      this.numTimeout.TabIndex = 8;
      this.numTimeout.Value = new decimal(new int[] {
            120,
            0,
            0,
            0});
      // 
      // prmCheckBoxUpdateDB
      // 
      this.prmCheckBoxUpdateDB.AutoSize = true;
      this.prmCheckBoxUpdateDB.Checked = true;
      this.prmCheckBoxUpdateDB.CheckState = System.Windows.Forms.CheckState.Checked;
      this.prmCheckBoxUpdateDB.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.prmCheckBoxUpdateDB.Location = new System.Drawing.Point(28, 68);
      this.prmCheckBoxUpdateDB.Name = "prmCheckBoxUpdateDB";
      this.prmCheckBoxUpdateDB.Size = new System.Drawing.Size(164, 17);
      this.prmCheckBoxUpdateDB.TabIndex = 9;
      this.prmCheckBoxUpdateDB.Text = "Auto apply database updates";
      this.prmCheckBoxUpdateDB.UseVisualStyleBackColor = true;
      // 
      // ControlMaintenanceJob
      // 
      this.Controls.Add(this.prmCheckBoxUpdateDB);
      this.Controls.Add(this.numTimeout);
      this.Controls.Add(this.labelTimeout);
      this.Controls.Add(this.radioWeeklyTasks);
      this.Controls.Add(this.textOtherTasks);
      this.Controls.Add(this.radioOtherTasks);
      this.Controls.Add(this.radioNightlyTasks);
      this.Name = "ControlMaintenanceJob";
      this.Size = new System.Drawing.Size(386, 209);
      ((System.ComponentModel.ISupportInitialize)(this.textOtherTasks)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numTimeout)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textOtherTasks;
    private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioOtherTasks;
    private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioNightlyTasks;
    private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioWeeklyTasks;
    private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelTimeout;
    private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown numTimeout;
    private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxUpdateDB;
  }
}
