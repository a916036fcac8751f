namespace cyviRix.Prm.Client.UI.PrmGeneralControls.EM
{
    partial class ControlAdultCriticalCare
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
            this.labelInformation = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxMinutes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelTotalDuration = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelResult = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelInformation2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxMinutes)).BeginInit();
            this.SuspendLayout();
            // 
            // labelInformation
            // 
            this.labelInformation.Location = new System.Drawing.Point(8, 44);
            this.labelInformation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelInformation.Name = "labelInformation";
            this.labelInformation.Size = new System.Drawing.Size(703, 22);
            this.labelInformation.TabIndex = 5;
            this.labelInformation.Text = "Critical Care requires 30 minutes or more.";
            this.labelInformation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxMinutes
            // 
            this.textBoxMinutes.Location = new System.Drawing.Point(300, 5);
            this.textBoxMinutes.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxMinutes.Name = "textBoxMinutes";
            this.textBoxMinutes.Size = new System.Drawing.Size(73, 25);
            this.textBoxMinutes.TabIndex = 4;
            this.textBoxMinutes.TextBoxChanged += new System.EventHandler(this.textBoxMinutes_TextBoxChanged);
            this.textBoxMinutes.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMinutes_TextBoxKeyPress);
            // 
            // labelTotalDuration
            // 
            this.labelTotalDuration.AutoSize = true;
            this.labelTotalDuration.Location = new System.Drawing.Point(8, 7);
            this.labelTotalDuration.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTotalDuration.Name = "labelTotalDuration";
            this.labelTotalDuration.Size = new System.Drawing.Size(287, 20);
            this.labelTotalDuration.TabIndex = 3;
            this.labelTotalDuration.Text = "Total Duration of Critical Care in Minutes";
            this.labelTotalDuration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelResult
            // 
            this.labelResult.AutoSize = true;
            this.labelResult.Location = new System.Drawing.Point(380, 7);
            this.labelResult.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(123, 20);
            this.labelResult.TabIndex = 6;
            this.labelResult.Text = "None calculated";
            this.labelResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelInformation2
            // 
            this.labelInformation2.Location = new System.Drawing.Point(7, 77);
            this.labelInformation2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelInformation2.Name = "labelInformation2";
            this.labelInformation2.Size = new System.Drawing.Size(703, 22);
            this.labelInformation2.TabIndex = 7;
            this.labelInformation2.Text = "If less than 30 minutes, please use the appropriate E/M codes.";
            this.labelInformation2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlAdultCriticalCare
            // 
            this.Controls.Add(this.labelInformation2);
            this.Controls.Add(this.labelResult);
            this.Controls.Add(this.labelInformation);
            this.Controls.Add(this.textBoxMinutes);
            this.Controls.Add(this.labelTotalDuration);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlAdultCriticalCare";
            this.Size = new System.Drawing.Size(714, 106);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxMinutes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelInformation;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textBoxMinutes;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelTotalDuration;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelResult;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelInformation2;
    }
}    
