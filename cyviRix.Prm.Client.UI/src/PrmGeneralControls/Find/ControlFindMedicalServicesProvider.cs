/*
 * Find panel for medical services providers, built on the corporation finder. It adds a type
 * lookup plus phone and fax boxes. AppendFindQualifier lets the base add its conditions first. It
 * then adds a substring match on the scrubbed office-phone and fax columns for each box that has
 * digits left after cleanup.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public class ControlFindMedicalServicesProvider : ControlFindCorporation
    {
        private System.ComponentModel.IContainer components;
        private PrmLabel prmLabelMedicalServicesType;
        private FindTextControl findTextControlMedicalServicesType;
        private PrmLabel _labelPhone;
        private PrmTextBox prmTextBoxPhoneNumber;
        private PrmLabel prmLabelPhoneType1;
        private PrmTextBox prmTextBoxFaxNumber;

        public ControlFindMedicalServicesProvider(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }
        /// <summary>
        /// Calling the base first keeps the corporation name and address conditions alongside the
        /// phone and fax ones.
        /// </summary>
        protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
        {

            base.AppendFindQualifier(qualifier, udfParameters);

            // Only parentheses and dashes are removed, and Trim affects the ends alone. For
            // example, "(555) 123-4567" becomes "555 1234567", and the condition is Like "%555
            // 1234567%", with the inner space kept.
            string phoneNumber = this.prmTextBoxPhoneNumber.Text.Replace("(", "").Replace(")", "").Replace("-", "").Trim();
            if (!string.IsNullOrEmpty(phoneNumber))
            {
                qualifier.AppendCondition("PhoneNumberOfficeScrubbed", DynamicQualifier.ComparisonType.Like, "%" + phoneNumber + "%");
            }

            // Same cleanup as the phone number, matched against the fax column; a box holding only
            // "()-" and spaces adds no condition.
            string fax = this.prmTextBoxFaxNumber.Text.Replace("(", "").Replace(")", "").Replace("-", "").Trim();
            if (!string.IsNullOrEmpty(fax))
            {
                qualifier.AppendCondition("PhoneNumberFaxScrubbed", DynamicQualifier.ComparisonType.Like, "%" + fax + "%");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.findTextControlMedicalServicesType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelMedicalServicesType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelPhone = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxPhoneNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelPhoneType1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxFaxNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlMedicalServicesType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPhoneNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFaxNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // _checkIncludeInactive
            // 
            this._checkIncludeInactive.Location = new System.Drawing.Point(3, 151);
            // 
            // findTextControlMedicalServicesType
            // 
            this.findTextControlMedicalServicesType.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlMedicalServicesType.ColumnName = "MedicalServicesTypeUid";
            this.findTextControlMedicalServicesType.ControlContextKey = "MedicalServicesTypeUid";
            this.findTextControlMedicalServicesType.FindTableName = "ListMedicalServicesType";
            this.findTextControlMedicalServicesType.Label = this.prmLabelMedicalServicesType;
            this.findTextControlMedicalServicesType.Location = new System.Drawing.Point(210, 3);
            this.findTextControlMedicalServicesType.Name = "findTextControlMedicalServicesType";
            this.findTextControlMedicalServicesType.Size = new System.Drawing.Size(224, 20);
            this.findTextControlMedicalServicesType.TabIndex = 45;
            this.findTextControlMedicalServicesType.ToolTipText = "";
            // 
            // prmLabelMedicalServicesType
            // 
            this.prmLabelMedicalServicesType.AutoSize = true;
            this.prmLabelMedicalServicesType.Location = new System.Drawing.Point(167, 3);
            this.prmLabelMedicalServicesType.Name = "prmLabelMedicalServicesType";
            this.prmLabelMedicalServicesType.Size = new System.Drawing.Size(40, 17);
            this.prmLabelMedicalServicesType.TabIndex = 46;
            this.prmLabelMedicalServicesType.Text = "Type";
            this.prmLabelMedicalServicesType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPhone
            // 
            this._labelPhone.AutoSize = true;
            this._labelPhone.Location = new System.Drawing.Point(3, 117);
            this._labelPhone.Name = "_labelPhone";
            this._labelPhone.Size = new System.Drawing.Size(49, 17);
            this._labelPhone.TabIndex = 47;
            this._labelPhone.Text = "Phone";
            this._labelPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxPhoneNumber
            // 
            this.prmTextBoxPhoneNumber.Location = new System.Drawing.Point(66, 117);
            this.prmTextBoxPhoneNumber.Name = "prmTextBoxPhoneNumber";
            this.prmTextBoxPhoneNumber.Size = new System.Drawing.Size(135, 19);
            this.prmTextBoxPhoneNumber.TabIndex = 50;
            // 
            // prmLabelPhoneType1
            // 
            this.prmLabelPhoneType1.AutoSize = true;
            this.prmLabelPhoneType1.Location = new System.Drawing.Point(207, 117);
            this.prmLabelPhoneType1.Name = "prmLabelPhoneType1";
            this.prmLabelPhoneType1.Size = new System.Drawing.Size(84, 17);
            this.prmLabelPhoneType1.TabIndex = 53;
            this.prmLabelPhoneType1.Text = "Fax Number";
            this.prmLabelPhoneType1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxFaxNumber
            // 
            this.prmTextBoxFaxNumber.Location = new System.Drawing.Point(297, 115);
            this.prmTextBoxFaxNumber.Name = "prmTextBoxFaxNumber";
            this.prmTextBoxFaxNumber.Size = new System.Drawing.Size(135, 19);
            this.prmTextBoxFaxNumber.TabIndex = 54;
            // 
            // ControlFindMedicalServicesProvider
            // 
            this.Controls.Add(this.prmTextBoxFaxNumber);
            this.Controls.Add(this.prmLabelPhoneType1);
            this.Controls.Add(this.prmTextBoxPhoneNumber);
            this.Controls.Add(this._labelPhone);
            this.Controls.Add(this.findTextControlMedicalServicesType);
            this.Controls.Add(this.prmLabelMedicalServicesType);
            this.Name = "ControlFindMedicalServicesProvider";
            this.Size = new System.Drawing.Size(687, 184);
            this.Controls.SetChildIndex(this.prmLabelMedicalServicesType, 0);
            this.Controls.SetChildIndex(this.findTextControlMedicalServicesType, 0);
            this.Controls.SetChildIndex(this._labelPhone, 0);
            this.Controls.SetChildIndex(this.prmTextBoxPhoneNumber, 0);
            this.Controls.SetChildIndex(this.prmLabelPhoneType1, 0);
            this.Controls.SetChildIndex(this._checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this._textName, 0);
            this.Controls.SetChildIndex(this._textAddress, 0);
            this.Controls.SetChildIndex(this.prmTextBox2, 0);
            this.Controls.SetChildIndex(this._textState, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this.prmTextBox4, 0);
            this.Controls.SetChildIndex(this.prmAddress, 0);
            this.Controls.SetChildIndex(this._labelState, 0);
            this.Controls.SetChildIndex(this._labelCity, 0);
            this.Controls.SetChildIndex(this._labelZip, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.prmTextBoxFaxNumber, 0);
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlMedicalServicesType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPhoneNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFaxNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
