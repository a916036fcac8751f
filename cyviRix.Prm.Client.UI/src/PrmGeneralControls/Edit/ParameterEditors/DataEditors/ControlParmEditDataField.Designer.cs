namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ParameterEditors.DataEditors {
    partial class ControlParmEditDataField {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.groupBoxData = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.panelData = new cyviRix.Prm.Client.UI.BaseControls.PrmPanelUserControl(this.components);
            this.groupBoxFormat = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.panelFormat = new cyviRix.Prm.Client.UI.BaseControls.PrmPanelUserControl(this.components);
            this.panelNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmPanelUserControl(this.components);
            this.groupBoxDefinition = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.groupBoxData.SuspendLayout();
            this.groupBoxFormat.SuspendLayout();
            this.groupBoxDefinition.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxData
            // 
            this.groupBoxData.AutoSize = true;
            this.groupBoxData.Controls.Add(this.panelData);
            this.groupBoxData.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxData.Location = new System.Drawing.Point(0, 0);
            this.groupBoxData.Name = "groupBoxData";
            this.groupBoxData.Size = new System.Drawing.Size(204, 159);
            this.groupBoxData.TabIndex = 0;
            this.groupBoxData.TabStop = false;
            this.groupBoxData.Text = "Data";
            // 
            // panelData
            // 
            this.panelData.AutoSize = true;
            this.panelData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelData.Location = new System.Drawing.Point(3, 16);
            this.panelData.MinimumSize = new System.Drawing.Size(198, 140);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(198, 140);
            this.panelData.TabIndex = 0;
            this.panelData.Text = "Data";
            // 
            // groupBoxFormat
            // 
            this.groupBoxFormat.AutoSize = true;
            this.groupBoxFormat.Controls.Add(this.panelFormat);
            this.groupBoxFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxFormat.Location = new System.Drawing.Point(0, 159);
            this.groupBoxFormat.Name = "groupBoxFormat";
            this.groupBoxFormat.Size = new System.Drawing.Size(204, 159);
            this.groupBoxFormat.TabIndex = 1;
            this.groupBoxFormat.TabStop = false;
            this.groupBoxFormat.Text = "Format";
            // 
            // panelFormat
            // 
            this.panelFormat.AutoSize = true;
            this.panelFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFormat.Location = new System.Drawing.Point(3, 16);
            this.panelFormat.MinimumSize = new System.Drawing.Size(198, 140);
            this.panelFormat.Name = "panelFormat";
            this.panelFormat.Size = new System.Drawing.Size(198, 140);
            this.panelFormat.TabIndex = 1;
            this.panelFormat.Text = "Format";
            // 
            // panelNotes
            // 
            this.panelNotes.AutoSize = true;
            this.panelNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelNotes.Location = new System.Drawing.Point(3, 16);
            this.panelNotes.MinimumSize = new System.Drawing.Size(198, 70);
            this.panelNotes.Name = "panelNotes";
            this.panelNotes.Size = new System.Drawing.Size(198, 70);
            this.panelNotes.TabIndex = 2;
            this.panelNotes.Text = "Notes";
            // 
            // groupBoxDefinition
            // 
            this.groupBoxDefinition.AutoSize = true;
            this.groupBoxDefinition.Controls.Add(this.panelNotes);
            this.groupBoxDefinition.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxDefinition.Location = new System.Drawing.Point(0, 318);
            this.groupBoxDefinition.Name = "groupBoxDefinition";
            this.groupBoxDefinition.Size = new System.Drawing.Size(204, 89);
            this.groupBoxDefinition.TabIndex = 2;
            this.groupBoxDefinition.TabStop = false;
            this.groupBoxDefinition.Text = "Definition";
            // 
            // ControlParmEditDataField
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.groupBoxDefinition);
            this.Controls.Add(this.groupBoxFormat);
            this.Controls.Add(this.groupBoxData);
            this.Name = "ControlParmEditDataField";
            this.Size = new System.Drawing.Size(204, 409);
            this.groupBoxData.ResumeLayout(false);
            this.groupBoxData.PerformLayout();
            this.groupBoxFormat.ResumeLayout(false);
            this.groupBoxFormat.PerformLayout();
            this.groupBoxDefinition.ResumeLayout(false);
            this.groupBoxDefinition.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupBoxData;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupBoxFormat;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupBoxDefinition;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanelUserControl panelData;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanelUserControl panelFormat;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanelUserControl panelNotes;
    }
}
