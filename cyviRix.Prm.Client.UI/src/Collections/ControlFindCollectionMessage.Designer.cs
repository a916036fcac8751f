namespace cyviRix.Prm.Client.UI.Collections
{
    partial class ControlFindCollectionMessage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.checkBoxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(9, 85);
            this.checkIncludeInactive.Visible = false;
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(164, 85);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(164, 105);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(8, 105);
            // 
            // checkBoxInactive
            // 
            this.checkBoxInactive.AllowModifiedEvent = true;
            this.checkBoxInactive.AutoSize = true;
            this.checkBoxInactive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxInactive.ColumnName = "Inactive";
            this.checkBoxInactive.ControlContextKey = "Inactive";
            this.checkBoxInactive.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxInactive.Location = new System.Drawing.Point(11, 58);
            this.checkBoxInactive.Modified = false;
            this.checkBoxInactive.Name = "checkBoxInactive";
            this.checkBoxInactive.Required = false;
            this.checkBoxInactive.SaveWhenModified = false;
            this.checkBoxInactive.Size = new System.Drawing.Size(70, 18);
            this.checkBoxInactive.TabIndex = 8;
            this.checkBoxInactive.Text = "Inactive";
            this.checkBoxInactive.UseVisualStyleBackColor = true;
            // 
            // ControlFindCollectionMessage
            // 
            this.Controls.Add(this.checkBoxInactive);
            this.Name = "ControlFindCollectionMessage";
            this.Size = new System.Drawing.Size(348, 81);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.checkBoxInactive, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkBoxInactive;
    }
}
