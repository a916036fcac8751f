using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ProviderIdentity
{
    partial class ControlValidateIDManual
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
            this.checkBoxAgree = new PrmCheckBox();
            this.textLegaldisclosure = new PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.textLegaldisclosure)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxAgree
            // 
            this.checkBoxAgree.AutoSize = true;
            this.checkBoxAgree.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkBoxAgree.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAgree.Location = new System.Drawing.Point(11, 170);
            this.checkBoxAgree.Name = "checkBoxAgree";
            this.checkBoxAgree.Size = new System.Drawing.Size(67, 17);
            this.checkBoxAgree.TabIndex = 0;
            this.checkBoxAgree.Text = "I Agree";
            this.checkBoxAgree.ToolTipText = "Check if you agree with the legal disclosure above to continue with Identity Veri" +
    "fication";
            this.checkBoxAgree.UseVisualStyleBackColor = true;
            // 
            // textLegaldisclosure
            // 
            this.textLegaldisclosure.Location = new System.Drawing.Point(9, 18);
            this.textLegaldisclosure.Multiline = true;
            this.textLegaldisclosure.Name = "textLegaldisclosure";
            this.textLegaldisclosure.ReadOnly = true;
            this.textLegaldisclosure.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textLegaldisclosure.Size = new System.Drawing.Size(586, 133);
            this.textLegaldisclosure.TabIndex = 1;
            this.textLegaldisclosure.TabStop = false;
            // 
            // ControlValidateIDManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxAgree);
            this.Controls.Add(this.textLegaldisclosure);
            this.Name = "ControlValidateIDManual";
            this.Size = new System.Drawing.Size(605, 198);
            ((System.ComponentModel.ISupportInitialize)(this.textLegaldisclosure)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrmCheckBox checkBoxAgree;
        private PrmTextBox textLegaldisclosure;
    }
}
