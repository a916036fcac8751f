namespace cyviRix.Prm.Client.UI.EDI
{
    partial class ControlEDIUpdateBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected BaseControls.PrmPanelUserControl panelUpdatesBase;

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
            this.panelUpdatesBase = new cyviRix.Prm.Client.UI.BaseControls.PrmPanelUserControl(this.components);
            this.SuspendLayout();
            // 
            // panelUpdatesBase
            // 
            this.panelUpdatesBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelUpdatesBase.Location = new System.Drawing.Point(0, 0);
            this.panelUpdatesBase.Name = "panelUpdatesBase";
            this.panelUpdatesBase.Size = new System.Drawing.Size(265, 223);
            this.panelUpdatesBase.TabIndex = 0;
            // 
            // ControlEDIUpdateBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panelUpdatesBase);
            this.Name = "ControlEDIUpdateBase";
            this.Size = new System.Drawing.Size(265, 223);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
