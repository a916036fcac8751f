using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    partial class FormSaveAs
    {
        private System.ComponentModel.IContainer components = null;

        private PrmButton _buttonCancel;
        private PrmButton _buttonOK;
        private PrmLabel label;
        private PrmLabel labelNewName;
        private PrmTextBox textName;
        private string originalName;
        private string businessObject;
        private string nameColumnName;
        private int maxLength;
        private string newName;

        #region Windows Form Designer generated code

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._buttonCancel = new PrmButton(this.components);
            this._buttonOK = new PrmButton(this.components);
            this.label = new PrmLabel();
            this.labelNewName = new PrmLabel();
            this.textName = new PrmTextBox();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.textName);
            this.toolStripContainer.ContentPanel.Controls.Add(this.labelNewName);
            this.toolStripContainer.ContentPanel.Controls.Add(this._buttonCancel);
            this.toolStripContainer.ContentPanel.Controls.Add(this._buttonOK);
            this.toolStripContainer.ContentPanel.Controls.Add(this.label);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(352, 137);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(352, 184);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // _buttonCancel
            // 
            this._buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom)));
            this._buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._buttonCancel.FlatStyle = FlatStyle.System;
            this._buttonCancel.Location = new System.Drawing.Point(280, 112);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(64, 22);
            this._buttonCancel.TabIndex = 5;
            this._buttonCancel.Text = "&Cancel";
            this._buttonCancel.ToolTipText = "";
            // 
            // _buttonOK
            // 
            this._buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom)));
            this._buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._buttonOK.FlatStyle = FlatStyle.System;
            this._buttonOK.Location = new System.Drawing.Point(210, 112);
            this._buttonOK.Name = "_buttonOK";
            this._buttonOK.Size = new System.Drawing.Size(64, 22);
            this._buttonOK.TabIndex = 4;
            this._buttonOK.Text = "&OK";
            this._buttonOK.ToolTipText = "";
            // 
            // label
            // 
            this.label.AllowModifiedEvent = false;
            this.label.AutoUseParentDataObject = true;
            this.label.ColumnName = null;
            this.label.ControlContextKey = null;
            this.label.Location = new System.Drawing.Point(8, 10);
            this.label.Modified = false;
            this.label.Name = "label";
            this.label.SaveWhenModified = false;
            this.label.Size = new System.Drawing.Size(336, 64);
            this.label.TabIndex = 6;
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label.ToolTipText = "";
            // 
            // labelNewName
            // 
            this.labelNewName.AllowModifiedEvent = false;
            this.labelNewName.AutoUseParentDataObject = true;
            this.labelNewName.ColumnName = null;
            this.labelNewName.ControlContextKey = null;
            this.labelNewName.Location = new System.Drawing.Point(8, 88);
            this.labelNewName.Modified = false;
            this.labelNewName.Name = "labelNewName";
            this.labelNewName.SaveWhenModified = false;
            this.labelNewName.Size = new System.Drawing.Size(64, 24);
            this.labelNewName.TabIndex = 15;
            this.labelNewName.Text = "New Name";
            this.labelNewName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelNewName.ToolTipText = "";
            // 
            // textName
            // 
            this.textName.AcceptsReturn = false;
            this.textName.AllowModifiedEvent = true;
            this.textName.AutoSize = true;
            this.textName.AutoTrimText = true;
            this.textName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textName.CharacterCasing = CharacterCasing.Normal;
            this.textName.ColumnName = null;
            this.textName.ControlContextKey = null;
            this.textName.HideSelection = true;
            this.textName.InputDataFormatting = InputDataFormattingType.None;
            this.textName.Label = this.labelNewName;
            this.textName.Location = new System.Drawing.Point(80, 88);
            this.textName.Mask = null;
            this.textName.MaxLength = 32767;
            this.textName.Modified = false;
            this.textName.Multiline = false;
            this.textName.Name = "textFilename";
            this.textName.OnEnterValue = null;
            this.textName.PasswordChar = '\0';
            this.textName.ReadOnly = false;
            this.textName.Required = true;
            this.textName.SaveWhenModified = false;
            this.textName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textName.SelectedText = "";
            this.textName.SelectionLength = 0;
            this.textName.SelectionStart = 0;
            this.textName.Size = new System.Drawing.Size(264, 20);
            this.textName.TabIndex = 16;
            this.textName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textName.ToolTipText = "";
            this.textName.WordWrap = true;
            // 
            // FormSaveAs
            // 
            this.AcceptButton = this._buttonOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this._buttonCancel;
            this.ClientSize = new System.Drawing.Size(352, 184);
            this.Name = "FormSaveAs";
            this.Text = "Save As";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ContentPanel.PerformLayout();
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.DialogResult ShowDialog(System.Windows.Forms.IWin32Window owner, string originalName, string businessObject)
        {
            return this.ShowDialog(owner, originalName, businessObject, null, -1);
        }

        public System.Windows.Forms.DialogResult ShowDialog(System.Windows.Forms.IWin32Window owner, string originalName, string businessObject, string nameColumnName, int maxLength)
        {
            this.originalName = originalName;
            this.businessObject = businessObject;

            if (!cyviRix.Prm.Client.UtilityLibrary.Uty.IsStringEmpty(nameColumnName))
            {
                this.nameColumnName = nameColumnName;
            }
            else
            {
                this.nameColumnName = "Name";
            }

            this.maxLength = maxLength;

            return this.ShowDialog(owner);
        }

        public string NewName
        {
            get { return this.newName; }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            string label = string.Format("You have selected to create a copy of the item {0}.  Please enter the new name for this item.", this.originalName);

            this.label.Text = label;

            if (this.maxLength > 0)
            {
                textName.MaxLength = this.maxLength;
            }

            textName.Text = "Copy of " + originalName;

            if (textName.Text.Length > textName.MaxLength)
            {
                textName.Text = textName.Text.Substring(0, textName.MaxLength);
            }

            base.OnLoad(e);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                if (cyviRix.Prm.Client.UtilityLibrary.Uty.IsStringEmpty(textName.Text))
                {
                    System.Windows.Forms.MessageBox.Show(this, "You must enter a new name for this item", "Save As Error");
                    textName.Focus();
                    e.Cancel = true;
                    return;
                }

                if (originalName == textName.Text)
                {
                    System.Windows.Forms.MessageBox.Show(this, "You must enter a different name for the new item.", "Save As Error");
                    textName.Focus();
                    e.Cancel = true;
                    return;
                }

                using (ObjectContext newContext = cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    IEntityMap map = ObjectContext.EntityMapFactory.GetMap(businessObject);
                    FetchSpecification spec = new FetchSpecification(map);

                    spec.Qualifier = Qualifier.Format(nameColumnName + " = {0}", textName.Text);

                    System.Collections.IList list = newContext.GetObjects(spec);

                    if (list.Count > 0)
                    {
                        System.Windows.Forms.MessageBox.Show(this, "An item with the same name already exists, you must select a new name for this item.", "Save As Error");
                        textName.Focus();
                        e.Cancel = true;
                        return;
                    }

                    newName = textName.Text;
                }
            }
            base.OnClosing(e);
        }
    }
}
