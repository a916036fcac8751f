using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlCreateProviderOption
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
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                if (objContext != null && objContext.IsDisposed == false)
                {
                    objContext.Dispose();
                }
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
            this.prmRadioButtonImportProviderViaDirSvcs = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonCreateProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmLabelCreateProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.SuspendLayout();
            // 
            // prmRadioButtonImportProviderViaDirSvcs
            // 
            this.prmRadioButtonImportProviderViaDirSvcs.AutoSize = true;
            this.prmRadioButtonImportProviderViaDirSvcs.AutoUseParentDataObject = false;
            this.prmRadioButtonImportProviderViaDirSvcs.Location = new System.Drawing.Point(37, 64);
            this.prmRadioButtonImportProviderViaDirSvcs.Name = "prmRadioButtonImportProviderViaDirSvcs";
            this.prmRadioButtonImportProviderViaDirSvcs.Size = new System.Drawing.Size(288, 18);
            this.prmRadioButtonImportProviderViaDirSvcs.TabIndex = 0;
            this.prmRadioButtonImportProviderViaDirSvcs.Text = "Import new external provider(s) using directory services";
            this.prmRadioButtonImportProviderViaDirSvcs.UseVisualStyleBackColor = true;
            this.prmRadioButtonImportProviderViaDirSvcs.CheckedChanged += new System.EventHandler(this.prmRadioButtonImportProviderViaDirSvcs_CheckedChanged);
            // 
            // prmRadioButtonCreateProvider
            // 
            this.prmRadioButtonCreateProvider.AutoSize = true;
            this.prmRadioButtonCreateProvider.AutoUseParentDataObject = false;
            this.prmRadioButtonCreateProvider.Checked = true;
            this.prmRadioButtonCreateProvider.Location = new System.Drawing.Point(37, 40);
            this.prmRadioButtonCreateProvider.Name = "prmRadioButtonCreateProvider";
            this.prmRadioButtonCreateProvider.Size = new System.Drawing.Size(135, 18);
            this.prmRadioButtonCreateProvider.TabIndex = 1;
            this.prmRadioButtonCreateProvider.TabStop = true;
            this.prmRadioButtonCreateProvider.Text = "Create a new provider";
            this.prmRadioButtonCreateProvider.UseVisualStyleBackColor = true;
            this.prmRadioButtonCreateProvider.CheckedChanged += new System.EventHandler(this.prmRadioButtonCreateProvider_CheckedChanged);
            // 
            // prmLabelCreateProvider
            // 
            this.prmLabelCreateProvider.AutoSize = true;
            this.prmLabelCreateProvider.Location = new System.Drawing.Point(15, 12);
            this.prmLabelCreateProvider.Name = "prmLabelCreateProvider";
            this.prmLabelCreateProvider.Size = new System.Drawing.Size(301, 13);
            this.prmLabelCreateProvider.TabIndex = 2;
            this.prmLabelCreateProvider.Text = "Create new provider(s) by making a selection then click \"OK\": ";
            this.prmLabelCreateProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlCreateProviderOption
            // 
            this.Controls.Add(this.prmLabelCreateProvider);
            this.Controls.Add(this.prmRadioButtonCreateProvider);
            this.Controls.Add(this.prmRadioButtonImportProviderViaDirSvcs);
            this.Name = "ControlCreateProviderOption";
            this.Size = new System.Drawing.Size(343, 100);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Component Designer generated code

        private PrmRadioButton prmRadioButtonImportProviderViaDirSvcs;
        private PrmRadioButton prmRadioButtonCreateProvider;
        private PrmLabel prmLabelCreateProvider;
    }
}
