namespace cyviRix.Prm.Client.UI.Collections
{
    partial class ControlFindCollectionStatus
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
            this.checkboxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(105, 58);
            this.checkIncludeInactive.Visible = false;
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(164, 58);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(226, 58);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(201, 58);
            // 
            // checkboxInactive
            // 
            this.checkboxInactive.AutoSize = true;
            this.checkboxInactive.ColumnName = "Inactive";
            this.checkboxInactive.ControlContextKey = "Inactive";
            this.checkboxInactive.Location = new System.Drawing.Point(8, 58);
            this.checkboxInactive.Name = "checkboxInactive";
            this.checkboxInactive.Size = new System.Drawing.Size(81, 22);
            this.checkboxInactive.TabIndex = 33;
            this.checkboxInactive.Text = "Inactive";
            this.checkboxInactive.UseVisualStyleBackColor = true;
            // 
            // ControlFindCollectionStatus
            // 
            this.Controls.Add(this.checkboxInactive);
            this.Name = "ControlFindCollectionStatus";
            this.Size = new System.Drawing.Size(434, 89);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.checkboxInactive, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkboxInactive;
    }
}
