namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Misc
{
    partial class FormTelemedicine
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTelemedicine));
            this.prmToolStrip1 = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStrip();
            this.toolStripButtonCapture = new System.Windows.Forms.ToolStripButton();
            this.panelClose.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.prmToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonClose.FlatAppearance.BorderSize = 0;
            this.buttonClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.buttonClose.Location = new System.Drawing.Point(500, 2);
            // 
            // panelClose
            // 
            this.panelClose.Location = new System.Drawing.Point(0, 369);
            this.panelClose.Size = new System.Drawing.Size(579, 26);
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(581, 397);
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.Location = new System.Drawing.Point(0, 31);
            this.toolStripContainer.Size = new System.Drawing.Size(581, 397);
            // 
            // prmToolStrip1
            // 
            this.prmToolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.prmToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonCapture});
            this.prmToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.prmToolStrip1.Name = "prmToolStrip1";
            this.prmToolStrip1.Size = new System.Drawing.Size(581, 31);
            this.prmToolStrip1.TabIndex = 2;
            this.prmToolStrip1.Text = "prmToolStrip1";
            // 
            // toolStripButtonCapture
            // 
            this.toolStripButtonCapture.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCapture.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCapture.Image")));
            this.toolStripButtonCapture.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCapture.Name = "toolStripButtonCapture";
            this.toolStripButtonCapture.Size = new System.Drawing.Size(28, 28);
            this.toolStripButtonCapture.Text = "Capture Image";
            this.toolStripButtonCapture.Click += new System.EventHandler(this.ToolStripButtonCapture_Click);
            // 
            // FormTelemedicine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 428);
            this.Controls.Add(this.prmToolStrip1);
            this.Name = "FormTelemedicine";
            this.Text = "Telehealth";
            this.Controls.SetChildIndex(this.prmToolStrip1, 0);
            this.Controls.SetChildIndex(this.toolStripContainer, 0);
            this.panelClose.ResumeLayout(false);
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.prmToolStrip1.ResumeLayout(false);
            this.prmToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmToolStrip prmToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonCapture;
    }
}
