namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    partial class ControlFindDirectAddressTo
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
            this.components = new System.ComponentModel.Container();
            this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.findMedicalServicesProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findMedicalServicesProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // prmPanel1
            // 
            this.prmPanel1.Controls.Add(this.findMedicalServicesProvider);
            this.prmPanel1.Controls.Add(this.findProvider);
            this.prmPanel1.Location = new System.Drawing.Point(3, 3);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(472, 93);
            this.prmPanel1.TabIndex = 1;
            // 
            // findMedicalServicesProvider
            // 
            this.findMedicalServicesProvider.BackColor = System.Drawing.SystemColors.Control;
            this.findMedicalServicesProvider.ColumnName = "MedicalServicesProviderUid";
            this.findMedicalServicesProvider.ControlContextKey = "MedicalServicesProviderUid";
            this.findMedicalServicesProvider.FindTableName = "ViewMedicalServicesProvider";
            this.findMedicalServicesProvider.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findMedicalServicesProvider.LabelText = "Medical Services Provider";
            this.findMedicalServicesProvider.LeftSideOffset = 138;
            this.findMedicalServicesProvider.Location = new System.Drawing.Point(11, 36);
            this.findMedicalServicesProvider.Name = "findMedicalServicesProvider";
            this.findMedicalServicesProvider.Size = new System.Drawing.Size(451, 26);
            this.findMedicalServicesProvider.TabIndex = 12;
            this.findMedicalServicesProvider.ToolTipText = "";
            // 
            // findProvider
            // 
            this.findProvider.BackColor = System.Drawing.SystemColors.Control;
            this.findProvider.ColumnName = "ProviderUid";
            this.findProvider.ControlContextKey = "ProviderUid";
            this.findProvider.FindTableName = "ViewProvider";
            this.findProvider.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findProvider.LabelText = "Provider";
            this.findProvider.LeftSideOffset = 75;
            this.findProvider.Location = new System.Drawing.Point(11, 5);
            this.findProvider.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.findProvider.Name = "findProvider";
            this.findProvider.Size = new System.Drawing.Size(451, 26);
            this.findProvider.TabIndex = 11;
            this.findProvider.ToolTipText = "";
            // 
            // ControlFindDirectAddressTo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmPanel1);
            this.Name = "ControlFindDirectAddressTo";
            this.Size = new System.Drawing.Size(480, 101);
            this.prmPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.findMedicalServicesProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private BaseControls.FindTextControl findMedicalServicesProvider;
        private BaseControls.FindTextControl findProvider;
        private BaseControls.PrmPanel prmPanel1;
    }
}
