namespace cyviRix.Prm.Client.UI.Observation
{
    partial class ControlHeight
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.checkRefusedHeight = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.labelHeightMinorUnit = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelHeightMajorUnit = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxHeightMinor = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.textBoxHeightMajor = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHeightMinor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHeightMajor)).BeginInit();
            this.SuspendLayout();
            // 
            // labelLink
            // 
            this.labelLink.Size = new System.Drawing.Size(49, 17);
            this.labelLink.Text = "Height";
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.textBoxHeightMajor);
            this.panelMain.Controls.Add(this.checkRefusedHeight);
            this.panelMain.Controls.Add(this.textBoxHeightMinor);
            this.panelMain.Controls.Add(this.labelHeightMajorUnit);
            this.panelMain.Controls.Add(this.labelHeightMinorUnit);
            this.panelMain.Size = new System.Drawing.Size(250, 24);
            // 
            // labelNormal
            // 
            this.labelNormal.Size = new System.Drawing.Size(49, 17);
            this.labelNormal.Text = "Height";
            // 
            // checkRefusedHeight
            // 
            this.checkRefusedHeight.AutoSize = true;
            this.checkRefusedHeight.Location = new System.Drawing.Point(158, 4);
            this.checkRefusedHeight.Name = "checkRefusedHeight";
            this.checkRefusedHeight.Size = new System.Drawing.Size(86, 22);
            this.checkRefusedHeight.TabIndex = 7;
            this.checkRefusedHeight.Text = "Refused";
            this.checkRefusedHeight.ToolTipText = "Check if patient refused height";
            this.checkRefusedHeight.UseVisualStyleBackColor = true;
            this.checkRefusedHeight.CheckedChanged += new System.EventHandler(this.checkRefusedHeight_CheckedChanged);
            // 
            // labelHeightMinorUnit
            // 
            this.labelHeightMinorUnit.AutoSize = true;
            this.labelHeightMinorUnit.Location = new System.Drawing.Point(128, 5);
            this.labelHeightMinorUnit.Name = "labelHeightMinorUnit";
            this.labelHeightMinorUnit.Size = new System.Drawing.Size(19, 17);
            this.labelHeightMinorUnit.TabIndex = 6;
            this.labelHeightMinorUnit.Text = "in";
            this.labelHeightMinorUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelHeightMajorUnit
            // 
            this.labelHeightMajorUnit.AutoSize = true;
            this.labelHeightMajorUnit.Location = new System.Drawing.Point(54, 5);
            this.labelHeightMajorUnit.Name = "labelHeightMajorUnit";
            this.labelHeightMajorUnit.Size = new System.Drawing.Size(16, 17);
            this.labelHeightMajorUnit.TabIndex = 4;
            this.labelHeightMajorUnit.Text = "ft";
            this.labelHeightMajorUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHeightMinor
            // 
            this.textBoxHeightMinor.ColumnName = null;
            this.textBoxHeightMinor.ControlContextKey = null;
            this.textBoxHeightMinor.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBoxHeightMinor.Location = new System.Drawing.Point(74, 2);
            this.textBoxHeightMinor.Mask = null;
            this.textBoxHeightMinor.MaxLength = 16;
            this.textBoxHeightMinor.Name = "textBoxHeightMinor";
            this.textBoxHeightMinor.OnEnterValue = null;
            this.textBoxHeightMinor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxHeightMinor.Size = new System.Drawing.Size(55, 24);
            this.textBoxHeightMinor.TabIndex = 5;
            this.textBoxHeightMinor.ToolTipText = "Enter Height in Inches.";
            this.textBoxHeightMinor.ModifiedChanged += new System.EventHandler(this.modifiedChanged);
            this.textBoxHeightMinor.TextBoxChanged += new System.EventHandler(this.changed);
            this.textBoxHeightMinor.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numbersOnly_KeyPress);
            this.textBoxHeightMinor.VisibleChanged += new System.EventHandler(this.textBoxHeightMinor_VisibleChanged);
            this.textBoxHeightMinor.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBoxHeightMajor
            // 
            this.textBoxHeightMajor.ColumnName = null;
            this.textBoxHeightMajor.ControlContextKey = null;
            this.textBoxHeightMajor.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBoxHeightMajor.Location = new System.Drawing.Point(0, 2);
            this.textBoxHeightMajor.Mask = null;
            this.textBoxHeightMajor.MaxLength = 16;
            this.textBoxHeightMajor.Name = "textBoxHeightMajor";
            this.textBoxHeightMajor.OnEnterValue = null;
            this.textBoxHeightMajor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxHeightMajor.Size = new System.Drawing.Size(55, 24);
            this.textBoxHeightMajor.TabIndex = 3;
            this.textBoxHeightMajor.ToolTipText = "Enter Height in Feet.";
            this.textBoxHeightMajor.ModifiedChanged += new System.EventHandler(this.modifiedChanged);
            this.textBoxHeightMajor.TextBoxChanged += new System.EventHandler(this.changed);
            this.textBoxHeightMajor.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numbersOnly_KeyPress);
            this.textBoxHeightMajor.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // ControlHeight
            // 
            this.LabelText = "Height";
            this.Size = new System.Drawing.Size(302, 24);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHeightMinor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHeightMajor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkRefusedHeight;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelHeightMinorUnit;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelHeightMajorUnit;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textBoxHeightMinor;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textBoxHeightMajor;
    }
}
