/*
 * Shows one diagnosis entry of a charge ticket. The ICD9 and ICD10 codes are read-only fields
 * bound through dotted column names to the related Diagnosis; Name is the editable description,
 * and Inactive is a check box. Each field is bound by matching ColumnName and ControlContextKey.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.ChargeTicket
{
  public class ControlRelChargeTicketDiagnosis : PrmDOUserControl
  {
    private PrmLabel       _labelICD9;
    private PrmLabel _labelICD10;
    private PrmLabel _labelDescription;
    private PrmTextBox   _textboxICD9;
    private PrmTextBox _textBoxICD10;
    private PrmTextBox _textBoxDescription;
    private PrmCheckBox _checkBoxInactive;
    private System.ComponentModel.IContainer components = null;

    public ControlRelChargeTicketDiagnosis()
    {
      InitializeComponent();
    }

    #region Component Designer generated code
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The two code boxes are disabled, so only the description and the Inactive flag can be
    /// changed.
    /// </summary>
    private void InitializeComponent()
    {
      this._labelICD9 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this._labelICD10 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this._labelDescription = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this._textboxICD9 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
      this._textBoxICD10 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
      this._textBoxDescription = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
      this._checkBoxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
      ((System.ComponentModel.ISupportInitialize)(this._textboxICD9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._textBoxICD10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._textBoxDescription)).BeginInit();
      this.SuspendLayout();
      // 
      // _labelICD9
      // 
      this._labelICD9.AutoSize = true;
      this._labelICD9.Location = new System.Drawing.Point(4, 4);
      this._labelICD9.Name = "_labelICD9";
      this._labelICD9.Size = new System.Drawing.Size(75, 17);
      this._labelICD9.TabIndex = 0;
      this._labelICD9.Text = "ICD9 Code";
      this._labelICD9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // _labelICD10
      // 
      this._labelICD10.AutoSize = true;
      this._labelICD10.Location = new System.Drawing.Point(4, 32);
      this._labelICD10.Name = "_labelICD10";
      this._labelICD10.Size = new System.Drawing.Size(83, 17);
      this._labelICD10.TabIndex = 1;
      this._labelICD10.Text = "ICD10 Code";
      this._labelICD10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // _labelDescription
      // 
      this._labelDescription.AutoSize = true;
      this._labelDescription.Location = new System.Drawing.Point(4, 60);
      this._labelDescription.Name = "_labelDescription";
      this._labelDescription.Size = new System.Drawing.Size(79, 17);
      this._labelDescription.TabIndex = 2;
      this._labelDescription.Text = "Description";
      this._labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // _textboxICD9
      // 
      this._textboxICD9.ColumnName = "Diagnosis.DiagnosisCode9";
      this._textboxICD9.ControlContextKey = "Diagnosis.DiagnosisCode9";
      this._textboxICD9.Enabled = false;
      this._textboxICD9.Label = this._labelICD9;
      this._textboxICD9.Location = new System.Drawing.Point(96, 4);
      this._textboxICD9.Name = "_textboxICD9";
      this._textboxICD9.OnEnterValue = null;
      this._textboxICD9.Size = new System.Drawing.Size(76, 20);
      this._textboxICD9.TabIndex = 3;
      // 
      // _textBoxICD10
      // 
      this._textBoxICD10.ColumnName = "Diagnosis.DiagnosisCode10";
      this._textBoxICD10.ControlContextKey = "Diagnosis.DiagnosisCode10";
      this._textBoxICD10.Enabled = false;
      this._textBoxICD10.Label = this._labelICD10;
      this._textBoxICD10.Location = new System.Drawing.Point(96, 32);
      this._textBoxICD10.Name = "_textBoxICD10";
      this._textBoxICD10.OnEnterValue = null;
      this._textBoxICD10.Size = new System.Drawing.Size(76, 20);
      this._textBoxICD10.TabIndex = 4;
      // 
      // _textBoxDescription
      // 
      this._textBoxDescription.ColumnName = "Name";
      this._textBoxDescription.ControlContextKey = "Name";
      this._textBoxDescription.Label = this._labelDescription;
      this._textBoxDescription.Location = new System.Drawing.Point(96, 60);
      this._textBoxDescription.Name = "_textBoxDescription";
      this._textBoxDescription.OnEnterValue = null;
      this._textBoxDescription.Size = new System.Drawing.Size(300, 20);
      this._textBoxDescription.TabIndex = 5;
      // 
      // _checkBoxInactive
      // 
      this._checkBoxInactive.AutoSize = true;
      this._checkBoxInactive.ColumnName = "Inactive";
      this._checkBoxInactive.ControlContextKey = "Inactive";
      this._checkBoxInactive.Location = new System.Drawing.Point(4, 88);
      this._checkBoxInactive.Name = "_checkBoxInactive";
      this._checkBoxInactive.Size = new System.Drawing.Size(81, 22);
      this._checkBoxInactive.TabIndex = 6;
      this._checkBoxInactive.Text = "Inactive";
      // 
      // ControlRelChargeTicketDiagnosis
      // 
      this.Controls.Add(this._checkBoxInactive);
      this.Controls.Add(this._textBoxDescription);
      this.Controls.Add(this._textBoxICD10);
      this.Controls.Add(this._textboxICD9);
      this.Controls.Add(this._labelDescription);
      this.Controls.Add(this._labelICD10);
      this.Controls.Add(this._labelICD9);
      this.Name = "ControlRelChargeTicketDiagnosis";
      this.Size = new System.Drawing.Size(402, 112);
      ((System.ComponentModel.ISupportInitialize)(this._textboxICD9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._textBoxICD10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._textBoxDescription)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
