namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    partial class ControlFindRelFormLayoutClinicalNoteType
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // UserControl overrides dispose to clean up the component list.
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
            this.radioTabs = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioSliders = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.find)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // labelExternalId
            // 
            this.labelExternalId.Visible = false;
            // 
            // textExternalId
            // 
            this.textExternalId.Visible = false;
            // 
            // labelFind
            // 
            this.labelFind.Location = new System.Drawing.Point(8, 61);
            this.labelFind.Size = new System.Drawing.Size(93, 13);
            this.labelFind.Text = "Clinical Note Type";
            // 
            // find
            // 
            this.textName.ColumnName = "Caption";
            this.find.ColumnName = "ClinicalNoteTypeUid";
            this.find.ControlContextKey = "ClinicalNoteTypeUid";
            this.find.FindTableName = "ListClinicalNoteType";
            this.find.ImeMode = System.Windows.Forms.ImeMode.On;
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(8, 106);
            this.checkIncludeInactive.Visible = false;
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(163, 106);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(163, 126);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(7, 126);
            // 
            // radioTabs
            // 
            this.radioTabs.AutoSize = true;
            this.radioTabs.AutoUseParentDataObject = false;
            this.radioTabs.ColumnName = "IsSlider";
            this.radioTabs.ColumnValue = "0";
            this.radioTabs.ControlContextKey = "IsSlider";
            this.radioTabs.Location = new System.Drawing.Point(103, 82);
            this.radioTabs.Name = "radioTabs";
            this.radioTabs.Size = new System.Drawing.Size(55, 18);
            this.radioTabs.TabIndex = 9;
            this.radioTabs.TabStop = true;
            this.radioTabs.Text = "Tabs";
            this.radioTabs.UseVisualStyleBackColor = true;
            // 
            // radioSliders
            // 
            this.radioSliders.AutoSize = true;
            this.radioSliders.AutoUseParentDataObject = false;
            this.radioSliders.ColumnName = "IsSlider";
            this.radioSliders.ColumnValue = "1";
            this.radioSliders.ControlContextKey = "IsSlider";
            this.radioSliders.Location = new System.Drawing.Point(164, 82);
            this.radioSliders.Name = "radioSliders";
            this.radioSliders.Size = new System.Drawing.Size(62, 18);
            this.radioSliders.TabIndex = 10;
            this.radioSliders.TabStop = true;
            this.radioSliders.Text = "Sliders";
            this.radioSliders.UseVisualStyleBackColor = true;
            // 
            // ControlFindRelFormLayoutClinicalNoteType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radioSliders);
            this.Controls.Add(this.radioTabs);
            this.Name = "ControlFindRelFormLayoutClinicalNoteType";
            this.Size = new System.Drawing.Size(348, 151);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelFind, 0);
            this.Controls.SetChildIndex(this.find, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.radioTabs, 0);
            this.Controls.SetChildIndex(this.radioSliders, 0);
            ((System.ComponentModel.ISupportInitialize)(this.find)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private BaseControls.PrmRadioButton radioTabs;
        private BaseControls.PrmRadioButton radioSliders;




    }
}
