namespace cyviRix.Prm.Client.UI.Demographics
{
    partial class ControlHL7PartnerPatientConsent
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
            this.prmUserControlSpread = new cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread();
            this.SuspendLayout();
            // 
            // prmUserControlSpread
            // 
            this.prmUserControlSpread.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmUserControlSpread.AutoScroll = true;
            this.prmUserControlSpread.DisplayOrderColumnName = "DisplayOrder";
            this.prmUserControlSpread.EntityObjectType = typeof(cyviRix.Prm.BusinessObject.RelHL7PartnerPatientConsent);
            this.prmUserControlSpread.IncludeHeader = true;
            this.prmUserControlSpread.Location = new System.Drawing.Point(15, 12);
            this.prmUserControlSpread.Name = "prmUserControlSpread";
            this.prmUserControlSpread.PanelNewDeleteVisible = false;
            this.prmUserControlSpread.RelationColumnName = "PatientUid";
            this.prmUserControlSpread.Size = new System.Drawing.Size(904, 126);
            this.prmUserControlSpread.TabIndex = 11;
            this.prmUserControlSpread.UserControlFQN = "cyviRix.Prm.Client.UI.Demographics.ControlHL7PartnerPatientConsentItem";
            this.prmUserControlSpread.UserControlType = typeof(ControlHL7PartnerPatientConsentItem);
            this.prmUserControlSpread.VaryRowBackgroundColorEvenRows = System.Drawing.SystemColors.InactiveCaption;
            this.prmUserControlSpread.VaryRowBackgroundColorOddRows = System.Drawing.SystemColors.Control;
            // 
            // ControlHL7PartnerPatientConsent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.prmUserControlSpread);
            this.Name = "ControlHL7PartnerPatientConsent";
            this.Size = new System.Drawing.Size(931, 153);
            this.ResumeLayout(false);

        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread prmUserControlSpread;
    }
}
