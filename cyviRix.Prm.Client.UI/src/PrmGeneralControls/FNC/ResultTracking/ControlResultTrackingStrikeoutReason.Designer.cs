namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking
{
    partial class ControlResultTrackingStrikeoutReason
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
            this.prmNote1 = new cyviRix.Prm.Client.UI.BaseControls.PrmSpellCheckNote();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.prmNote1)).BeginInit();
            this.SuspendLayout();
            // 
            // prmNote1
            // 
            this.prmNote1.AllowModifiedEvent = true;
            this.prmNote1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmNote1.Label = "Reason";
            this.prmNote1.Location = new System.Drawing.Point(-1, 46);
            this.prmNote1.LoginName = null;
            this.prmNote1.Modified = false;
            this.prmNote1.Name = "prmNote1";
            this.prmNote1.Required = true;
            this.prmNote1.Size = new System.Drawing.Size(464, 150);
            this.prmNote1.TabIndex = 0;
            this.prmNote1.UseExpandButton = false;
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(10, 10);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(417, 13);
            this.prmLabel1.TabIndex = 1;
            this.prmLabel1.Text = "If you click on \"Ok\", you will be striking out the order and will be unable to modi" +
    "fy it. ";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(10, 28);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(237, 13);
            this.prmLabel2.TabIndex = 2;
            this.prmLabel2.Text = "You must enter a reason for striking the order.";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlResultTrackingStrikeoutReason
            // 
            this.Controls.Add(this.prmLabel2);
            this.Controls.Add(this.prmLabel1);
            this.Controls.Add(this.prmNote1);
            this.Name = "ControlResultTrackingStrikeoutReason";
            this.Size = new System.Drawing.Size(466, 199);
            ((System.ComponentModel.ISupportInitialize)(this.prmNote1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmSpellCheckNote prmNote1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel2;
    }
}
