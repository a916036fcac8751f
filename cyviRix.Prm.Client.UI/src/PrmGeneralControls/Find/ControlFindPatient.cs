/*
 * Adds patient filters to the person search: MRN, primary phone, responsible party, alias names,
 * address, provider, condition and program. Most boxes are bound through ColumnName and
 * ControlContextKey. Phone, program and responsible party get custom conditions in
 * BuildControlFetchClause, and conditions get them in AppendFindQualifier. OnSearch first requires
 * at least one usable field, then forces ReplaceFetchSpec while subquery filters are active. When
 * the user's barcode setting is on, OnLoad hooks the form's KeyPress so ParentForm_KeyPress fills
 * sbWatch; ProcessCmdKey then uses that shared buffer on Enter to look up and return a patient
 * without a search.
 */
using System;
using System.Windows.Forms;

using Neo.Core;
using Neo.Core.Qualifiers;


using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;
using Message = System.Windows.Forms.Message;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Patient search panel that adds patient, address, alias, provider, condition and program
	/// filters to the person search, and can open a patient directly from a scanned barcode.
	/// </summary>
	public class ControlFindPatient : ControlFindPerson
	{
        private PrmLabel _labelMedicalRecordNumber;
        private PrmTextBox _textMedicalRecordNumber;
        private PrmTextBox _textPrimaryPhone;
        private PrmLabel _labelPrimaryPhone;

        /// <summary>
        /// Holds the MRN, primary phone, condition and provider controls, placed to the right of
        /// panelPerson.
        /// </summary>
        protected PrmPanel _panelPatient;

        private PrmLabel _labelResponsibleParty;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findTextResponsibleParty;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel _panelAddress;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelAddress1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textAddress1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelState;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelCity;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelAddress2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textState;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textCity;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textAddress2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textZip;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelZip;
        /// <summary>
        /// Multi-select provider picker; both constructors put "IsActiveUser" = false into its
        /// ControlContext.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findProvider;
        /// <summary>
        /// Has no ColumnName; its selections become name LIKE conditions in AppendFindQualifier
        /// rather than a bound column condition.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findPatientCondition;
        private PrmTextBox prmTextBoxAKAFirst;
        private PrmLabel prmLabelAKAFirst;
        private PrmTextBox prmTextBoxAKALast;
        private PrmLabel prmLabelAKALast;
        /// <summary>
        /// ColumnName is empty; BuildControlFetchClause turns its selections into a subquery on the
        /// program link table.
        /// </summary>
        private FindTextControl _findPatientProgram;
        private PrmLabel labelPatientProgram;

        /// <summary>
        /// Owns the panels created with it in InitializeComponent; disposed in Dispose when
        /// disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Barcode buffer shared by ParentForm_KeyPress, which fills it, and ProcessCmdKey, which
        /// reads and clears it. It stays null until the first watched keystroke, and ProcessCmdKey
        /// treats null like an empty buffer.
        /// </summary>
        private System.Text.StringBuilder sbWatch;

        /// <summary>
        /// Builds the same controls as the public constructor but runs the base constructor with no
        /// FindDBAccess argument.
        /// </summary>
        protected ControlFindPatient()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            // Must follow InitializeComponent, which creates findProvider.
            findProvider.ControlContext.Add("IsActiveUser", false, true, false);
		}

        /// <summary>
        /// Passes findDBAccess to ControlFindPerson; the Enter barcode lookup and OnSearch both use
        /// it through FindDBAccess.
        /// </summary>
        public ControlFindPatient(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Same context entry as in the other constructor; keep the two in step.
            findProvider.ControlContext.Add("IsActiveUser", false, true, false);
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the component container is disposed here; base.Dispose runs in both cases.
			if( disposing )
			{
				if(components != null) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}



		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this._panelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.findProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findPatientCondition = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._textPrimaryPhone = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelPrimaryPhone = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelMedicalRecordNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textMedicalRecordNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._findTextResponsibleParty = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelResponsibleParty = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._panelAddress = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this._textZip = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelZip = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textState = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelState = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textCity = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelCity = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textAddress2 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelAddress2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textAddress1 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelAddress1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelAKALast = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxAKALast = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelAKAFirst = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxAKAFirst = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelPatientProgram = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findPatientProgram = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.textFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            this.panelPerson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textResponsiblePartyID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textSSN)).BeginInit();
            this._panelPatient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPatientCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPrimaryPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textMedicalRecordNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextResponsibleParty)).BeginInit();
            this._panelAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxAKALast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxAKAFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatientProgram)).BeginInit();
            this.SuspendLayout();
            // 
            // textFirstName
            // 
            this.textFirstName.Size = new System.Drawing.Size(210, 22);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(0, 166);
            // 
            // panelPerson
            // 
            this.panelPerson.Controls.Add(this._labelResponsibleParty);
            this.panelPerson.Controls.Add(this.prmTextBoxAKAFirst);
            this.panelPerson.Controls.Add(this.prmLabelAKAFirst);
            this.panelPerson.Controls.Add(this.prmTextBoxAKALast);
            this.panelPerson.Controls.Add(this.prmLabelAKALast);
            this.panelPerson.Controls.Add(this._findTextResponsibleParty);
            this.panelPerson.Size = new System.Drawing.Size(304, 188);
            this.panelPerson.TabIndex = 0;
            this.panelPerson.Controls.SetChildIndex(this.textResponsiblePartyID, 0);
            this.panelPerson.Controls.SetChildIndex(this._findTextResponsibleParty, 0);
            this.panelPerson.Controls.SetChildIndex(this.textExternalId, 0);
            this.panelPerson.Controls.SetChildIndex(this.labelResponsiblePartyID, 0);
            this.panelPerson.Controls.SetChildIndex(this.labelFirstName, 0);
            this.panelPerson.Controls.SetChildIndex(this.labelPatientID, 0);
            this.panelPerson.Controls.SetChildIndex(this.labelLastName, 0);
            this.panelPerson.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.panelPerson.Controls.SetChildIndex(this.textFirstName, 0);
            this.panelPerson.Controls.SetChildIndex(this.textLastName, 0);
            this.panelPerson.Controls.SetChildIndex(this.prmLabelAKALast, 0);
            this.panelPerson.Controls.SetChildIndex(this.prmTextBoxAKALast, 0);
            this.panelPerson.Controls.SetChildIndex(this.prmLabelAKAFirst, 0);
            this.panelPerson.Controls.SetChildIndex(this.prmTextBoxAKAFirst, 0);
            this.panelPerson.Controls.SetChildIndex(this._labelResponsibleParty, 0);
            // 
            // textResponsiblePartyID
            // 
            this.textResponsiblePartyID.Size = new System.Drawing.Size(147, 20);
            this.textResponsiblePartyID.Visible = false;
            // 
            // labelResponsiblePartyID
            // 
            this.labelResponsiblePartyID.Visible = false;
            // 
            // _textSSN
            // 
            this._textSSN.Location = new System.Drawing.Point(412, 34);
            this._textSSN.Size = new System.Drawing.Size(129, 27);
            this._textSSN.Leave += new System.EventHandler(this._textSSN_Leave);
            // 
            // _labelSSN
            // 
            this._labelSSN.Location = new System.Drawing.Point(307, 34);
            this._labelSSN.Text = "&SSN";
            // 
            // _labelDOB
            // 
            this._labelDOB.Location = new System.Drawing.Point(306, 89);
            this._labelDOB.Text = "&Date of Birth";
            // 
            // _textDOB
            // 
            this._textDOB.Location = new System.Drawing.Point(412, 88);
            this._textDOB.Size = new System.Drawing.Size(130, 24);
            // 
            // _panelPatient
            // 
            this._panelPatient.AllowModifiedEvent = false;
            this._panelPatient.AutoUseParentDataObject = false;
            this._panelPatient.Controls.Add(this.findProvider);
            this._panelPatient.Controls.Add(this.findPatientCondition);
            this._panelPatient.Controls.Add(this._textPrimaryPhone);
            this._panelPatient.Controls.Add(this._labelPrimaryPhone);
            this._panelPatient.Controls.Add(this._labelMedicalRecordNumber);
            this._panelPatient.Controls.Add(this._textMedicalRecordNumber);
            this._panelPatient.Location = new System.Drawing.Point(305, 0);
            this._panelPatient.Name = "_panelPatient";
            this._panelPatient.Size = new System.Drawing.Size(245, 184);
            this._panelPatient.TabIndex = 1;
            // 
            // findProvider
            // 
            this.findProvider.BackColor = System.Drawing.SystemColors.Control;
            this.findProvider.ColumnName = "ProviderUid";
            this.findProvider.ControlContextKey = "ProviderUid";
            this.findProvider.FindTableName = "ViewProvider";
            this.findProvider.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findProvider.LabelText = "Provider";
            this.findProvider.LeftSideOffset = 66;
            this.findProvider.Location = new System.Drawing.Point(3, 143);
            this.findProvider.Margin = new System.Windows.Forms.Padding(20, 20, 20, 20);
            this.findProvider.MultiSelect = true;
            this.findProvider.Name = "findProvider";
            this.findProvider.Size = new System.Drawing.Size(233, 24);
            this.findProvider.TabIndex = 16;
            this.findProvider.ToolTipText = "";
            // 
            // findPatientCondition
            // 
            this.findPatientCondition.BackColor = System.Drawing.SystemColors.Control;
            this.findPatientCondition.FindTableName = "ListPatientCondition";
            this.findPatientCondition.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findPatientCondition.LabelText = "Condition";
            this.findPatientCondition.LeftSideOffset = 66;
            this.findPatientCondition.Location = new System.Drawing.Point(3, 116);
            this.findPatientCondition.Margin = new System.Windows.Forms.Padding(20, 20, 20, 20);
            this.findPatientCondition.MultiSelect = true;
            this.findPatientCondition.Name = "findPatientCondition";
            this.findPatientCondition.Size = new System.Drawing.Size(234, 24);
            this.findPatientCondition.TabIndex = 15;
            this.findPatientCondition.ToolTipText = "";
            // 
            // _textPrimaryPhone
            // 
            this._textPrimaryPhone.ColumnName = "PhoneNumberScrubbed";
            this._textPrimaryPhone.ControlContextKey = "PhoneNumberScrubbed";
            this._textPrimaryPhone.Label = this._labelPrimaryPhone;
            this._textPrimaryPhone.Location = new System.Drawing.Point(107, 61);
            this._textPrimaryPhone.Mask = null;
            this._textPrimaryPhone.Name = "_textPrimaryPhone";
            this._textPrimaryPhone.OnEnterValue = null;
            this._textPrimaryPhone.Size = new System.Drawing.Size(129, 22);
            this._textPrimaryPhone.TabIndex = 12;
            this._textPrimaryPhone.ToolTipText = "Enter the primary phone number of the person to find";
            this._textPrimaryPhone.Leave += new System.EventHandler(this._textPrimaryPhone_Leave);
            // 
            // _labelPrimaryPhone
            // 
            this._labelPrimaryPhone.AutoSize = true;
            this._labelPrimaryPhone.Location = new System.Drawing.Point(0, 62);
            this._labelPrimaryPhone.Name = "_labelPrimaryPhone";
            this._labelPrimaryPhone.Size = new System.Drawing.Size(101, 17);
            this._labelPrimaryPhone.TabIndex = 11;
            this._labelPrimaryPhone.Text = "&Primary Phone";
            this._labelPrimaryPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMedicalRecordNumber
            // 
            this._labelMedicalRecordNumber.AutoSize = true;
            this._labelMedicalRecordNumber.Location = new System.Drawing.Point(0, 8);
            this._labelMedicalRecordNumber.Name = "_labelMedicalRecordNumber";
            this._labelMedicalRecordNumber.Size = new System.Drawing.Size(39, 17);
            this._labelMedicalRecordNumber.TabIndex = 7;
            this._labelMedicalRecordNumber.Text = "M&RN";
            this._labelMedicalRecordNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._labelMedicalRecordNumber.ToolTipText = "Medical Record Number";
            // 
            // _textMedicalRecordNumber
            // 
            this._textMedicalRecordNumber.ColumnName = "MedicalRecordNumber";
            this._textMedicalRecordNumber.ControlContextKey = "MedicalRecordNumber";
            this._textMedicalRecordNumber.Label = this._labelMedicalRecordNumber;
            this._textMedicalRecordNumber.Location = new System.Drawing.Point(107, 7);
            this._textMedicalRecordNumber.Mask = null;
            this._textMedicalRecordNumber.Name = "_textMedicalRecordNumber";
            this._textMedicalRecordNumber.OnEnterValue = null;
            this._textMedicalRecordNumber.Size = new System.Drawing.Size(129, 22);
            this._textMedicalRecordNumber.TabIndex = 8;
            this._textMedicalRecordNumber.ToolTipText = "Enter the medical record number of the person to find";
            // 
            // _findTextResponsibleParty
            // 
            this._findTextResponsibleParty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findTextResponsibleParty.BackColor = System.Drawing.SystemColors.Control;
            this._findTextResponsibleParty.ControlContextKey = "AccountResponsiblePartyUid";
            this._findTextResponsibleParty.FindTableName = "ViewResponsibleParty";
            this._findTextResponsibleParty.Label = this._labelResponsibleParty;
            this._findTextResponsibleParty.Location = new System.Drawing.Point(145, 87);
            this._findTextResponsibleParty.Margin = new System.Windows.Forms.Padding(20, 20, 20, 20);
            this._findTextResponsibleParty.Name = "_findTextResponsibleParty";
            this._findTextResponsibleParty.SaveWhenModified = true;
            this._findTextResponsibleParty.Size = new System.Drawing.Size(150, 24);
            this._findTextResponsibleParty.TabIndex = 16;
            this._findTextResponsibleParty.ToolTipText = "Enter the responsible party of the person to find";
            // 
            // _labelResponsibleParty
            // 
            this._labelResponsibleParty.AutoSize = true;
            this._labelResponsibleParty.Location = new System.Drawing.Point(0, 88);
            this._labelResponsibleParty.Name = "_labelResponsibleParty";
            this._labelResponsibleParty.Size = new System.Drawing.Size(123, 17);
            this._labelResponsibleParty.TabIndex = 15;
            this._labelResponsibleParty.Text = "R&esponsible Party";
            this._labelResponsibleParty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _panelAddress
            // 
            this._panelAddress.Controls.Add(this._textZip);
            this._panelAddress.Controls.Add(this._labelZip);
            this._panelAddress.Controls.Add(this._textState);
            this._panelAddress.Controls.Add(this._textCity);
            this._panelAddress.Controls.Add(this._textAddress2);
            this._panelAddress.Controls.Add(this._labelState);
            this._panelAddress.Controls.Add(this._labelCity);
            this._panelAddress.Controls.Add(this._labelAddress2);
            this._panelAddress.Controls.Add(this._textAddress1);
            this._panelAddress.Controls.Add(this._labelAddress1);
            this._panelAddress.Location = new System.Drawing.Point(554, 0);
            this._panelAddress.Name = "_panelAddress";
            this._panelAddress.Size = new System.Drawing.Size(246, 150);
            this._panelAddress.TabIndex = 2;
            // 
            // _textZip
            // 
            this._textZip.ColumnName = "Zip";
            this._textZip.ControlContextKey = "Zip";
            this._textZip.Label = this._labelZip;
            this._textZip.Location = new System.Drawing.Point(96, 116);
            this._textZip.Name = "_textZip";
            this._textZip.Size = new System.Drawing.Size(80, 22);
            this._textZip.TabIndex = 9;
            this._textZip.ToolTipText = "Enter the ZIP code of the person to find";
            // 
            // _labelZip
            // 
            this._labelZip.AutoSize = true;
            this._labelZip.Location = new System.Drawing.Point(0, 117);
            this._labelZip.Name = "_labelZip";
            this._labelZip.Size = new System.Drawing.Size(66, 17);
            this._labelZip.TabIndex = 8;
            this._labelZip.Text = "&ZIP Code";
            this._labelZip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textState
            // 
            this._textState.ColumnName = "State";
            this._textState.ControlContextKey = "State";
            this._textState.Label = this._labelState;
            this._textState.Location = new System.Drawing.Point(96, 88);
            this._textState.Name = "_textState";
            this._textState.Size = new System.Drawing.Size(80, 22);
            this._textState.TabIndex = 7;
            this._textState.ToolTipText = "Enter the state of the person to find";
            // 
            // _labelState
            // 
            this._labelState.AutoSize = true;
            this._labelState.Location = new System.Drawing.Point(0, 88);
            this._labelState.Name = "_labelState";
            this._labelState.Size = new System.Drawing.Size(41, 17);
            this._labelState.TabIndex = 6;
            this._labelState.Text = "S&tate";
            this._labelState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textCity
            // 
            this._textCity.ColumnName = "City";
            this._textCity.ControlContextKey = "City";
            this._textCity.Label = this._labelCity;
            this._textCity.Location = new System.Drawing.Point(96, 61);
            this._textCity.Name = "_textCity";
            this._textCity.Size = new System.Drawing.Size(146, 22);
            this._textCity.TabIndex = 5;
            this._textCity.ToolTipText = "Enter the city of the person to find";
            // 
            // _labelCity
            // 
            this._labelCity.AutoSize = true;
            this._labelCity.Location = new System.Drawing.Point(0, 63);
            this._labelCity.Name = "_labelCity";
            this._labelCity.Size = new System.Drawing.Size(31, 17);
            this._labelCity.TabIndex = 4;
            this._labelCity.Text = "C&ity";
            this._labelCity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textAddress2
            // 
            this._textAddress2.ColumnName = "Address2";
            this._textAddress2.ControlContextKey = "Address2";
            this._textAddress2.Label = this._labelAddress2;
            this._textAddress2.Location = new System.Drawing.Point(96, 34);
            this._textAddress2.Name = "_textAddress2";
            this._textAddress2.Size = new System.Drawing.Size(146, 22);
            this._textAddress2.TabIndex = 3;
            this._textAddress2.ToolTipText = "Enter the address line 2 of the person to find";
            // 
            // _labelAddress2
            // 
            this._labelAddress2.AutoSize = true;
            this._labelAddress2.Location = new System.Drawing.Point(0, 37);
            this._labelAddress2.Name = "_labelAddress2";
            this._labelAddress2.Size = new System.Drawing.Size(92, 17);
            this._labelAddress2.TabIndex = 2;
            this._labelAddress2.Text = "Address Ln &2";
            this._labelAddress2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._labelAddress2.ToolTipText = "Address Line 2";
            // 
            // _textAddress1
            // 
            this._textAddress1.ColumnName = "Address1";
            this._textAddress1.ControlContextKey = "Address1";
            this._textAddress1.Label = this._labelAddress1;
            this._textAddress1.Location = new System.Drawing.Point(96, 7);
            this._textAddress1.Name = "_textAddress1";
            this._textAddress1.Size = new System.Drawing.Size(146, 22);
            this._textAddress1.TabIndex = 1;
            this._textAddress1.ToolTipText = "Enter the address 1 line of the person to find";
            // 
            // _labelAddress1
            // 
            this._labelAddress1.AutoSize = true;
            this._labelAddress1.Location = new System.Drawing.Point(0, 8);
            this._labelAddress1.Name = "_labelAddress1";
            this._labelAddress1.Size = new System.Drawing.Size(92, 17);
            this._labelAddress1.TabIndex = 0;
            this._labelAddress1.Text = "Address Ln &1";
            this._labelAddress1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._labelAddress1.ToolTipText = "Address Line 1";
            // 
            // prmLabelAKALast
            // 
            this.prmLabelAKALast.AutoSize = true;
            this.prmLabelAKALast.Location = new System.Drawing.Point(0, 114);
            this.prmLabelAKALast.Name = "prmLabelAKALast";
            this.prmLabelAKALast.Size = new System.Drawing.Size(66, 17);
            this.prmLabelAKALast.TabIndex = 17;
            this.prmLabelAKALast.Text = "AKA Last";
            this.prmLabelAKALast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxAKALast
            // 
            this.prmTextBoxAKALast.ColumnName = "AkaLastName";
            this.prmTextBoxAKALast.ControlContextKey = "AkaLastName";
            this.prmTextBoxAKALast.Label = this.prmLabelAKALast;
            this.prmTextBoxAKALast.Location = new System.Drawing.Point(86, 114);
            this.prmTextBoxAKALast.Name = "prmTextBoxAKALast";
            this.prmTextBoxAKALast.Size = new System.Drawing.Size(209, 22);
            this.prmTextBoxAKALast.TabIndex = 18;
            // 
            // prmLabelAKAFirst
            // 
            this.prmLabelAKAFirst.AutoSize = true;
            this.prmLabelAKAFirst.Location = new System.Drawing.Point(0, 142);
            this.prmLabelAKAFirst.Name = "prmLabelAKAFirst";
            this.prmLabelAKAFirst.Size = new System.Drawing.Size(66, 17);
            this.prmLabelAKAFirst.TabIndex = 19;
            this.prmLabelAKAFirst.Text = "AKA First";
            this.prmLabelAKAFirst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxAKAFirst
            // 
            this.prmTextBoxAKAFirst.ColumnName = "AkaFirstName";
            this.prmTextBoxAKAFirst.ControlContextKey = "AkaFirstName";
            this.prmTextBoxAKAFirst.Label = this.prmLabelAKAFirst;
            this.prmTextBoxAKAFirst.Location = new System.Drawing.Point(86, 141);
            this.prmTextBoxAKAFirst.Name = "prmTextBoxAKAFirst";
            this.prmTextBoxAKAFirst.Size = new System.Drawing.Size(209, 22);
            this.prmTextBoxAKAFirst.TabIndex = 20;
            // 
            // labelPatientProgram
            // 
            this.labelPatientProgram.AutoSize = true;
            this.labelPatientProgram.Location = new System.Drawing.Point(556, 163);
            this.labelPatientProgram.Name = "labelPatientProgram";
            this.labelPatientProgram.Size = new System.Drawing.Size(62, 17);
            this.labelPatientProgram.TabIndex = 475;
            this.labelPatientProgram.Text = "Program";
            this.labelPatientProgram.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findPatientProgram
            // 
            this._findPatientProgram.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findPatientProgram.BackColor = System.Drawing.SystemColors.Control;
            this._findPatientProgram.ColumnName = "";
            this._findPatientProgram.ControlContextKey = "PatientProgramUid";
            this._findPatientProgram.FindTableName = "ListPatientProgram";
            this._findPatientProgram.Location = new System.Drawing.Point(625, 162);
            this._findPatientProgram.Margin = new System.Windows.Forms.Padding(20, 20, 20, 20);
            this._findPatientProgram.MultiSelect = true;
            this._findPatientProgram.Name = "_findPatientProgram";
            this._findPatientProgram.Size = new System.Drawing.Size(175, 24);
            this._findPatientProgram.TabIndex = 476;
            this._findPatientProgram.ToolTipText = "";
            // 
            // ControlFindPatient
            // 
            this.Controls.Add(this._findPatientProgram);
            this.Controls.Add(this.labelPatientProgram);
            this.Controls.Add(this._panelAddress);
            this.Controls.Add(this._panelPatient);
            this.Name = "ControlFindPatient";
            this.Size = new System.Drawing.Size(805, 189);
            this.Controls.SetChildIndex(this.panelPerson, 0);
            this.Controls.SetChildIndex(this._panelPatient, 0);
            this.Controls.SetChildIndex(this._textDOB, 0);
            this.Controls.SetChildIndex(this._labelDOB, 0);
            this.Controls.SetChildIndex(this._labelSSN, 0);
            this.Controls.SetChildIndex(this._textSSN, 0);
            this.Controls.SetChildIndex(this._panelAddress, 0);
            this.Controls.SetChildIndex(this.labelPatientProgram, 0);
            this.Controls.SetChildIndex(this._findPatientProgram, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            this.panelPerson.ResumeLayout(false);
            this.panelPerson.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textResponsiblePartyID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textSSN)).EndInit();
            this._panelPatient.ResumeLayout(false);
            this._panelPatient.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPatientCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPrimaryPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textMedicalRecordNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextResponsibleParty)).EndInit();
            this._panelAddress.ResumeLayout(false);
            this._panelAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxAKALast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxAKAFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatientProgram)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion

        /// <summary>
        /// Handles three controls itself and hands every other control to the base class. When
        /// phone text or its column name is empty, no condition is added.
        /// </summary>
        protected override void BuildControlFetchClause(Control control,
                                                    Neo.Core.Qualifiers.DynamicQualifier qualifier)
        {
            if (control.Equals(_textPrimaryPhone))
            {
                if ((!Uty.IsStringEmpty(_textPrimaryPhone.Text)) &&
                    (!Uty.IsStringEmpty(_textPrimaryPhone.ColumnName)))
                {
                    // Uses a LIKE match on the phone column; the Leave handler has already reduced
                    // the text to digits.
                    qualifier.AppendConditionLike(_textPrimaryPhone.ColumnName, _textPrimaryPhone.Text, true, true);

                }
            }
            else if (control == _findPatientProgram)
            {
                // With no program selected, no program condition is added at all.
                if (_findPatientProgram.SelectedItems.Count > 0)
                {
                    // Restricts matches to program links in effect today: effective date missing
                    // or on or before today, and expiration date missing or on or after today.
                    qualifier.BeginInSubQuery("RelPatientProgramPatient");
                    // Any of the selected programs qualifies, since all selected Guids go into one
                    // IN list.
                    qualifier.AppendInCondition("PatientProgramUid", _findPatientProgram.SelectedGuids);
                    qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                    qualifier.AppendCondition("EffectiveDate", DynamicQualifier.ComparisonType.Equal, null);
                    qualifier.AppendCondition("EffectiveDate", DynamicQualifier.ComparisonType.LessThanOrEqual, DateTime.Today);
                    qualifier.EndGroupCondition();
                    qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                    qualifier.AppendCondition("ExpirationDate", DynamicQualifier.ComparisonType.Equal, null);
                    qualifier.AppendCondition("ExpirationDate", DynamicQualifier.ComparisonType.GreaterThanOrEqual, DateTime.Today);
                    qualifier.EndGroupCondition();
                    qualifier.EndInSubQuery();
                }
            }
            else if (control == _findTextResponsibleParty)
            {
                // Checked by SelectedItems count, but the condition below is built from
                // SelectedEntityObject alone.
                if (_findTextResponsibleParty.SelectedItems.Count > 0)
                {
                    // Only the selected entity object is used, and only if it is a
                    // ViewResponsibleParty; otherwise no condition is added.
                    ViewResponsibleParty viewResponsibleParty = _findTextResponsibleParty.SelectedEntityObject as ViewResponsibleParty;
                    if (viewResponsibleParty != null)
                    {
                        // A one-element list, because AppendInCondition takes a collection; with
                        // one Guid the IN acts as an equality test.
                        System.Collections.Generic.List<Guid> respList = new System.Collections.Generic.List<Guid>() {viewResponsibleParty.ResponsiblePartyUid};
                        qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                        qualifier.BeginInSubQuery("ViewPatientResponsiblePartyPatient");
                        qualifier.AppendInCondition("ResponsiblePartyUid", respList);
                        qualifier.EndInSubQuery();
                        qualifier.EndGroupCondition();
                    }
                }
            }
            else
            {
                base.BuildControlFetchClause(control, qualifier);
            }

        }

        /// <summary>
        /// The setting is read once, when the control loads, so a change to it only applies the
        /// next time the control loads.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The form's KeyPreview is needed so the form sees each key before the focused control
            // does; scanning is only watched when the user's PatientBarcode setting is on.
            if (PrmApplication.ApplicationContext.CurrentUser.GetOtherSettings<bool>("PatientBarcode", false) )
            {
                // ParentForm is used without a null check, so with the setting on, this control
                // must already sit on a form at load time.
                Form parentForm = ParentForm;
                parentForm.KeyPreview = true;
                parentForm.KeyPress += ParentForm_KeyPress;
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// Whether a keystroke extends the barcode buffer or empties it.
        /// </summary>
        enum BarcodeAction
        {
            /// <summary>
            /// Append the lower-cased key to the buffer.
            /// </summary>
            Add = 0,
            /// <summary>
            /// Empty the buffer; the key itself is not stored.
            /// </summary>
            Clear = 1
        }

        /// <summary>
        /// Watches keystrokes reaching the form for a scanned barcode. The buffer only grows while
        /// its first characters follow h, t, t, p, then an optional s, then ':'; a key that breaks
        /// that pattern before five characters clears the buffer and is itself dropped, so "hh"
        /// does not restart a match. From five characters on, every key is appended. Characters are
        /// stored in lower case, so "HTTPS:AB" becomes "https:ab".
        /// </summary>
        private void ParentForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Created lazily on the first keystroke that reaches the form.
            if (sbWatch == null)
                sbWatch = new System.Text.StringBuilder();

            BarcodeAction action;
            // Trace for "https:": h at length 0, t at 1, t at 2, p at 3 and s at 4 are all added,
            // then ':' at 5 is added, giving length 6. For "httpx", x arrives at length 4, fails
            // Length > 4, and clears the buffer.
            switch (char.ToLower(e.KeyChar))
            {
                case 'h':
                    // A leading h starts a match. A later h before the fifth character breaks the
                    // prefix.
                    if (sbWatch.Length == 0)
                        action = BarcodeAction.Add;
                    else if (sbWatch.Length < 5)
                        action = BarcodeAction.Clear;
                    else
                        action = BarcodeAction.Add;
                        
                    break;
                case 't':
                    // Only the second and third characters may be t.
                    if (sbWatch.Length == 1 || sbWatch.Length == 2)
                        action = BarcodeAction.Add;
                    else if (sbWatch.Length < 5)
                        action = BarcodeAction.Clear;
                    else
                        action = BarcodeAction.Add;
                    break;
                case 'p':
                    if (sbWatch.Length == 3)
                        action = BarcodeAction.Add;
                    else if (sbWatch.Length < 5)
                        action = BarcodeAction.Clear;
                    else
                        action = BarcodeAction.Add;
                    break;
                case 's':
                    if (sbWatch.Length == 4)
                        action = BarcodeAction.Add;
                    else if (sbWatch.Length < 5)
                        action = BarcodeAction.Clear;
                    else
                        action = BarcodeAction.Add;
                    break;
                case ':':
                    // ':' is accepted right after "http" (length 4) or after "https" (length 5).
                    // At length 5 the final else would add it anyway.
                    if (sbWatch.Length == 4 || sbWatch.Length == 5)
                        action = BarcodeAction.Add;
                    else if (sbWatch.Length < 5)
                        action = BarcodeAction.Clear;
                    else
                        action = BarcodeAction.Add;
                    break;
                default:
                    // Five characters is the point where the prefix counts as complete. After
                    // that, any character becomes part of the code.
                    if (sbWatch.Length > 4)
                        action = BarcodeAction.Add;
                    else
                        action = BarcodeAction.Clear;
                    break;
            }
            if (action == BarcodeAction.Add)
            {
                sbWatch.Append(char.ToLower(e.KeyChar));
            }
            else if (action == BarcodeAction.Clear)
            {
                sbWatch.Clear();
            }

        }

        /// <summary>
        /// Enter with a buffer shorter than a full scan prefix keeps normal behaviour and drops that partial buffer. With a buffered scan, Enter is
        /// consumed here and returns true, so it does not also run the ordinary search.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // keyData includes modifier keys, so Shift+Enter or Ctrl+Enter does not match and goes
            // straight to the base class.
            if (keyData == Keys.LineFeed || keyData == Keys.Enter )
            {
                // Under five characters, "http:" or "https" has not been completed, so Enter is
                // treated as an ordinary key.
                if ( sbWatch == null || (sbWatch != null && sbWatch.Length < 5) )
                {
                    if ( sbWatch != null )
                        sbWatch.Clear();
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                else
                {
                    // Only text boxes are cleaned; any other focused control keeps its text.
                    if (ActiveControl is TextBox || ActiveControl is PrmTextBoxInternal ||
                        ActiveControl is PrmTextBox)
                    {
                        // The scanner's keystrokes also landed in the focused text box, so the
                        // scanned text is removed from it before the lookup.
                        ActiveControl.Text = ActiveControl.Text.Replace(sbWatch.ToString(), "");
                    }

                    // The whole lower-cased buffer is matched against SubstitutionText for the
                    // patient barcode map source; only the first match is used.
                    FetchSpecification<MapItem> fs = new FetchSpecification<MapItem>();
                    fs.Qualifier = Qualifier.Format("MapSourceUid={0} AND SubstitutionText={1}",
                        SystemGuid.MapSource_PatientBarcode, sbWatch.ToString());
                    // Only one map item is fetched, so duplicate SubstitutionText entries resolve
                    // to whichever row comes back first.
                    fs.FetchLimit = 1;
                    // A null result means no map entry matched, which is handled below.
                    MapItem item = FindDBAccess.ObjectContext.GetObject<MapItem>(fs);
                    // A missing map item and one without a target row are reported the same way.
                    if (item == null || item.FindTableFromItemUid == Guid.Empty)
                    {
                        MessageBox.Show(this, "A patient could not be found that matches the code", "Warning");
                    }
                    else
                    {
                        // The row is loaded from the table named by the find attributes' business
                        // object, using the Guid stored on the map item.
                        IEntityObject obj = FindDBAccess.ObjectContext.GetObjectFromTable(FindDBAccess.XmlFindAttributes.BusinessObjectName,
                            item.FindTableFromItemUid, null, ObjectContext.LoadRules.Preferred);

                        // Selects the patient and closes the dialog with OK, as a normal pick
                        // would.
                        FindDBAccess.AddSelectedItem(obj);
                        // DialogResult is set before Close so the caller sees OK, as with a normal
                        // pick.
                        this.ParentForm.DialogResult = DialogResult.OK;
                        this.ParentForm.Close();
                    }
                    // Cleared on both success and failure, so the next scan starts from an empty
                    // buffer.
                    sbWatch.Clear();
                    // Returning true marks Enter as handled, so the base class does not process
                    // it.
                    return true;
                }
            }
            // Keys other than Enter and LineFeed get the base class behaviour.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Condition filters are added to the qualifier before the base class appends its own
        /// conditions.
        /// </summary>
        protected override void AppendFindQualifier(Neo.Core.Qualifiers.DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
        {
            // Selected conditions are OR-ed together and matched by name with LIKE, not by their
            // Guids.
            if (findPatientCondition.SelectedGuids.Length != 0)
            {
                // The OR group keeps several selected conditions from narrowing each other. For
                // example, choosing two conditions matches patients having either one.
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                foreach (SelectedItem item in findPatientCondition.SelectedItems)
                {
                    // Each item's Name is used as the LIKE value; its Guid is not used.
                    qualifier.AppendConditionLike("PatientCondition", item.Name, true, true);
                }
                qualifier.EndGroupCondition();
            }

            // The base class still appends its own qualifier after the condition group.
            base.AppendFindQualifier(qualifier, udfParameters);
        }
        public override bool OnNew()
        {
            // The Demographics access check comes first, so nothing is copied into the form's
            // context when access is denied.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(this, "Demographics"))
            {
                // Returning false means no new record is started and no context is added.
                return false;
            }

            // Autocaps
            if (PrmApplication.ApplicationContext.CurrentUser.AutoCapitalization)
            {
                // The search boxes themselves are overwritten, so the user also sees the
                // capitalized names. The last name uses its own rule.
                textLastName.Text = Uty.AutoCapsLastname(textLastName.Text);
                textFirstName.Text = Uty.AutoCaps(textFirstName.Text);
            }

            // Add data to new form
            this.ParentForm.ControlContext.Add("LastName", textLastName.Text, true, true);
            // Each value is copied as typed, including empty strings for blank boxes.
            this.ParentForm.ControlContext.Add("FirstName", textFirstName.Text, true, true);
            this.ParentForm.ControlContext.Add("AkaLastName", prmTextBoxAKALast.Text, true, true);
            this.ParentForm.ControlContext.Add("AkaFirstName", prmTextBoxAKAFirst.Text, true, true);
            this.ParentForm.ControlContext.Add("Address1", _textAddress1.Text, true, true);
            this.ParentForm.ControlContext.Add("Address2", _textAddress2.Text, true, true);
            this.ParentForm.ControlContext.Add("City", _textCity.Text, true, true);
            this.ParentForm.ControlContext.Add("State", _textState.Text, true, true);
            this.ParentForm.ControlContext.Add("Zip", _textZip.Text, true, true);
            // The phone is passed under "Phone1", not under the search column name.
            this.ParentForm.ControlContext.Add("Phone1", _textPrimaryPhone.Text, true, true);
            // The result of the base class decides whether the new record goes ahead.
            return (base.OnNew());
        }

        /// <summary>
        /// Does not call the base class; it opens patient demographics directly for the chosen
        /// Guid.
        /// </summary>
        public override bool OnModify(Guid selectedGuid)
        {
            // Same Demographics access check as for a new record.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(this, "Demographics"))
            {
                return false;
            }
            // The find control's own ParentForm is passed as the owner of the demographics view.
            MainMenu.OpenPatientDemographics(this.ParentForm, selectedGuid);
            // Once access is granted, this always reports success.
            return true;
        }

        public override void OnSearch()
        {
            // RequiredFieldsEntered has already shown its message when it returns false.
            if (!RequiredFieldsEntered())
                return;

            // Null means the setting was never touched, so nothing is restored afterwards.
            bool? originalSetting = null;
            // Program and responsible party filters add subqueries; ReplaceFetchSpec is forced on
            // for them, and the prior value is restored afterwards so later searches without them
            // keep the old setting.
            if (_findPatientProgram.SelectedItems.Count > 0 ||
                _findTextResponsibleParty.SelectedItems.Count > 0)
            {
                // The old value is saved only when one of the two subquery filters has a
                // selection.
                originalSetting = FindDBAccess.ReplaceFetchSpec;
                FindDBAccess.ReplaceFetchSpec = true;
            }
            // Runs whether or not ReplaceFetchSpec was changed.
            base.OnSearch();
            // Restores the saved value only when it was saved above.
            if (originalSetting.HasValue)
            {
                FindDBAccess.ReplaceFetchSpec = originalSetting.Value;
            }
        }

        /// <summary>
        /// Keeps only numeric characters, so "(555) 123-4567" becomes "5551234567". Empty text
        /// stays empty.
        /// </summary>
        private void _textPrimaryPhone_Leave(object sender, EventArgs e)
        {
            // Built by concatenating one digit at a time.
            string val = "";
            for (int i = 0; i < _textPrimaryPhone.Text.Length; i++)
            {
                // char.IsNumber accepts any Unicode numeric character, not only the digits 0 to 9.
                if (char.IsNumber(_textPrimaryPhone.Text[i]))
                    val += _textPrimaryPhone.Text[i];
            }
            // Overwrites the box, so the digits-only value is what OnNew later passes on as
            // "Phone1".
            _textPrimaryPhone.Text = val;
        }

        private void _textSSN_Leave(object sender, EventArgs e)
        {
            // Blank SSN text is left as is rather than formatted.
            if (!Uty.IsStringEmpty(_textSSN.Text))
            {
                // The formatted text replaces the user's input in the box.
                _textSSN.Text = Uty.FormatAsSSN(_textSSN.Text);
            }
        }

        /// <summary>
        /// A phone number alone is not enough to search. Any other filled field returns true at
        /// once; if only the phone was filled, the message says so.
        /// </summary>
        protected bool RequiredFieldsEntered()
        {
            // This flag only chooses which message is shown. A phone number alone never lets the
            // search go ahead.
            bool requiredFieldsString = false;
            // string.IsNullOrEmpty treats a box holding only spaces as filled, here and in every
            // check below.
            if (!string.IsNullOrEmpty(_textPrimaryPhone.Text))
            {
                requiredFieldsString = true;
            }
            if (!string.IsNullOrEmpty(textFirstName.Text))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(textLastName.Text))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(textExternalId.Text))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(textResponsiblePartyID.Text))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(_textMedicalRecordNumber.Text))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(_textDOB.Text))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(_textSSN.Text))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(_textAddress1.Text))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(_textAddress2.Text))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(_textCity.Text))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(_textState.Text))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(_textZip.Text))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(prmTextBoxAKAFirst.Text))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(prmTextBoxAKALast.Text))
            {
                return true;
            }
            // Picker controls count only when a Guid is selected; typed text without a selection
            // does not count.
            if (_findTextResponsibleParty.SelectedGuid != Guid.Empty)
            {
                return true;
            }
            // The provider box is checked by its text, unlike the other find controls, which are
            // checked by selected Guid.
            if (!string.IsNullOrEmpty(findProvider.Text))
            {
                return true;
            }
            if (_findPatientProgram.SelectedGuid != Guid.Empty)
            {
                return true;
            }
            if (findPatientCondition.SelectedGuid != Guid.Empty)
            {
                return true;
            }
            // Reached only when every field other than the phone is empty.
            if (requiredFieldsString)
            {
                MessageBox.Show(this, "You must enter information into at least one additional field besides the phone number", "Required Field");
            }
            else
            {
                MessageBox.Show(this, "You must enter information into at least one field", "Required Field");
            }
            // The caller returns without searching.
            return false;
        }

    }
}
