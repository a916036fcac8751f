namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    partial class ControlPatientRxNotification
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
            this.findControlProviderOptOut = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.lblOptOut = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.findControlProviderOptOut)).BeginInit();
            this.SuspendLayout();
            // 
            // findControlProviderOptOut
            // 
            this.findControlProviderOptOut.BackColor = System.Drawing.Color.White;
            this.findControlProviderOptOut.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findControlProviderOptOut.ColumnName = "";
            this.findControlProviderOptOut.ControlContextKey = "";
            this.findControlProviderOptOut.FindTableName = "ViewProvider";
            this.findControlProviderOptOut.Location = new System.Drawing.Point(103, 22);
            this.findControlProviderOptOut.MultiSelect = true;
            this.findControlProviderOptOut.Name = "findControlProviderOptOut";
            this.findControlProviderOptOut.NameColumnName = "";
            this.findControlProviderOptOut.RelationTable = "ViewProvider";
            this.findControlProviderOptOut.Size = new System.Drawing.Size(205, 22);
            this.findControlProviderOptOut.StoreSelectedItemProperties = true;
            this.findControlProviderOptOut.TabIndex = 7;
            this.findControlProviderOptOut.ToolTipText = "";
            // 
            // lblOptOut
            // 
            this.lblOptOut.AutoSize = true;
            this.lblOptOut.Location = new System.Drawing.Point(-1, 22);
            this.lblOptOut.Name = "lblOptOut";
            this.lblOptOut.Size = new System.Drawing.Size(86, 13);
            this.lblOptOut.TabIndex = 8;
            this.lblOptOut.Text = "Provider Opt Out";
            this.lblOptOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlPatientRxNotification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.lblOptOut);
            this.Controls.Add(this.findControlProviderOptOut);
            this.Name = "ControlPatientRxNotification";
            this.Size = new System.Drawing.Size(513, 87);
            ((System.ComponentModel.ISupportInitialize)(this.findControlProviderOptOut)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private BaseControls.FindTextControl findControlProviderOptOut;
        private BaseControls.PrmLabel lblOptOut;
    }
}
