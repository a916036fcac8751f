using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI
{
  partial class ControlHL7Field
  {
    private System.ComponentModel.IContainer components = null;
    private PrmPanel panelHeader;
    private PrmLabel labelDatabase;
    private PrmLabel labelConstant;
    private PrmLabel labelFieldXPath;
    private PrmLabel labelMapping;
    private PrmLabel labelFieldValue;
    private PrmLabel labelRequired;
    private PrmPanel panelFields;
    private PrmButton buttonMapping;
    private PrmCheckBox checkRequired;
    private PrmTextBox textConstant;
    private PrmTextBox textFieldXPath;
    private FindBusinessObject hfindDatabaseField;
    private PrmLabel labelProcess;
    private PrmCheckBox checkEmptyToNull;
    private PrmLabel labelAllowNew;
    private PrmCheckBox checkAllowNew;
    private PrmLabel labelEmpty;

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
      this.components = new System.ComponentModel.Container();
      this.panelHeader = new PrmPanel(this.components);
      this.labelEmpty = new PrmLabel();
      this.labelAllowNew = new PrmLabel();
      this.labelProcess = new PrmLabel();
      this.labelDatabase = new PrmLabel();
      this.labelConstant = new PrmLabel();
      this.labelFieldXPath = new PrmLabel();
      this.labelMapping = new PrmLabel();
      this.labelFieldValue = new PrmLabel();
      this.labelRequired = new PrmLabel();
      this.panelFields = new PrmPanel(this.components);
      this.buttonMapping = new PrmButton(this.components);
      this.checkRequired = new PrmCheckBox();
      this.textConstant = new PrmTextBox();
      this.textFieldXPath = new PrmTextBox();
      this.hfindDatabaseField = new FindBusinessObject();
      this.checkAllowNew = new PrmCheckBox();
      this.checkEmptyToNull = new PrmCheckBox();
      this.panelHeader.SuspendLayout();
      this.panelFields.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textConstant)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textFieldXPath)).BeginInit();
      this.SuspendLayout();
      // 
      // panelHeader
      // 
      this.panelHeader.Controls.Add(this.labelEmpty);
      this.panelHeader.Controls.Add(this.labelAllowNew);
      this.panelHeader.Controls.Add(this.labelProcess);
      this.panelHeader.Controls.Add(this.labelDatabase);
      this.panelHeader.Controls.Add(this.labelConstant);
      this.panelHeader.Controls.Add(this.labelFieldXPath);
      this.panelHeader.Controls.Add(this.labelMapping);
      this.panelHeader.Controls.Add(this.labelFieldValue);
      this.panelHeader.Controls.Add(this.labelRequired);
      this.panelHeader.Dock = DockStyle.Top;
      this.panelHeader.Location = new System.Drawing.Point(0, 0);
      this.panelHeader.Margin = new Padding(4);
      this.panelHeader.Name = "panelHeader";
      this.panelHeader.Size = new System.Drawing.Size(776, 54);
      this.panelHeader.TabIndex = 5;
      // 
      // labelEmpty
      // 
      this.labelEmpty.AutoSize = true;
      this.labelEmpty.Location = new System.Drawing.Point(601, 27);
      this.labelEmpty.Margin = new Padding(4, 0, 4, 0);
      this.labelEmpty.Name = "labelEmpty";
      this.labelEmpty.Size = new System.Drawing.Size(47, 17);
      this.labelEmpty.TabIndex = 8;
      this.labelEmpty.Text = "Empty";
      this.labelEmpty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelAllowNew
      // 
      this.labelAllowNew.AutoSize = true;
      this.labelAllowNew.Location = new System.Drawing.Point(659, 11);
      this.labelAllowNew.Margin = new Padding(4, 0, 4, 0);
      this.labelAllowNew.Name = "labelAllowNew";
      this.labelAllowNew.Size = new System.Drawing.Size(35, 17);
      this.labelAllowNew.TabIndex = 7;
      this.labelAllowNew.Text = "New";
      this.labelAllowNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelProcess
      // 
      this.labelProcess.AutoSize = true;
      this.labelProcess.Location = new System.Drawing.Point(601, 11);
      this.labelProcess.Margin = new Padding(4, 0, 4, 0);
      this.labelProcess.Name = "labelProcess";
      this.labelProcess.Size = new System.Drawing.Size(59, 17);
      this.labelProcess.TabIndex = 6;
      this.labelProcess.Text = "Process";
      this.labelProcess.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelDatabase
      // 
      this.labelDatabase.AutoSize = true;
      this.labelDatabase.Location = new System.Drawing.Point(169, 27);
      this.labelDatabase.Margin = new Padding(4, 0, 4, 0);
      this.labelDatabase.Name = "labelDatabase";
      this.labelDatabase.Size = new System.Drawing.Size(69, 17);
      this.labelDatabase.TabIndex = 5;
      this.labelDatabase.Text = "Database";
      this.labelDatabase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelConstant
      // 
      this.labelConstant.AutoSize = true;
      this.labelConstant.Location = new System.Drawing.Point(89, 27);
      this.labelConstant.Margin = new Padding(4, 0, 4, 0);
      this.labelConstant.Name = "labelConstant";
      this.labelConstant.Size = new System.Drawing.Size(64, 17);
      this.labelConstant.TabIndex = 4;
      this.labelConstant.Text = "Constant";
      this.labelConstant.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelFieldXPath
      // 
      this.labelFieldXPath.AutoSize = true;
      this.labelFieldXPath.Location = new System.Drawing.Point(4, 11);
      this.labelFieldXPath.Margin = new Padding(4, 0, 4, 0);
      this.labelFieldXPath.Name = "labelFieldXPath";
      this.labelFieldXPath.Size = new System.Drawing.Size(80, 17);
      this.labelFieldXPath.TabIndex = 0;
      this.labelFieldXPath.Text = "Field XPath";
      this.labelFieldXPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelMapping
      // 
      this.labelMapping.AutoSize = true;
      this.labelMapping.Location = new System.Drawing.Point(705, 11);
      this.labelMapping.Margin = new Padding(4, 0, 4, 0);
      this.labelMapping.Name = "labelMapping";
      this.labelMapping.Size = new System.Drawing.Size(62, 17);
      this.labelMapping.TabIndex = 3;
      this.labelMapping.Text = "Mapping";
      this.labelMapping.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelFieldValue
      // 
      this.labelFieldValue.AutoSize = true;
      this.labelFieldValue.Location = new System.Drawing.Point(125, 11);
      this.labelFieldValue.Margin = new Padding(4, 0, 4, 0);
      this.labelFieldValue.Name = "labelFieldValue";
      this.labelFieldValue.Size = new System.Drawing.Size(78, 17);
      this.labelFieldValue.TabIndex = 1;
      this.labelFieldValue.Text = "Field Value";
      this.labelFieldValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelRequired
      // 
      this.labelRequired.AutoSize = true;
      this.labelRequired.Location = new System.Drawing.Point(533, 11);
      this.labelRequired.Margin = new Padding(4, 0, 4, 0);
      this.labelRequired.Name = "labelRequired";
      this.labelRequired.Size = new System.Drawing.Size(66, 17);
      this.labelRequired.TabIndex = 2;
      this.labelRequired.Text = "Required";
      this.labelRequired.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // panelFields
      // 
      this.panelFields.Controls.Add(this.buttonMapping);
      this.panelFields.Controls.Add(this.checkRequired);
      this.panelFields.Controls.Add(this.textConstant);
      this.panelFields.Controls.Add(this.textFieldXPath);
      this.panelFields.Controls.Add(this.hfindDatabaseField);
      this.panelFields.Controls.Add(this.checkAllowNew);
      this.panelFields.Controls.Add(this.checkEmptyToNull);
      this.panelFields.Location = new System.Drawing.Point(0, 62);
      this.panelFields.Margin = new Padding(4);
      this.panelFields.Name = "panelFields";
      this.panelFields.Size = new System.Drawing.Size(769, 36);
      this.panelFields.TabIndex = 6;
      // 
      // buttonMapping
      // 
      this.buttonMapping.AutoSize = true;
      this.buttonMapping.Location = new System.Drawing.Point(692, 0);
      this.buttonMapping.Margin = new Padding(4);
      this.buttonMapping.Name = "buttonMapping";
      this.buttonMapping.Size = new System.Drawing.Size(77, 27);
      this.buttonMapping.TabIndex = 4;
      this.buttonMapping.Text = "Mapping";
      this.buttonMapping.UseVisualStyleBackColor = true;
      this.buttonMapping.Click += new System.EventHandler(this.buttonMapping_Click);
      // 
      // checkRequired
      // 
      this.checkRequired.AutoSize = true;
      this.checkRequired.ColumnName = "Required";
      this.checkRequired.ControlContextKey = "Required";
      this.checkRequired.Location = new System.Drawing.Point(557, 0);
      this.checkRequired.Margin = new Padding(4);
      this.checkRequired.Name = "checkRequired";
      this.checkRequired.Size = new System.Drawing.Size(37, 22);
      this.checkRequired.TabIndex = 3;
      this.checkRequired.Text = " ";
      this.checkRequired.UseVisualStyleBackColor = true;
      // 
      // textConstant
      // 
      this.textConstant.ColumnName = "ConstantValue";
      this.textConstant.ControlContextKey = "ConstantValue";
      this.textConstant.Location = new System.Drawing.Point(93, 4);
      this.textConstant.Margin = new Padding(4);
      this.textConstant.Mask = null;
      this.textConstant.Name = "textConstant";
      this.textConstant.OnEnterValue = null;
      this.textConstant.Size = new System.Drawing.Size(61, 25);
      this.textConstant.TabIndex = 1;
      // 
      // textFieldXPath
      // 
      this.textFieldXPath.Location = new System.Drawing.Point(8, 4);
      this.textFieldXPath.Margin = new Padding(4);
      this.textFieldXPath.Mask = null;
      this.textFieldXPath.Name = "textFieldXPath";
      this.textFieldXPath.OnEnterValue = null;
      this.textFieldXPath.Required = true;
      this.textFieldXPath.Size = new System.Drawing.Size(77, 25);
      this.textFieldXPath.TabIndex = 0;
      this.textFieldXPath.Leave += new System.EventHandler(this.textFieldXPath_Leave);
      // 
      // hfindDatabaseField
      // 
      this.hfindDatabaseField.ColumnName = "BusinessObjectPath";
      this.hfindDatabaseField.ControlContextKey = "BusinessObjectPath";
      this.hfindDatabaseField.ForeColor = System.Drawing.SystemColors.WindowText;
      this.hfindDatabaseField.Label = null;
      this.hfindDatabaseField.Location = new System.Drawing.Point(163, 5);
      this.hfindDatabaseField.Margin = new Padding(7, 6, 7, 6);
      this.hfindDatabaseField.Name = "hfindDatabaseField";
      this.hfindDatabaseField.Required = true;
      this.hfindDatabaseField.RequireLeafNode = false;
      this.hfindDatabaseField.Size = new System.Drawing.Size(373, 25);
      this.hfindDatabaseField.TabIndex = 5;
      this.hfindDatabaseField.Changed += new System.EventHandler(this.hfindDatabaseField_Changed);
      this.hfindDatabaseField.Leave += new System.EventHandler(this.hfindDatabaseField_Leave);
      // 
      // checkAllowNew
      // 
      this.checkAllowNew.AutoSize = true;
      this.checkAllowNew.ColumnName = "AllowNew";
      this.checkAllowNew.ControlContextKey = "AllowNew";
      this.checkAllowNew.Location = new System.Drawing.Point(663, 0);
      this.checkAllowNew.Margin = new Padding(4);
      this.checkAllowNew.Name = "checkAllowNew";
      this.checkAllowNew.Size = new System.Drawing.Size(37, 22);
      this.checkAllowNew.TabIndex = 8;
      this.checkAllowNew.Text = " ";
      this.checkAllowNew.UseVisualStyleBackColor = true;
      // 
      // checkEmptyToNull
      // 
      this.checkEmptyToNull.AutoSize = true;
      this.checkEmptyToNull.ColumnName = "EmptyToNull";
      this.checkEmptyToNull.ControlContextKey = "EmptyToNull";
      this.checkEmptyToNull.Location = new System.Drawing.Point(609, 0);
      this.checkEmptyToNull.Margin = new Padding(4);
      this.checkEmptyToNull.Name = "checkEmptyToNull";
      this.checkEmptyToNull.Size = new System.Drawing.Size(37, 22);
      this.checkEmptyToNull.TabIndex = 7;
      this.checkEmptyToNull.Text = " ";
      this.checkEmptyToNull.UseVisualStyleBackColor = true;
      // 
      // ControlHL7Field
      // 
      this.Controls.Add(this.panelFields);
      this.Controls.Add(this.panelHeader);
      this.Margin = new Padding(4);
      this.Name = "ControlHL7Field";
      this.Size = new System.Drawing.Size(776, 95);
      this.panelHeader.ResumeLayout(false);
      this.panelHeader.PerformLayout();
      this.panelFields.ResumeLayout(false);
      this.panelFields.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textConstant)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textFieldXPath)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
