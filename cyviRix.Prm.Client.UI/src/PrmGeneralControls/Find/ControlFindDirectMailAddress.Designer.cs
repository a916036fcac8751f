namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
   partial class ControlFindDirectMailAddress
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
            components = new System.ComponentModel.Container();
            prmPanel1 = new global::cyviRix.Prm.Client.UI.BaseControls.PrmPanel(components);
            prmCheckIsUser = new global::cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            findMedicalServicesProvider = new global::cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            findProvider = new global::cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            prmPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)findMedicalServicesProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)findProvider).BeginInit();
            SuspendLayout();
            // 
            // prmPanel1
            // 
            prmPanel1.Controls.Add(prmCheckIsUser);
            prmPanel1.Controls.Add(findMedicalServicesProvider);
            prmPanel1.Controls.Add(findProvider);
            prmPanel1.Location = new System.Drawing.Point(5, 3);
            prmPanel1.Name = "prmPanel1";
            prmPanel1.Size = new System.Drawing.Size(472, 93);
            prmPanel1.TabIndex = 0;
            // 
            // prmCheckIsUser
            // 
            prmCheckIsUser.AutoSize = true;
            prmCheckIsUser.ColumnName = "IsUser";
            prmCheckIsUser.ControlContextKey = "IsUser";
            prmCheckIsUser.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            prmCheckIsUser.Location = new System.Drawing.Point(11, 68);
            prmCheckIsUser.Name = "prmCheckIsUser";
            prmCheckIsUser.Size = new System.Drawing.Size(103, 17);
            prmCheckIsUser.TabIndex = 25;
            prmCheckIsUser.Text = "Internal Provider";
            prmCheckIsUser.UseVisualStyleBackColor = true;
            // 
            // findMedicalServicesProvider
            // 
            findMedicalServicesProvider.BackColor = System.Drawing.SystemColors.Control;
            findMedicalServicesProvider.ColumnName = "MedicalServicesProviderUid";
            findMedicalServicesProvider.ControlContextKey = "MedicalServicesProviderUid";
            findMedicalServicesProvider.FindTableName = "ViewMedicalServicesProvider";
            findMedicalServicesProvider.LabelPosition = global::cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            findMedicalServicesProvider.LabelText = "Medical Services Provider";
            findMedicalServicesProvider.LeftSideOffset = 138;
            findMedicalServicesProvider.Location = new System.Drawing.Point(11, 36);
            findMedicalServicesProvider.Name = "findMedicalServicesProvider";
            findMedicalServicesProvider.Size = new System.Drawing.Size(451, 26);
            findMedicalServicesProvider.TabIndex = 12;
            findMedicalServicesProvider.ToolTipText = "";
            // 
            // findProvider
            // 
            findProvider.BackColor = System.Drawing.SystemColors.Control;
            findProvider.ColumnName = "ProviderUid";
            findProvider.ControlContextKey = "ProviderUid";
            findProvider.FindTableName = "ViewProvider";
            findProvider.LabelPosition = global::cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            findProvider.LabelText = "Provider";
            findProvider.LeftSideOffset = 75;
            findProvider.Location = new System.Drawing.Point(11, 5);
            findProvider.Margin = new System.Windows.Forms.Padding(2);
            findProvider.Name = "findProvider";
            findProvider.Size = new System.Drawing.Size(451, 26);
            findProvider.TabIndex = 11;
            findProvider.ToolTipText = "";
            // 
            // ControlFindDirectMailAddress
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(prmPanel1);
            Name = "ControlFindDirectMailAddress";
            Size = new System.Drawing.Size(477, 98);
            prmPanel1.ResumeLayout(false);
            prmPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)findMedicalServicesProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)findProvider).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
