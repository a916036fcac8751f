/*
 * Defines error event data holding a message and its type, and a user control with a fixed layout.
 * That layout places a generic list above header and footer rich text boxes and centering check
 * boxes, all tagged with column names.
 */
using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.VaccineAdministration
{
    public class ErrorEventArgs : System.EventArgs
    {
        /// <summary>
        /// Both strings start empty and are set only by the constructor, so Error and ErrorType are
        /// read-only afterwards.
        /// </summary>
        string strErr = string.Empty;

        string strType = string.Empty;

        public ErrorEventArgs(string errMsg,string errType)
        {
            strErr = errMsg;
            strType = errType;
        }

        public string Error
        {
            get { return strErr; }
        }

        public string ErrorType
        {
            get { return strType; }
        }
    }

    public class ControlVaccineAdminHeaderInfo : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
    {
        private System.ComponentModel.IContainer components;
        private ControlGenericList controlGenericList1;
        private BaseControls.PrmLabel lblFooter;
        private BaseControls.PrmRichTextBox prmRichTextBoxClinicInfo;
        private BaseControls.PrmRichTextBox prmRichTextBoxDisclaimer;
        private BaseControls.PrmLabel lblHeader;
        private BaseControls.PrmCheckBox prmCheckBoxCenterHeader;
        private BaseControls.PrmCheckBox prmCheckBoxCenterFooter;

        public ControlVaccineAdminHeaderInfo()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing is true, not on the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary>
        /// The box named ClinicInfo holds the Header column, the Disclaimer box holds Footer, and
        /// the check boxes carry CenterHeader and CenterFooter.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlGenericList1 = new ControlGenericList();
            this.lblFooter = new BaseControls.PrmLabel();
            this.prmRichTextBoxClinicInfo = new BaseControls.PrmRichTextBox();
            this.lblHeader = new BaseControls.PrmLabel();
            this.prmRichTextBoxDisclaimer = new BaseControls.PrmRichTextBox();
            this.prmCheckBoxCenterHeader = new BaseControls.PrmCheckBox();
            this.prmCheckBoxCenterFooter = new BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.prmRichTextBoxClinicInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmRichTextBoxDisclaimer)).BeginInit();
            this.SuspendLayout();
            // 
            // controlGenericList1
            // 
            this.controlGenericList1.Location = new System.Drawing.Point(6, 3);
            this.controlGenericList1.Name = "controlGenericList1";
            this.controlGenericList1.Size = new System.Drawing.Size(418, 176);
            this.controlGenericList1.TabIndex = 0;
            // 
            // lblFooter
            // 
            this.lblFooter.AutoSize = true;
            this.lblFooter.Location = new System.Drawing.Point(3, 398);
            this.lblFooter.Name = "lblFooter";
            this.lblFooter.Size = new System.Drawing.Size(37, 13);
            this.lblFooter.TabIndex = 4;
            this.lblFooter.Text = "Footer";
            this.lblFooter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmRichTextBoxClinicInfo
            // 
            this.prmRichTextBoxClinicInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmRichTextBoxClinicInfo.AutoScroll = true;
            this.prmRichTextBoxClinicInfo.ColumnName = "Header";
            this.prmRichTextBoxClinicInfo.ControlContextKey = "Header";
            this.prmRichTextBoxClinicInfo.Label = this.lblHeader;
            this.prmRichTextBoxClinicInfo.Location = new System.Drawing.Point(64, 221);
            this.prmRichTextBoxClinicInfo.Mask = null;
            this.prmRichTextBoxClinicInfo.MaxLength = 2147483647;
            this.prmRichTextBoxClinicInfo.Name = "prmRichTextBoxClinicInfo";
            this.prmRichTextBoxClinicInfo.OnEnterValue = null;
            this.prmRichTextBoxClinicInfo.Rtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft Sa" +
    "ns Serif;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17\\par\r\n}\r\n";
            this.prmRichTextBoxClinicInfo.SelectionColor = System.Drawing.Color.Black;
            this.prmRichTextBoxClinicInfo.SelectionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmRichTextBoxClinicInfo.Size = new System.Drawing.Size(587, 153);
            this.prmRichTextBoxClinicInfo.TabIndex = 5;
            this.prmRichTextBoxClinicInfo.TextNoTrim = "";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Location = new System.Drawing.Point(3, 199);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(42, 13);
            this.lblHeader.TabIndex = 7;
            this.lblHeader.Text = "Header";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmRichTextBoxDisclaimer
            // 
            this.prmRichTextBoxDisclaimer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.prmRichTextBoxDisclaimer.ColumnName = "Footer";
            this.prmRichTextBoxDisclaimer.ControlContextKey = "Footer";
            this.prmRichTextBoxDisclaimer.Label = this.lblFooter;
            this.prmRichTextBoxDisclaimer.Location = new System.Drawing.Point(64, 415);
            this.prmRichTextBoxDisclaimer.Mask = null;
            this.prmRichTextBoxDisclaimer.MaxLength = 2147483647;
            this.prmRichTextBoxDisclaimer.Name = "prmRichTextBoxDisclaimer";
            this.prmRichTextBoxDisclaimer.OnEnterValue = null;
            this.prmRichTextBoxDisclaimer.Rtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft Sa" +
    "ns Serif;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17\\par\r\n}\r\n";
            this.prmRichTextBoxDisclaimer.SelectionColor = System.Drawing.Color.Black;
            this.prmRichTextBoxDisclaimer.SelectionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmRichTextBoxDisclaimer.Size = new System.Drawing.Size(587, 153);
            this.prmRichTextBoxDisclaimer.TabIndex = 6;
            this.prmRichTextBoxDisclaimer.TextNoTrim = "";
            // 
            // prmCheckBoxCenterHeader
            // 
            this.prmCheckBoxCenterHeader.AutoSize = true;
            this.prmCheckBoxCenterHeader.ColumnName = "CenterHeader";
            this.prmCheckBoxCenterHeader.ControlContextKey = "CenterHeader";
            this.prmCheckBoxCenterHeader.Location = new System.Drawing.Point(64, 197);
            this.prmCheckBoxCenterHeader.Name = "prmCheckBoxCenterHeader";
            this.prmCheckBoxCenterHeader.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmCheckBoxCenterHeader.Size = new System.Drawing.Size(334, 18);
            this.prmCheckBoxCenterHeader.TabIndex = 8;
            this.prmCheckBoxCenterHeader.Text = "Select to center header text on the printed Vaccine Record form";
            this.prmCheckBoxCenterHeader.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxCenterFooter
            // 
            this.prmCheckBoxCenterFooter.AutoSize = true;
            this.prmCheckBoxCenterFooter.ColumnName = "CenterFooter";
            this.prmCheckBoxCenterFooter.ControlContextKey = "CenterFooter";
            this.prmCheckBoxCenterFooter.Location = new System.Drawing.Point(64, 396);
            this.prmCheckBoxCenterFooter.Name = "prmCheckBoxCenterFooter";
            this.prmCheckBoxCenterFooter.Size = new System.Drawing.Size(328, 18);
            this.prmCheckBoxCenterFooter.TabIndex = 9;
            this.prmCheckBoxCenterFooter.Text = "Select to center footer text on the printed Vaccine Record form";
            this.prmCheckBoxCenterFooter.UseVisualStyleBackColor = true;
            // 
            // ControlVaccineAdminHeaderInfo
            // 
            this.Controls.Add(this.prmCheckBoxCenterFooter);
            this.Controls.Add(this.prmCheckBoxCenterHeader);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.prmRichTextBoxDisclaimer);
            this.Controls.Add(this.prmRichTextBoxClinicInfo);
            this.Controls.Add(this.lblFooter);
            this.Controls.Add(this.controlGenericList1);
            this.Name = "ControlVaccineAdminHeaderInfo";
            this.Size = new System.Drawing.Size(664, 582);
            ((System.ComponentModel.ISupportInitialize)(this.prmRichTextBoxClinicInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmRichTextBoxDisclaimer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
