namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find.Drug
{
    partial class ControlFindUserDefinedDrug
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
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // labelExternalId
            // 
            this.labelExternalId.Location = new System.Drawing.Point(6, 3);
            this.labelExternalId.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            // 
            // textExternalId
            // 
            this.textExternalId.Location = new System.Drawing.Point(42, 3);
            this.textExternalId.Margin = new System.Windows.Forms.Padding(2);
            this.textExternalId.Size = new System.Drawing.Size(63, 16);
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(6, 26);
            this.labelName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(42, 26);
            this.textName.Margin = new System.Windows.Forms.Padding(2);
            this.textName.Size = new System.Drawing.Size(270, 16);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(7, 49);
            this.checkIncludeInactive.Margin = new System.Windows.Forms.Padding(2);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(158, 49);
            this.checkIncludeHidden.Margin = new System.Windows.Forms.Padding(2);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(158, 65);
            this.checkOnlyUserDefined.Margin = new System.Windows.Forms.Padding(2);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(6, 65);
            this.checkUserDefined.Margin = new System.Windows.Forms.Padding(2);
            // 
            // ControlFindUserDefinedDrug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ControlFindUserDefinedDrug";
            this.Size = new System.Drawing.Size(323, 81);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
