namespace cyviRix.Prm.Client.UI.Desktop
{
    partial class ControlConfigureSignaturePad
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.modelGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.lbk57gcRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.s460RadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.lbk766RadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.defaultRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.modelGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // modelGroupBox
            // 
            this.modelGroupBox.Controls.Add(this.lbk57gcRadioButton);
            this.modelGroupBox.Controls.Add(this.s460RadioButton);
            this.modelGroupBox.Controls.Add(this.lbk766RadioButton);
            this.modelGroupBox.Controls.Add(this.defaultRadioButton);
            this.modelGroupBox.Location = new System.Drawing.Point(4, 4);
            this.modelGroupBox.Name = "modelGroupBox";
            this.modelGroupBox.Size = new System.Drawing.Size(174, 273);
            this.modelGroupBox.TabIndex = 0;
            this.modelGroupBox.TabStop = false;
            this.modelGroupBox.Text = "Model";
            // 
            // lbk57gcRadioButton
            // 
            this.lbk57gcRadioButton.AutoSize = true;
            this.lbk57gcRadioButton.AutoUseParentDataObject = false;
            this.lbk57gcRadioButton.Location = new System.Drawing.Point(7, 95);
            this.lbk57gcRadioButton.Name = "lbk57gcRadioButton";
            this.lbk57gcRadioButton.Size = new System.Drawing.Size(160, 18);
            this.lbk57gcRadioButton.TabIndex = 3;
            this.lbk57gcRadioButton.TabStop = true;
            this.lbk57gcRadioButton.Text = "Topaz LBK57GC (BHSB-R)";
            this.lbk57gcRadioButton.UseVisualStyleBackColor = true;
            this.lbk57gcRadioButton.Visible = false;
            // 
            // s460RadioButton
            // 
            this.s460RadioButton.AutoSize = true;
            this.s460RadioButton.AutoUseParentDataObject = false;
            this.s460RadioButton.Location = new System.Drawing.Point(7, 70);
            this.s460RadioButton.Name = "s460RadioButton";
            this.s460RadioButton.Size = new System.Drawing.Size(141, 18);
            this.s460RadioButton.TabIndex = 2;
            this.s460RadioButton.TabStop = true;
            this.s460RadioButton.Text = "Topaz T-S460 (HSB-R)";
            this.s460RadioButton.UseVisualStyleBackColor = true;
            // 
            // lbk766RadioButton
            // 
            this.lbk766RadioButton.AutoSize = true;
            this.lbk766RadioButton.AutoUseParentDataObject = false;
            this.lbk766RadioButton.Location = new System.Drawing.Point(7, 45);
            this.lbk766RadioButton.Name = "lbk766RadioButton";
            this.lbk766RadioButton.Size = new System.Drawing.Size(161, 18);
            this.lbk766RadioButton.TabIndex = 1;
            this.lbk766RadioButton.TabStop = true;
            this.lbk766RadioButton.Text = "Topaz T-LBK766 (BHSB-R)";
            this.lbk766RadioButton.UseVisualStyleBackColor = true;
            // 
            // defaultRadioButton
            // 
            this.defaultRadioButton.AutoSize = true;
            this.defaultRadioButton.AutoUseParentDataObject = false;
            this.defaultRadioButton.Location = new System.Drawing.Point(7, 20);
            this.defaultRadioButton.Name = "defaultRadioButton";
            this.defaultRadioButton.Size = new System.Drawing.Size(141, 18);
            this.defaultRadioButton.TabIndex = 0;
            this.defaultRadioButton.TabStop = true;
            this.defaultRadioButton.Text = "Use Tablet Inking Style";
            this.defaultRadioButton.UseVisualStyleBackColor = true;
            // 
            // ControlConfigureSignaturePad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.modelGroupBox);
            this.Name = "ControlConfigureSignaturePad";
            this.Size = new System.Drawing.Size(181, 280);
            this.modelGroupBox.ResumeLayout(false);
            this.modelGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private BaseControls.PrmGroupBox modelGroupBox;
        private BaseControls.PrmRadioButton lbk57gcRadioButton;
        private BaseControls.PrmRadioButton s460RadioButton;
        private BaseControls.PrmRadioButton lbk766RadioButton;
        private BaseControls.PrmRadioButton defaultRadioButton;
    }
}
