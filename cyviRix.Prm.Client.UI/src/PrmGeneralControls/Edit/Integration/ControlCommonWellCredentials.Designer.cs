namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    partial class ControlCommonWellCredentials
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
            this.textOrgOid = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textOrgOid)).BeginInit();
            this.SuspendLayout();
            // 
            // textOrgOid
            // 
            this.textOrgOid.Location = new System.Drawing.Point(135, 16);
            this.textOrgOid.Name = "textOrgOid";
            this.textOrgOid.Size = new System.Drawing.Size(285, 27);
            this.textOrgOid.TabIndex = 0;
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(18, 16);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(85, 13);
            this.prmLabel1.TabIndex = 1;
            this.prmLabel1.Text = "Organization Oid";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlCommonWellCredentials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmLabel1);
            this.Controls.Add(this.textOrgOid);
            this.Name = "ControlCommonWellCredentials";
            this.Size = new System.Drawing.Size(461, 54);
            ((System.ComponentModel.ISupportInitialize)(this.textOrgOid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BaseControls.PrmTextBox textOrgOid;
        private BaseControls.PrmLabel prmLabel1;
    }
}
