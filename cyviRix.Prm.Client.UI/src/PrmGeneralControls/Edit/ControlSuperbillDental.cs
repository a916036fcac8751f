/*
 * A WinForms panel that shows dental superbill fields (a start date, three check boxes and two
 * text boxes) in one group box, and ties each field to a SuperbillDentalSuperbill column through
 * its ColumnName and ControlContextKey. Saving runs the local check first and then hands off to
 * the base control's save.
 */
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlSuperbillDental : PrmDOUserControl
    {
        public ControlSuperbillDental()
        {
            // Builds and lays out every child control, so the field references stay null until
            // this call returns.
            InitializeComponent();
        }
        #region Disposed Event
        /// <summary> 
        /// 청소되는 리소스를 사용하십시오.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // The null check covers disposal before InitializeComponent created the container, and
            // the container is released only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        private PrmGroupBox grpDental;
        private PrmLabel lblDUnusualSrvRemarks;
        private PrmTextBox textBoxDUnusualSrvRemarks;
        private PrmLabel lblDSeriesFirstDate;
        protected FindDateBox findDSeriesFirstDate;
        protected PrmCheckBox checkBoxDOrthodonticTreatment;
        protected PrmCheckBox checkBoxDRadiographsEnclosed;
        private PrmLabel lblDProsthesisReplaceRsn;
        private PrmTextBox textBoxDProsthesisReplaceRsn;
        protected PrmCheckBox checkBoxDInitProsthesisPlacement;
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpDental = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.lblDUnusualSrvRemarks = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxDUnusualSrvRemarks = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblDSeriesFirstDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findDSeriesFirstDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.checkBoxDOrthodonticTreatment = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkBoxDRadiographsEnclosed = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkBoxDInitProsthesisPlacement = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.lblDProsthesisReplaceRsn = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxDProsthesisReplaceRsn = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.grpDental.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDUnusualSrvRemarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDProsthesisReplaceRsn)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDental
            // 
            this.grpDental.Controls.Add(this.lblDUnusualSrvRemarks);
            this.grpDental.Controls.Add(this.textBoxDUnusualSrvRemarks);
            this.grpDental.Controls.Add(this.lblDSeriesFirstDate);
            this.grpDental.Controls.Add(this.findDSeriesFirstDate);
            this.grpDental.Controls.Add(this.checkBoxDOrthodonticTreatment);
            this.grpDental.Controls.Add(this.checkBoxDRadiographsEnclosed);
            this.grpDental.Controls.Add(this.checkBoxDInitProsthesisPlacement);
            this.grpDental.Controls.Add(this.lblDProsthesisReplaceRsn);
            this.grpDental.Controls.Add(this.textBoxDProsthesisReplaceRsn);
            this.grpDental.Location = new System.Drawing.Point(4, 3);
            this.grpDental.Name = "grpDental";
            this.grpDental.Size = new System.Drawing.Size(728, 213);
            this.grpDental.TabIndex = 0;
            this.grpDental.TabStop = false;
            // 
            // lblDUnusualSrvRemarks
            // 
            this.lblDUnusualSrvRemarks.AutoSize = true;
            this.lblDUnusualSrvRemarks.Location = new System.Drawing.Point(9, 151);
            this.lblDUnusualSrvRemarks.Name = "lblDUnusualSrvRemarks";
            this.lblDUnusualSrvRemarks.Size = new System.Drawing.Size(130, 13);
            this.lblDUnusualSrvRemarks.TabIndex = 125;
            this.lblDUnusualSrvRemarks.Text = "Unusual Service Remarks";
            this.lblDUnusualSrvRemarks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxDUnusualSrvRemarks
            // 
            this.textBoxDUnusualSrvRemarks.ColumnName = "SuperbillDentalSuperbill.DUnusualSrvRemarks";
            this.textBoxDUnusualSrvRemarks.ControlContextKey = "SuperbillDentalSuperbill.DUnusualSrvRemarks";
            this.textBoxDUnusualSrvRemarks.Location = new System.Drawing.Point(184, 143);
            this.textBoxDUnusualSrvRemarks.Mask = null;
            this.textBoxDUnusualSrvRemarks.MaximumSize = new System.Drawing.Size(32000, 32000);
            this.textBoxDUnusualSrvRemarks.Multiline = true;
            this.textBoxDUnusualSrvRemarks.Name = "textBoxDUnusualSrvRemarks";
            this.textBoxDUnusualSrvRemarks.OnEnterValue = null;
            this.textBoxDUnusualSrvRemarks.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxDUnusualSrvRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDUnusualSrvRemarks.Size = new System.Drawing.Size(300, 61);
            this.textBoxDUnusualSrvRemarks.TabIndex = 116;
            // 
            // lblDSeriesFirstDate
            // 
            this.lblDSeriesFirstDate.AutoSize = true;
            this.lblDSeriesFirstDate.Location = new System.Drawing.Point(9, 15);
            this.lblDSeriesFirstDate.Name = "lblDSeriesFirstDate";
            this.lblDSeriesFirstDate.Size = new System.Drawing.Size(87, 13);
            this.lblDSeriesFirstDate.TabIndex = 117;
            this.lblDSeriesFirstDate.Text = "Series Start Date";
            this.lblDSeriesFirstDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findDSeriesFirstDate
            // 
            this.findDSeriesFirstDate.BackColor = System.Drawing.Color.White;
            this.findDSeriesFirstDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findDSeriesFirstDate.ColumnName = "SuperbillDentalSuperbill.DSeriesFirstDate";
            this.findDSeriesFirstDate.ControlContextKey = "SuperbillDentalSuperbill.DSeriesFirstDate";
            this.findDSeriesFirstDate.Label = this.lblDSeriesFirstDate;
            this.findDSeriesFirstDate.Location = new System.Drawing.Point(184, 15);
            this.findDSeriesFirstDate.Name = "findDSeriesFirstDate";
            this.findDSeriesFirstDate.SaveWhenModified = true;
            this.findDSeriesFirstDate.Size = new System.Drawing.Size(132, 22);
            this.findDSeriesFirstDate.TabIndex = 111;
            // 
            // checkBoxDOrthodonticTreatment
            // 
            this.checkBoxDOrthodonticTreatment.Actions = null;
            this.checkBoxDOrthodonticTreatment.AutoSize = true;
            this.checkBoxDOrthodonticTreatment.ColumnName = "SuperbillDentalSuperbill.DOrthodonticTreatment";
            this.checkBoxDOrthodonticTreatment.ControlContextKey = "SuperbillDentalSuperbill.DOrthodonticTreatment";
            this.checkBoxDOrthodonticTreatment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxDOrthodonticTreatment.Location = new System.Drawing.Point(184, 43);
            this.checkBoxDOrthodonticTreatment.Name = "checkBoxDOrthodonticTreatment";
            this.checkBoxDOrthodonticTreatment.Size = new System.Drawing.Size(132, 17);
            this.checkBoxDOrthodonticTreatment.TabIndex = 112;
            this.checkBoxDOrthodonticTreatment.Text = " Orthodontic Treatment";
            this.checkBoxDOrthodonticTreatment.UseVisualStyleBackColor = true;
            // 
            // checkBoxDRadiographsEnclosed
            // 
            this.checkBoxDRadiographsEnclosed.Actions = null;
            this.checkBoxDRadiographsEnclosed.AutoSize = true;
            this.checkBoxDRadiographsEnclosed.ColumnName = "SuperbillDentalSuperbill.DRadiographsEnclosed";
            this.checkBoxDRadiographsEnclosed.ControlContextKey = "SuperbillDentalSuperbill.DRadiographsEnclosed";
            this.checkBoxDRadiographsEnclosed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxDRadiographsEnclosed.Location = new System.Drawing.Point(184, 67);
            this.checkBoxDRadiographsEnclosed.Name = "checkBoxDRadiographsEnclosed";
            this.checkBoxDRadiographsEnclosed.Size = new System.Drawing.Size(133, 17);
            this.checkBoxDRadiographsEnclosed.TabIndex = 113;
            this.checkBoxDRadiographsEnclosed.Text = " Radiographs Enclosed";
            this.checkBoxDRadiographsEnclosed.UseVisualStyleBackColor = true;
            // 
            // checkBoxDInitProsthesisPlacement
            // 
            this.checkBoxDInitProsthesisPlacement.Actions = null;
            this.checkBoxDInitProsthesisPlacement.AutoSize = true;
            this.checkBoxDInitProsthesisPlacement.ColumnName = "SuperbillDentalSuperbill.DInitProsthesisPlacement";
            this.checkBoxDInitProsthesisPlacement.ControlContextKey = "SuperbillDentalSuperbill.DInitProsthesisPlacement";
            this.checkBoxDInitProsthesisPlacement.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxDInitProsthesisPlacement.Location = new System.Drawing.Point(184, 91);
            this.checkBoxDInitProsthesisPlacement.Name = "checkBoxDInitProsthesisPlacement";
            this.checkBoxDInitProsthesisPlacement.Size = new System.Drawing.Size(154, 17);
            this.checkBoxDInitProsthesisPlacement.TabIndex = 114;
            this.checkBoxDInitProsthesisPlacement.Text = " Initial Prosthesis Placement";
            this.checkBoxDInitProsthesisPlacement.UseVisualStyleBackColor = true;
            // 
            // lblDProsthesisReplaceRsn
            // 
            this.lblDProsthesisReplaceRsn.AutoSize = true;
            this.lblDProsthesisReplaceRsn.Location = new System.Drawing.Point(9, 123);
            this.lblDProsthesisReplaceRsn.Name = "lblDProsthesisReplaceRsn";
            this.lblDProsthesisReplaceRsn.Size = new System.Drawing.Size(161, 13);
            this.lblDProsthesisReplaceRsn.TabIndex = 123;
            this.lblDProsthesisReplaceRsn.Text = "Prosthesis Replacement Reason";
            this.lblDProsthesisReplaceRsn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxDProsthesisReplaceRsn
            // 
            this.textBoxDProsthesisReplaceRsn.ColumnName = "SuperbillDentalSuperbill.DProsthesisReplaceRsn";
            this.textBoxDProsthesisReplaceRsn.ControlContextKey = "SuperbillDentalSuperbill.DProsthesisReplaceRsn";
            this.textBoxDProsthesisReplaceRsn.Location = new System.Drawing.Point(184, 115);
            this.textBoxDProsthesisReplaceRsn.Mask = null;
            this.textBoxDProsthesisReplaceRsn.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxDProsthesisReplaceRsn.MaxLength = 30;
            this.textBoxDProsthesisReplaceRsn.Name = "textBoxDProsthesisReplaceRsn";
            this.textBoxDProsthesisReplaceRsn.OnEnterValue = null;
            this.textBoxDProsthesisReplaceRsn.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxDProsthesisReplaceRsn.Size = new System.Drawing.Size(300, 22);
            this.textBoxDProsthesisReplaceRsn.TabIndex = 115;
            // 
            // ControlSuperbillDental
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.grpDental);
            this.Name = "ControlSuperbillDental";
            this.Size = new System.Drawing.Size(736, 225);
            this.grpDental.ResumeLayout(false);
            this.grpDental.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDUnusualSrvRemarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDProsthesisReplaceRsn)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Function
        private bool validateData()
        {
            return true;
        }
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // A failed check returns false before the base save is reached.
            if (!this.validateData()) return false;

            return base.SaveData(bBypassRequiredCheck);
        }
        #endregion
    }
}
