namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Misc
{
    partial class FormShowSimpleText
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
            this.components = new System.ComponentModel.Container();
            this.prmButtonOK = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._txtMain = new System.Windows.Forms.TextBox();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this._txtMain);
            this.toolStripContainer.ContentPanel.Controls.Add(this.prmButtonOK);
            this.toolStripContainer.ContentPanel.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(764, 281);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(764, 329);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // prmButtonOK
            // 
            this.prmButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.prmButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.prmButtonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonOK.Image = null;
            this.prmButtonOK.Location = new System.Drawing.Point(667, 247);
            this.prmButtonOK.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.prmButtonOK.Name = "prmButtonOK";
            this.prmButtonOK.Size = new System.Drawing.Size(75, 27);
            this.prmButtonOK.TabIndex = 1;
            this.prmButtonOK.Text = "OK";
            this.prmButtonOK.UseVisualStyleBackColor = true;
            this.prmButtonOK.Click += new System.EventHandler(this.prmButtonOK_Click);
            // 
            // _txtMain
            // 
            this._txtMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._txtMain.BackColor = System.Drawing.Color.White;
            this._txtMain.Location = new System.Drawing.Point(0, 0);
            this._txtMain.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._txtMain.Multiline = true;
            this._txtMain.Name = "_txtMain";
            this._txtMain.ReadOnly = true;
            this._txtMain.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this._txtMain.Size = new System.Drawing.Size(749, 242);
            this._txtMain.TabIndex = 2;
            // 
            // FormShowSimpleText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.ClientSize = new System.Drawing.Size(764, 329);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "FormShowSimpleText";
            this.Text = "Form Show Simple Text";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ContentPanel.PerformLayout();
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonOK;
        private System.Windows.Forms.TextBox _txtMain;
    }
}
