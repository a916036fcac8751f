using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.JobEngine
{
  partial class ControlPolleRxMessage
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
      this.components = new System.ComponentModel.Container();
      this._label = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this._findTextMessageType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
      ((System.ComponentModel.ISupportInitialize)(this._findTextMessageType)).BeginInit();
      this.SuspendLayout();
      // 
      // label
      // 
      this._label.AllowModifiedEvent = false;
      this._label.AllowStyleOverride = false;
      this._label.AutoSize = true;
      this._label.AutoUseParentDataObject = true;
      this._label.ColumnName = null;
      this._label.ControlContextKey = null;
      this._label.Location = new System.Drawing.Point(4, 4);
      this._label.Modified = false;
      this._label.Name = "_label";
      this._label.SaveWhenModified = false;
      this._label.Size = new System.Drawing.Size(77, 13);
      this._label.TabIndex = 0;
      this._label.Text = "Message Type";
      this._label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this._label.ToolTipText = "";
      // 
      // findTextMessageType
      // 
      this._findTextMessageType.AllowModifiedEvent = true;
      this._findTextMessageType.AlwaysUseDropDown = false;
      this._findTextMessageType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this._findTextMessageType.AutoUseParentDataObject = true;
      this._findTextMessageType.BackColor = System.Drawing.SystemColors.Control;
      this._findTextMessageType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this._findTextMessageType.ColumnName = null;
      this._findTextMessageType.ControlContextKey = null;
      this._findTextMessageType.FindTableName = "ListMisc";
      this._findTextMessageType.IgnoreHandles = null;
      this._findTextMessageType.Label = this._label;
      this._findTextMessageType.Location = new System.Drawing.Point(7, 20);
      this._findTextMessageType.Modified = false;
      this._findTextMessageType.MultiSelect = false;
      this._findTextMessageType.Name = "_findTextMessageType";
      this._findTextMessageType.NameColumnName = null;
      this._findTextMessageType.ReadOnly = false;
      this._findTextMessageType.RelationStoredProcedure = null;
      this._findTextMessageType.RelationTable = null;
      this._findTextMessageType.Required = true;
      this._findTextMessageType.SaveWhenModified = false;
      this._findTextMessageType.SearchButtonToolTipText = "";
      this._findTextMessageType.Size = new System.Drawing.Size(332, 20);
      this._findTextMessageType.TabIndex = 1;
      this._findTextMessageType.ToolTipText = "";
      this._findTextMessageType.UseSelectedItemWithDictionary = false;
      // 
      // ControlPolleRxMessage
      // 
      this.Controls.Add(this._findTextMessageType);
      this.Controls.Add(this._label);
      this.Name = "ControlPolleRxMessage";
      this.Size = new System.Drawing.Size(343, 46);
      ((System.ComponentModel.ISupportInitialize)(this._findTextMessageType)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _label;
    private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findTextMessageType;
  }
}
