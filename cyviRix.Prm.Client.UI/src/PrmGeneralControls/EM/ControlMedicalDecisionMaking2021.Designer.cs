namespace cyviRix.Prm.Client.UI.PrmGeneralControls.EM
{
    partial class ControlMedicalDecisionMaking2021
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bntNext = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.bntBack = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.controlMDMProblems = new cyviRix.Prm.Client.UI.PrmGeneralControls.EM.ControlMDMProblems();
            this.controlMDMData = new cyviRix.Prm.Client.UI.PrmGeneralControls.EM.ControlMDMData();
            this.controlMDMRisk = new cyviRix.Prm.Client.UI.PrmGeneralControls.EM.ControlMDMRisk();
            this.SuspendLayout();
            // 
            // bntNext
            // 
            this.bntNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bntNext.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.bntNext.FlatAppearance.BorderSize = 0;
            this.bntNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.bntNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bntNext.Image = null;
            this.bntNext.Location = new System.Drawing.Point(477, 0);
            this.bntNext.Name = "bntNext";
            this.bntNext.Size = new System.Drawing.Size(66, 22);
            this.bntNext.TabIndex = 0;
            this.bntNext.Text = "Next >>";
            this.bntNext.UseVisualStyleBackColor = true;
            this.bntNext.Click += new System.EventHandler(this.bntNext_Click);
            // 
            // bntBack
            // 
            this.bntBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bntBack.Enabled = false;
            this.bntBack.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.bntBack.FlatAppearance.BorderSize = 0;
            this.bntBack.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.bntBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bntBack.Image = null;
            this.bntBack.Location = new System.Drawing.Point(405, 0);
            this.bntBack.Name = "bntBack";
            this.bntBack.Size = new System.Drawing.Size(66, 22);
            this.bntBack.TabIndex = 1;
            this.bntBack.Text = "<< Back";
            this.bntBack.UseVisualStyleBackColor = true;
            this.bntBack.Click += new System.EventHandler(this.bntBack_Click);
            // 
            // controlMDMProblems
            // 
            this.controlMDMProblems.BackColor = System.Drawing.Color.White;
            this.controlMDMProblems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlMDMProblems.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.controlMDMProblems.Location = new System.Drawing.Point(0, 0);
            this.controlMDMProblems.Name = "controlMDMProblems";
            this.controlMDMProblems.Size = new System.Drawing.Size(729, 521);
            this.controlMDMProblems.TabIndex = 2;
            // 
            // controlMDMData
            // 
            this.controlMDMData.BackColor = System.Drawing.Color.White;
            this.controlMDMData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlMDMData.Location = new System.Drawing.Point(0, 0);
            this.controlMDMData.Name = "controlMDMData";
            this.controlMDMData.Size = new System.Drawing.Size(729, 521);
            this.controlMDMData.TabIndex = 3;
            this.controlMDMData.Visible = false;
            // 
            // controlMDMRisk
            // 
            this.controlMDMRisk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlMDMRisk.Location = new System.Drawing.Point(0, 0);
            this.controlMDMRisk.Name = "controlMDMRisk";
            this.controlMDMRisk.Size = new System.Drawing.Size(729, 521);
            this.controlMDMRisk.TabIndex = 4;
            this.controlMDMRisk.Visible = false;
            // 
            // ControlMedicalDecisionMaking2021
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.bntBack);
            this.Controls.Add(this.bntNext);
            this.Controls.Add(this.controlMDMProblems);
            this.Controls.Add(this.controlMDMData);
            this.Controls.Add(this.controlMDMRisk);
            this.MinimumSize = new System.Drawing.Size(729, 521);
            this.Name = "ControlMedicalDecisionMaking2021";
            this.Size = new System.Drawing.Size(729, 521);
            this.ResumeLayout(false);

        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmButton bntNext;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton bntBack;
        private ControlMDMProblems controlMDMProblems;
        private ControlMDMData controlMDMData;
        private ControlMDMRisk controlMDMRisk;
    }
}
