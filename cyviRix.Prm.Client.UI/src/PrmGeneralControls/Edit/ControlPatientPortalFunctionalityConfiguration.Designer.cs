namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlPatientPortalFunctionalityConfiguration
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

        private void InitializeComponent()
        {
            this.prmCheckSelectListConfig = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckSelectListBox();
            this.SuspendLayout();
            // 
            // prmCheckSelectListConfig
            // 
            this.prmCheckSelectListConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmCheckSelectListConfig.Location = new System.Drawing.Point(5, 5);
            this.prmCheckSelectListConfig.Margin = new System.Windows.Forms.Padding(4);
            this.prmCheckSelectListConfig.Name = "prmCheckSelectListConfig";
            this.prmCheckSelectListConfig.SaveWhenModified = true;
            this.prmCheckSelectListConfig.Size = new System.Drawing.Size(510, 334);
            this.prmCheckSelectListConfig.TabIndex = 1;
            this.prmCheckSelectListConfig.UseExpandButton = true;
            // 
            // ControlPatientPortalFunctionalityConfiguration
            // 
            this.Controls.Add(this.prmCheckSelectListConfig);
            this.Name = "ControlPatientPortalFunctionalityConfiguration";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Size = new System.Drawing.Size(519, 343);
            this.ResumeLayout(false);
        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckSelectListBox prmCheckSelectListConfig;
    }
}
