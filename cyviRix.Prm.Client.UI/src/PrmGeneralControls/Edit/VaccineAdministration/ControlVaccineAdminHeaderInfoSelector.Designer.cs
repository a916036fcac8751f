namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.VaccineAdministration
{
    partial class ControlVaccineAdminHeaderInfoSelector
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
            this.findTextControlHeaderInfo = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.lblHeader = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmCheckBoxShowPrinterDialog = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxPrintPreview = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlHeaderInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // findTextControlHeaderInfo
            // 
            this.findTextControlHeaderInfo.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlHeaderInfo.FindTableName = "ListVaccineAdminHeaderInfo";
            this.findTextControlHeaderInfo.Label = this.lblHeader;
            this.findTextControlHeaderInfo.Location = new System.Drawing.Point(6, 45);
            this.findTextControlHeaderInfo.Name = "findTextControlHeaderInfo";
            this.findTextControlHeaderInfo.Size = new System.Drawing.Size(398, 20);
            this.findTextControlHeaderInfo.TabIndex = 0;
            this.findTextControlHeaderInfo.ToolTipText = "";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Location = new System.Drawing.Point(3, 19);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(351, 13);
            this.lblHeader.TabIndex = 2;
            this.lblHeader.Text = "Select the header-footer definition that will be printed on the vaccine form";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmCheckBoxShowPrinterDialog
            // 
            this.prmCheckBoxShowPrinterDialog.AutoSize = true;
            this.prmCheckBoxShowPrinterDialog.Location = new System.Drawing.Point(6, 81);
            this.prmCheckBoxShowPrinterDialog.Name = "prmCheckBoxShowPrinterDialog";
            this.prmCheckBoxShowPrinterDialog.Size = new System.Drawing.Size(125, 18);
            this.prmCheckBoxShowPrinterDialog.TabIndex = 3;
            this.prmCheckBoxShowPrinterDialog.Text = "Show Printer Dialog";
            this.prmCheckBoxShowPrinterDialog.UseVisualStyleBackColor = true;
            this.prmCheckBoxShowPrinterDialog.CheckedChanged += new System.EventHandler(this.prmCheckBoxShowPrinterDialog_CheckedChanged);
            // 
            // prmCheckBoxPrintPreview
            // 
            this.prmCheckBoxPrintPreview.AutoSize = true;
            this.prmCheckBoxPrintPreview.Location = new System.Drawing.Point(150, 81);
            this.prmCheckBoxPrintPreview.Name = "prmCheckBoxPrintPreview";
            this.prmCheckBoxPrintPreview.Size = new System.Drawing.Size(94, 18);
            this.prmCheckBoxPrintPreview.TabIndex = 4;
            this.prmCheckBoxPrintPreview.Text = "Print Preview";
            this.prmCheckBoxPrintPreview.UseVisualStyleBackColor = true;
            this.prmCheckBoxPrintPreview.CheckedChanged += new System.EventHandler(this.prmCheckBoxPrintPreview_CheckedChanged);
            // 
            // ControlVaccineAdminHeaderInfoSelector
            // 
            this.Controls.Add(this.prmCheckBoxPrintPreview);
            this.Controls.Add(this.prmCheckBoxShowPrinterDialog);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.findTextControlHeaderInfo);
            this.Name = "ControlVaccineAdminHeaderInfoSelector";
            this.Size = new System.Drawing.Size(412, 108);
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlHeaderInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlHeaderInfo;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblHeader;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxShowPrinterDialog;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxPrintPreview;
    }
}
