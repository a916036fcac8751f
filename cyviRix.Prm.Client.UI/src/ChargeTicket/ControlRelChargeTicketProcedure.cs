/*
 * Shows one procedure entry of a charge ticket. The read-only code field is bound through
 * "Procedure.Code" to the related procedure; Name is the editable description, and Inactive is a
 * check box. Each field is bound by matching ColumnName and ControlContextKey.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.ChargeTicket
{
  public class ControlRelChargeTicketProcedure : PrmDOUserControl
  {
    private PrmLabel       _labelCode;
    private  PrmLabel _labelDescription;
    private PrmTextBox   _textBoxCode;
    private PrmTextBox _textBoxDescription;
    private PrmCheckBox _checkBoxInactive;
    private System.ComponentModel.IContainer components = null;

    public ControlRelChargeTicketProcedure()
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
    /// The code box is disabled, so only the description and the Inactive flag can be edited.
    /// </summary>
    private void InitializeComponent()
    {
      this._labelCode = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this._labelDescription = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this._textBoxCode = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
      this._textBoxDescription = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
      this._checkBoxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
      ((System.ComponentModel.ISupportInitialize)(this._textBoxCode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._textBoxDescription)).BeginInit();
      this.SuspendLayout();
      // 
      // _labelCode
      // 
      this._labelCode.AutoSize = true;
      this._labelCode.Location = new System.Drawing.Point(4, 4);
      this._labelCode.Name = "_labelCode";
      this._labelCode.Size = new System.Drawing.Size(41, 17);
      this._labelCode.TabIndex = 0;
      this._labelCode.Text = "Code";
      this._labelCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // _labelDescription
      // 
      this._labelDescription.AutoSize = true;
      this._labelDescription.Location = new System.Drawing.Point(4, 32);
      this._labelDescription.Name = "_labelDescription";
      this._labelDescription.Size = new System.Drawing.Size(79, 17);
      this._labelDescription.TabIndex = 1;
      this._labelDescription.Text = "Description";
      this._labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // _textBoxCode
      // 
      this._textBoxCode.ColumnName = "Procedure.Code";
      this._textBoxCode.ControlContextKey = "Procedure.Code";
      this._textBoxCode.Enabled = false;
      this._textBoxCode.Label = this._labelCode;
      this._textBoxCode.Location = new System.Drawing.Point(89, 4);
      this._textBoxCode.Name = "_textBoxCode";
      this._textBoxCode.OnEnterValue = null;
      this._textBoxCode.Size = new System.Drawing.Size(76, 20);
      this._textBoxCode.TabIndex = 2;
      // 
      // _textBoxDescription
      // 
      this._textBoxDescription.ColumnName = "Name";
      this._textBoxDescription.ControlContextKey = "Name";
      this._textBoxDescription.Label = this._labelDescription;
      this._textBoxDescription.Location = new System.Drawing.Point(89, 32);
      this._textBoxDescription.Name = "_textBoxDescription";
      this._textBoxDescription.OnEnterValue = null;
      this._textBoxDescription.Size = new System.Drawing.Size(300, 20);
      this._textBoxDescription.TabIndex = 3;
      // 
      // _checkBoxInactive
      // 
      this._checkBoxInactive.AutoSize = true;
      this._checkBoxInactive.ColumnName = "Inactive";
      this._checkBoxInactive.ControlContextKey = "Inactive";
      this._checkBoxInactive.Location = new System.Drawing.Point(4, 60);
      this._checkBoxInactive.Name = "_checkBoxInactive";
      this._checkBoxInactive.Size = new System.Drawing.Size(81, 22);
      this._checkBoxInactive.TabIndex = 4;
      this._checkBoxInactive.Text = "Inactive";
      // 
      // ControlRelChargeTicketProcedure
      // 
      this.Controls.Add(this._checkBoxInactive);
      this.Controls.Add(this._textBoxDescription);
      this.Controls.Add(this._textBoxCode);
      this.Controls.Add(this._labelDescription);
      this.Controls.Add(this._labelCode);
      this.Name = "ControlRelChargeTicketProcedure";
      this.Size = new System.Drawing.Size(395, 84);
      ((System.ComponentModel.ISupportInitialize)(this._textBoxCode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._textBoxDescription)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
