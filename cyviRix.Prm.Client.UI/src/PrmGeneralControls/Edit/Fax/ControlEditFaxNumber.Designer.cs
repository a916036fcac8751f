namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Fax
{
    partial class ControlEditFaxNumber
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
            this.prmLabelFaxNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textFaxNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.findProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findMSP = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.textFaxNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findMSP)).BeginInit();
            this.SuspendLayout();
            // 
            // prmLabelFaxNumber
            // 
            this.prmLabelFaxNumber.AutoSize = true;
            this.prmLabelFaxNumber.Location = new System.Drawing.Point(12, 54);
            this.prmLabelFaxNumber.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.prmLabelFaxNumber.Name = "prmLabelFaxNumber";
            this.prmLabelFaxNumber.Size = new System.Drawing.Size(136, 13);
            this.prmLabelFaxNumber.TabIndex = 0;
            this.prmLabelFaxNumber.Text = "New temporary fax number:";
            this.prmLabelFaxNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textFaxNumber
            // 
            this.textFaxNumber.Label = this.prmLabelFaxNumber;
            this.textFaxNumber.Location = new System.Drawing.Point(152, 54);
            this.textFaxNumber.Margin = new System.Windows.Forms.Padding(2);
            this.textFaxNumber.Name = "textFaxNumber";
            this.textFaxNumber.Required = true;
            this.textFaxNumber.Size = new System.Drawing.Size(261, 23);
            this.textFaxNumber.TabIndex = 1;
            // 
            // findProvider
            // 
            this.findProvider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.findProvider.BackColor = System.Drawing.SystemColors.Control;
            this.findProvider.FindTableName = "ViewProvider";
            this.findProvider.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findProvider.LabelText = "Provider";
            this.findProvider.LeftSideOffset = 137;
            this.findProvider.Location = new System.Drawing.Point(15, 3);
            this.findProvider.Name = "findProvider";
            this.findProvider.Size = new System.Drawing.Size(425, 20);
            this.findProvider.TabIndex = 2;
            this.findProvider.ToolTipText = "";
            this.findProvider.SelectionChanged += new System.EventHandler(this.findProvider_SelectionChanged);
            // 
            // findMSP
            // 
            this.findMSP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.findMSP.BackColor = System.Drawing.SystemColors.Control;
            this.findMSP.FindTableName = "ViewMedicalServicesProvider";
            this.findMSP.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findMSP.LabelText = "Medical Service Provider";
            this.findMSP.LeftSideOffset = 137;
            this.findMSP.Location = new System.Drawing.Point(15, 29);
            this.findMSP.Name = "findMSP";
            this.findMSP.Size = new System.Drawing.Size(425, 20);
            this.findMSP.TabIndex = 3;
            this.findMSP.ToolTipText = "";
            this.findMSP.SelectionChanged += new System.EventHandler(this.findMSP_SelectionChanged);
            // 
            // ControlEditFaxNumber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.findMSP);
            this.Controls.Add(this.findProvider);
            this.Controls.Add(this.textFaxNumber);
            this.Controls.Add(this.prmLabelFaxNumber);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ControlEditFaxNumber";
            this.Size = new System.Drawing.Size(443, 86);
            ((System.ComponentModel.ISupportInitialize)(this.textFaxNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findMSP)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BaseControls.PrmLabel prmLabelFaxNumber;
        private BaseControls.PrmTextBox textFaxNumber;
        private BaseControls.FindTextControl findProvider;
        private BaseControls.FindTextControl findMSP;

    }
}
