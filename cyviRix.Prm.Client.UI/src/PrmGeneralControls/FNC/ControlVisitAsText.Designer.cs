namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    partial class ControlVisitAsText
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
            if (this.DesignMode)
            {
                this.textControl = new cyviRix.Prm.Client.UI.BaseControls.PrmTXTextControl();
            }
            else
            {
                this.textControl = cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.DependencyService.GetInstance<cyviRix.Prm.Client.UI.BaseControls.IPrmTextControl>();
            }

            this.textControlButtonBar = new TXTextControl.ButtonBar();
            this.refreshButton = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.findButton = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.SuspendLayout();
            // 
            // textControl
            // 
            this.textControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.textControl.Font = new System.Drawing.Font("Arial", 10F);
            this.textControl.Label = "";
            this.textControl.Location = new System.Drawing.Point(3, 62);
            this.textControl.MaxTextLength = 32000;
            this.textControl.Name = "textControl";
            this.textControl.ReadOnly = false;
            this.textControl.Required = false;
            this.textControl.Size = new System.Drawing.Size(583, 325);
            this.textControl.TabIndex = 0;
            this.textControl.Text = "textControl1";
            this.textControl.ViewMode = TXTextControl.ViewMode.PageView;
            // 
            // textControlButtonBar
            // 
            this.textControlButtonBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textControlButtonBar.BackColor = System.Drawing.SystemColors.Control;
            this.textControlButtonBar.Location = new System.Drawing.Point(3, 28);
            this.textControlButtonBar.Name = "textControlButtonBar";
            this.textControlButtonBar.Size = new System.Drawing.Size(583, 28);
            this.textControlButtonBar.TabIndex = 1;
            this.textControlButtonBar.Text = "buttonBar1";
            // 
            // refreshButton
            // 
            this.refreshButton.Location = new System.Drawing.Point(4, 4);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(75, 22);
            this.refreshButton.TabIndex = 2;
            this.refreshButton.Text = "Refresh";
            this.refreshButton.UseVisualStyleBackColor = true;
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // findButton
            // 
            this.findButton.Location = new System.Drawing.Point(85, 4);
            this.findButton.Margin = new System.Windows.Forms.Padding(2);
            this.findButton.Name = "findButton";
            this.findButton.Size = new System.Drawing.Size(76, 22);
            this.findButton.TabIndex = 3;
            this.findButton.Text = "Find";
            this.findButton.UseVisualStyleBackColor = true;
            this.findButton.Click += new System.EventHandler(this.findButton_Click);
            // 
            // ControlVisitAsText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.findButton);
            this.Controls.Add(this.refreshButton);
            this.Controls.Add(this.textControlButtonBar);
            this.Controls.Add((System.Windows.Forms.Control)this.textControl);
            this.Name = "ControlVisitAsText";
            this.Size = new System.Drawing.Size(600, 400);
            this.ResumeLayout(false);

        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.IPrmTextControl textControl;
        private TXTextControl.ButtonBar textControlButtonBar;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton refreshButton;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton findButton;
    }
}
