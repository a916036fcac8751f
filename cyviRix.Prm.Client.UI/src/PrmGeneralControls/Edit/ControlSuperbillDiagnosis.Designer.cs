namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit {
    partial class ControlSuperbillDiagnosis {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            this.findTextDiagnosis = new cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO.MobileFindDiagnosis();
            ((System.ComponentModel.ISupportInitialize)(this.findTextDiagnosis)).BeginInit();
            this.SuspendLayout();
            // 
            // findTextDiagnosis
            // 
            this.findTextDiagnosis.AllowModifiedEvent = true;
            this.findTextDiagnosis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findTextDiagnosis.AutoUseParentDataObject = true;
            this.findTextDiagnosis.BackColor = System.Drawing.SystemColors.Control;
            this.findTextDiagnosis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.findTextDiagnosis.FindTableName = "ListDiagnosis";
            this.findTextDiagnosis.IgnoreHandles = null;
            this.findTextDiagnosis.Label = null;
            this.findTextDiagnosis.Location = new System.Drawing.Point(0, 0);
            this.findTextDiagnosis.Modified = false;
            this.findTextDiagnosis.MultiSelect = false;
            this.findTextDiagnosis.Name = "findTextDiagnosis";
            this.findTextDiagnosis.ReadOnly = false;
            this.findTextDiagnosis.RelationStoredProcedure = null;
            this.findTextDiagnosis.RelationTable = null;
            this.findTextDiagnosis.Required = false;
            this.findTextDiagnosis.SaveWhenModified = false;
            this.findTextDiagnosis.Size = new System.Drawing.Size(152, 22);
            this.findTextDiagnosis.TabIndex = 0;
            this.findTextDiagnosis.ToolTipText = "";
            this.findTextDiagnosis.SelectionChanged += new System.EventHandler(this.findTextDiagnosis_SelectionChanged);
            // 
            // ControlSuperbillDiagnosis
            // 
            this.Controls.Add(this.findTextDiagnosis);
            this.Name = "ControlSuperbillDiagnosis";
            this.Size = new System.Drawing.Size(152, 22);
            ((System.ComponentModel.ISupportInitialize)(this.findTextDiagnosis)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO.MobileFindDiagnosis findTextDiagnosis;
    }
}
