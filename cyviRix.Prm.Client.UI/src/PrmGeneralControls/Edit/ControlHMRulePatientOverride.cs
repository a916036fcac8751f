/*
 * Edits a patient-specific override of an HM rule, with the recurrence, recurrence limit, inactive
 * flag and age range laid out by the designer and bound to data-object columns through each
 * control's ColumnName. InitDOControl caches the override object and sets whether the
 * maximum-recurrence box is enabled, and the checkbox handler keeps that in step afterwards.
 * SaveData checks both ranges, zeroes an unused maximum, moves the matching patient rule's due
 * date, and only then calls the base save. InitDOControl must run before SaveData, because
 * overrideDueDate reads the cached override.
 */
using System;
using System.Windows.Forms;

using Neo;
using Neo.Core;
using Neo.Framework;
using Neo.Database;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ControlHMRulePatientOverride: Client.UI.BaseControls.PrmDOFormEditControl
	{
		#region controls
		private BaseControls.PrmLabel lblToAge;
		private BaseControls.PrmLabel lblFromAge;
		private BaseControls.PrmNumericUpDown numToAge;
		private BaseControls.PrmNumericUpDown numFromAge;
		private BaseControls.PrmLabel lblAge;
		private BaseControls.FindTextControl findAgeTimeType;
		/// <summary>
		/// Set in InitDOControl and read by overrideDueDate to reach the patient's rule list; it is
		/// null until InitDOControl runs.
		/// </summary>
		private RelHMRulePatientOverride _patientOverride;
		private BaseControls.PrmNumericUpDown numRecurrences;
		private BaseControls.PrmLabel lblRecurrence;
		private BaseControls.PrmCheckBox chkLimitRecurrenes;
		private BaseControls.PrmLabel lblRecTo;
		private BaseControls.PrmLabel lblRecFrom;
		private BaseControls.PrmNumericUpDown numRecurTo;
		private BaseControls.PrmNumericUpDown numRecurFrom;
		private BaseControls.FindTextControl findRecTimeType;
		private BaseControls.PrmTextBox txtRuleName;
		private BaseControls.PrmTextBox txtComment;
		private BaseControls.PrmTextBox txtExternalID;
		private Client.UI.BaseControls.PrmGroupBox _grpGeneral;
		private Client.UI.BaseControls.PrmGroupBox _grpCriteria;
		protected BaseControls.PrmCheckBox _chkInactive;
		private BaseControls.PrmLabel lblMaxRecurrences;
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region constructor

		public ControlHMRulePatientOverride()
		{
			InitializeComponent();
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

		#endregion

		#region Component Designer generated code
		///<summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		///</summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblToAge = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.lblFromAge = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.numToAge = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
			this.lblAge = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.numFromAge = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
			this.findAgeTimeType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.numRecurFrom = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
			this.lblRecurrence = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.numRecurTo = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
			this.lblRecFrom = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.lblRecTo = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.chkLimitRecurrenes = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.numRecurrences = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
			this.findRecTimeType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.txtRuleName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.txtComment = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.txtExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._grpGeneral = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this._chkInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this._grpCriteria = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.lblMaxRecurrences = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			((System.ComponentModel.ISupportInitialize)(this.numToAge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFromAge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findAgeTimeType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numRecurFrom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numRecurTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numRecurrences)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findRecTimeType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRuleName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExternalID)).BeginInit();
			this._grpGeneral.SuspendLayout();
			this._grpCriteria.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblToAge
			// 
			this.lblToAge.AutoSize = true;
			this.lblToAge.Location = new System.Drawing.Point(218, 27);
			this.lblToAge.Name = "lblToAge";
			this.lblToAge.Size = new System.Drawing.Size(20, 13);
			this.lblToAge.TabIndex = 5;
			this.lblToAge.Text = "To";
			this.lblToAge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFromAge
			// 
			this.lblFromAge.AutoSize = true;
			this.lblFromAge.Location = new System.Drawing.Point(122, 27);
			this.lblFromAge.Name = "lblFromAge";
			this.lblFromAge.Size = new System.Drawing.Size(30, 13);
			this.lblFromAge.TabIndex = 4;
			this.lblFromAge.Text = "From";
			this.lblFromAge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numToAge
			// 
			this.numToAge.AllowRollOver = true;
			this.numToAge.ColumnName = "AgeTo";
			this.numToAge.ControlContextKey = "AgeTo";
			this.numToAge.Label = this.lblAge;
			this.numToAge.Location = new System.Drawing.Point(248, 24);
			this.numToAge.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.numToAge.Name = "numToAge";
			this.numToAge.Size = new System.Drawing.Size(40, 20);
			this.numToAge.TabIndex = 1;
			this.numToAge.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.numToAge.ModifiedChanged += new EventHandler(OnChildModifiedChanged);
			// 
			// lblAge
			// 
			this.lblAge.AutoSize = true;
			this.lblAge.Location = new System.Drawing.Point(11, 24);
			this.lblAge.Name = "lblAge";
			this.lblAge.Size = new System.Drawing.Size(26, 13);
			this.lblAge.TabIndex = 1;
			this.lblAge.Tag = "   ";
			this.lblAge.Text = "Age";
			this.lblAge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numFromAge
			// 
			this.numFromAge.AllowRollOver = true;
			this.numFromAge.ColumnName = "AgeFrom";
			this.numFromAge.ControlContextKey = "AgeFrom";
			this.numFromAge.Label = this.lblAge;
			this.numFromAge.Location = new System.Drawing.Point(162, 24);
			this.numFromAge.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.numFromAge.Name = "numFromAge";
			this.numFromAge.Size = new System.Drawing.Size(40, 20);
			this.numFromAge.TabIndex = 0;
			this.numFromAge.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.numFromAge.ModifiedChanged += new EventHandler(OnChildModifiedChanged);
			// 
			// findAgeTimeType
			// 
			this.findAgeTimeType.BackColor = System.Drawing.SystemColors.Control;
			this.findAgeTimeType.ColumnName = "AgeTimeTypeUid";
			this.findAgeTimeType.ControlContextKey = "AgeTimeTypeUid";
			this.findAgeTimeType.FindTableName = "ListTimeType";
			this.findAgeTimeType.Label = this.lblAge;
			this.findAgeTimeType.Location = new System.Drawing.Point(298, 24);
			this.findAgeTimeType.Name = "findAgeTimeType";
			this.findAgeTimeType.NameColumnName = "AgeTimeType.Name";
			this.findAgeTimeType.Required = true;
			this.findAgeTimeType.Size = new System.Drawing.Size(103, 22);
			this.findAgeTimeType.TabIndex = 2;
			this.findAgeTimeType.ToolTipText = "";
			this.findAgeTimeType.ModifiedChanged += new EventHandler(OnChildModifiedChanged);
			// 
			// numRecurFrom
			// 
			this.numRecurFrom.AllowRollOver = true;
			this.numRecurFrom.ColumnName = "RecurFrom";
			this.numRecurFrom.ControlContextKey = "RecurFrom";
			this.numRecurFrom.Label = this.lblRecurrence;
			this.numRecurFrom.Location = new System.Drawing.Point(162, 19);
			this.numRecurFrom.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.numRecurFrom.Name = "numRecurFrom";
			this.numRecurFrom.Size = new System.Drawing.Size(40, 20);
			this.numRecurFrom.TabIndex = 0;
			this.numRecurFrom.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.numRecurFrom.ModifiedChanged += new EventHandler(OnChildModifiedChanged);
			// 
			// lblRecurrence
			// 
			this.lblRecurrence.AutoSize = true;
			this.lblRecurrence.Location = new System.Drawing.Point(11, 19);
			this.lblRecurrence.Name = "lblRecurrence";
			this.lblRecurrence.Size = new System.Drawing.Size(63, 13);
			this.lblRecurrence.TabIndex = 18;
			this.lblRecurrence.Text = "Recurrence";
			this.lblRecurrence.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numRecurTo
			// 
			this.numRecurTo.AllowRollOver = true;
			this.numRecurTo.ColumnName = "RecurTo";
			this.numRecurTo.ControlContextKey = "RecurTo";
			this.numRecurTo.Label = this.lblRecurrence;
			this.numRecurTo.Location = new System.Drawing.Point(250, 19);
			this.numRecurTo.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.numRecurTo.Name = "numRecurTo";
			this.numRecurTo.Size = new System.Drawing.Size(40, 20);
			this.numRecurTo.TabIndex = 1;
			this.numRecurTo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.numRecurTo.ModifiedChanged += new EventHandler(OnChildModifiedChanged);
			// 
			// lblRecFrom
			// 
			this.lblRecFrom.Location = new System.Drawing.Point(122, 19);
			this.lblRecFrom.Name = "lblRecFrom";
			this.lblRecFrom.Size = new System.Drawing.Size(40, 20);
			this.lblRecFrom.TabIndex = 0;
			this.lblRecFrom.Text = "Every";
			this.lblRecFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblRecTo
			// 
			this.lblRecTo.Location = new System.Drawing.Point(218, 19);
			this.lblRecTo.Name = "lblRecTo";
			this.lblRecTo.Size = new System.Drawing.Size(24, 20);
			this.lblRecTo.TabIndex = 2;
			this.lblRecTo.Text = "To";
			this.lblRecTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkLimitRecurrenes
			// 
			this.chkLimitRecurrenes.AutoSize = true;
			this.chkLimitRecurrenes.ColumnName = "LimitRecurrences";
			this.chkLimitRecurrenes.ControlContextKey = "LimitRecurrences";
			this.chkLimitRecurrenes.Location = new System.Drawing.Point(122, 51);
			this.chkLimitRecurrenes.Name = "chkLimitRecurrenes";
			this.chkLimitRecurrenes.Size = new System.Drawing.Size(123, 18);
			this.chkLimitRecurrenes.TabIndex = 20;
			this.chkLimitRecurrenes.Text = "  Limit Recurrences";
			this.chkLimitRecurrenes.UseVisualStyleBackColor = true;
			this.chkLimitRecurrenes.ModifiedChanged += new EventHandler(OnChildModifiedChanged);
			this.chkLimitRecurrenes.CheckStateChanged += new EventHandler(chkLimitRecurrences_CheckStateChanged);
			// 
			// numRecurrences
			// 
			this.numRecurrences.AllowRollOver = true;
			this.numRecurrences.ColumnName = "MaxRecurrence";
			this.numRecurrences.ControlContextKey = "MaxRecurrence";
			this.numRecurrences.Enabled = false;
			this.numRecurrences.Label = this.lblRecurrence;
			this.numRecurrences.Location = new System.Drawing.Point(361, 49);
			this.numRecurrences.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.numRecurrences.Name = "numRecurrences";
			this.numRecurrences.Size = new System.Drawing.Size(40, 20);
			this.numRecurrences.TabIndex = 21;
			this.numRecurrences.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// findRecTimeType
			// 
			this.findRecTimeType.BackColor = System.Drawing.SystemColors.Control;
			this.findRecTimeType.ColumnName = "RecurTimeTypeUid";
			this.findRecTimeType.ControlContextKey = "RecurTimeTypeUid";
			this.findRecTimeType.FindTableName = "ListTimeType";
			this.findRecTimeType.Label = this.lblRecurrence;
			this.findRecTimeType.Location = new System.Drawing.Point(298, 19);
			this.findRecTimeType.Name = "findRecTimeType";
			this.findRecTimeType.NameColumnName = "RecurTimeType.Name";
			this.findRecTimeType.Required = true;
			this.findRecTimeType.Size = new System.Drawing.Size(103, 22);
			this.findRecTimeType.TabIndex = 2;
			this.findRecTimeType.ToolTipText = "";
			this.findRecTimeType.ModifiedChanged += new EventHandler(OnChildModifiedChanged);
			// 
			// txtRuleName
			// 
			this.txtRuleName.ColumnName = "Name";
			this.txtRuleName.ControlContextKey = "Name";
			this.txtRuleName.Location = new System.Drawing.Point(80, 56);
			this.txtRuleName.Mask = null;
			this.txtRuleName.Name = "txtRuleName";
			this.txtRuleName.OnEnterValue = null;
			this.txtRuleName.Required = true;
			this.txtRuleName.Size = new System.Drawing.Size(336, 24);
			this.txtRuleName.TabIndex = 1;
			this.txtRuleName.ModifiedChanged += new EventHandler(OnChildModifiedChanged);
			// 
			// txtComment
			// 
			this.txtComment.ColumnName = "Notes";
			this.txtComment.ControlContextKey = "Notes";
			this.txtComment.Location = new System.Drawing.Point(80, 88);
			this.txtComment.Mask = null;
			this.txtComment.Multiline = true;
			this.txtComment.Name = "txtComment";
			this.txtComment.OnEnterValue = null;
			this.txtComment.Size = new System.Drawing.Size(336, 40);
			this.txtComment.TabIndex = 2;
			this.txtComment.ModifiedChanged += new EventHandler(OnChildModifiedChanged);
			// 
			// txtExternalID
			// 
			this.txtExternalID.ColumnName = "ExternalID";
			this.txtExternalID.ControlContextKey = "ExternalID";
			this.txtExternalID.Location = new System.Drawing.Point(80, 24);
			this.txtExternalID.Mask = null;
			this.txtExternalID.Name = "txtExternalID";
			this.txtExternalID.OnEnterValue = null;
			this.txtExternalID.Size = new System.Drawing.Size(336, 24);
			this.txtExternalID.TabIndex = 0;
			this.txtExternalID.ModifiedChanged += new EventHandler(OnChildModifiedChanged);
			// 
			// _grpGeneral
			// 
			this._grpGeneral.Controls.Add(this.lblMaxRecurrences);
			this._grpGeneral.Controls.Add(this._chkInactive);
			this._grpGeneral.Controls.Add(this.numRecurFrom);
			this._grpGeneral.Controls.Add(this.findRecTimeType);
			this._grpGeneral.Controls.Add(this.numRecurrences);
			this._grpGeneral.Controls.Add(this.numRecurTo);
			this._grpGeneral.Controls.Add(this.chkLimitRecurrenes);
			this._grpGeneral.Controls.Add(this.lblRecFrom);
			this._grpGeneral.Controls.Add(this.lblRecTo);
			this._grpGeneral.Controls.Add(this.lblRecurrence);
			this._grpGeneral.Location = new System.Drawing.Point(3, 3);
			this._grpGeneral.Name = "_grpGeneral";
			this._grpGeneral.Size = new System.Drawing.Size(414, 105);
			this._grpGeneral.TabIndex = 22;
			this._grpGeneral.TabStop = false;
			this._grpGeneral.Text = "General";
			// 
			// _chkInactive
			// 
			this._chkInactive.AutoSize = true;
			this._chkInactive.ColumnName = "Inactive";
			this._chkInactive.ControlContextKey = "Inactive";
			this._chkInactive.Location = new System.Drawing.Point(122, 75);
			this._chkInactive.Name = "_chkInactive";
			this._chkInactive.Size = new System.Drawing.Size(76, 18);
			this._chkInactive.TabIndex = 22;
			this._chkInactive.Text = "  Inactive";
			// 
			// _grpCriteria
			// 
			this._grpCriteria.Controls.Add(this.lblToAge);
			this._grpCriteria.Controls.Add(this.numToAge);
			this._grpCriteria.Controls.Add(this.lblFromAge);
			this._grpCriteria.Controls.Add(this.findAgeTimeType);
			this._grpCriteria.Controls.Add(this.numFromAge);
			this._grpCriteria.Controls.Add(this.lblAge);
			this._grpCriteria.Location = new System.Drawing.Point(3, 114);
			this._grpCriteria.Name = "_grpCriteria";
			this._grpCriteria.Size = new System.Drawing.Size(414, 70);
			this._grpCriteria.TabIndex = 23;
			this._grpCriteria.TabStop = false;
			this._grpCriteria.Text = "Criteria";
			// 
			// lblMaxRecurrences
			// 
			this.lblMaxRecurrences.AutoSize = true;
			this.lblMaxRecurrences.Location = new System.Drawing.Point(245, 52);
			this.lblMaxRecurrences.Name = "lblMaxRecurrences";
			this.lblMaxRecurrences.Size = new System.Drawing.Size(108, 13);
			this.lblMaxRecurrences.TabIndex = 24;
			this.lblMaxRecurrences.Text = "Number Recurrences";
			this.lblMaxRecurrences.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ControlHMRulePatientOverride
			// 
			this.Controls.Add(this._grpCriteria);
			this.Controls.Add(this._grpGeneral);
			this.Name = "ControlHMRulePatientOverride";
			this.Size = new System.Drawing.Size(424, 192);
			((System.ComponentModel.ISupportInitialize)(this.numToAge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFromAge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findAgeTimeType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numRecurFrom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numRecurTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numRecurrences)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findRecTimeType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRuleName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExternalID)).EndInit();
			this._grpGeneral.ResumeLayout(false);
			this._grpGeneral.PerformLayout();
			this._grpCriteria.ResumeLayout(false);
			this._grpCriteria.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region event handling

		/// <summary>
		/// Shared ModifiedChanged handler for the bound children; any change to any of them marks
		/// the whole control modified.
		/// </summary>
		private void OnChildModifiedChanged(object sender, EventArgs e)
		{
			this.Modified = true;
		}

		/// <summary>
		/// The cast throws if the data object's GO is not a RelHMRulePatientOverride. The enabled
		/// state comes from the stored flag here, and after that from
		/// chkLimitRecurrences_CheckStateChanged.
		/// </summary>
		public override void InitDOControl(Data.PrmDataObject dataObject)
		{
			_patientOverride = (RelHMRulePatientOverride)dataObject.GO;
			this.numRecurrences.Enabled = _patientOverride.LimitRecurrences;
			base.InitDOControl(dataObject);
		}

		/// <summary>
		/// Returns false without saving or changing the due date when a range check fails. Values
		/// are truncated to int and equal ends pass: Every 3, To 3 saves, but Every 5, To 3 fails.
		/// Recurrence is checked first, so only one error is shown at a time.
		/// </summary>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			if (!bBypassRequiredCheck)
			{
				// recurrence To cannot be less than From
				if ((int)numRecurTo.Value < (int)numRecurFrom.Value)
				{
					MessageBox.Show(" \"To\" value cannot be less then \"Every\" value.", "Recurrence Range Error",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					numRecurTo.Select();
					return false;
				}
				// age To cannot be less than From
				if ((int)numToAge.Value < (int)numFromAge.Value)
				{
					MessageBox.Show(" \"To\" value cannot be less then \"From\" value.", "Age Range Error",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					numToAge.Select();
					return false;
				}
			}

			// max is disabled if limit false and may still have value so set equal to zero
			if (!chkLimitRecurrenes.Checked)
			{
				numRecurrences.Value = 0;
			}

			// Changes the PatientHMRule in memory whether or not base.SaveData then succeeds.
			overrideDueDate();

			bool result = base.SaveData(bBypassRequiredCheck);
			return result;
		}

		/// <summary>
		/// Runs ApplyHMRulesToPatients for this rule across all patients (null patient) and
		/// discards the scalar result.
		/// </summary>
		protected void ApplyHMRules()
		{
			DbObjectContextCommand dcc = new DbObjectContextCommand("ApplyHMRulesToPatients");
			dcc.AddParameter("@PatientUid", DBNull.Value);
			dcc.AddParameter("@HMRuleUid", DataObject.GetProperty("HMRuleUid"));
			dcc.AddParameter("@InactivateNonRelevantPatientRules", true);
			object oResult = ParentDOForm.ObjectContext.ExecuteScalar(dcc);
		}

		/// <summary>
		/// ParentForm is null while the control is not hosted on a form, and then no Closing
		/// handler is attached.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			Form frm = ParentForm;
			if (frm != null)
			{
				frm.Closing += new System.ComponentModel.CancelEventHandler(frm_Closing);
			}
		}

		private void frm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Form frm = (Form)sender;
		}

		/// <summary>
		/// Returning null gives the base class no name box or user-defined checkbox from this
		/// control.
		/// </summary>
		public override cyviRix.Prm.Client.UI.BaseControls.PrmTextBox NameTextBox
		{
			get { return null; }
		}

		public override cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox UserDefinedCheckBox
		{
			get { return null; }
		}

		private void chkLimitRecurrences_CheckStateChanged(object sender, EventArgs e)
		{
			numRecurrences.Enabled = (chkLimitRecurrenes.CheckState == CheckState.Checked);
		}

		/// <summary>
		/// Uses the first rule of the override's patient whose HMRuleUid matches. A time type other
		/// than days, weeks, months or years leaves the dates unchanged.
		/// </summary>
		private void overrideDueDate()
		{
			object oUid = DataObject.GetProperty("RelHMRulePatientOverrideUid");
			PatientHMRule pHmRule = _patientOverride.Patient.PatientHMRulePatient.FindFirst(
				"HMRuleUid={0}", DataObject.GetProperty("HMRuleUid"));
			// An Every value of 0 never moves the due date.
			if ((numRecurFrom.Value > 0) && (pHmRule != null))
			{
				bool bChanged = false;
				NeoDate ndDate = null;
				if ((findRecTimeType.SelectedGuid == SystemGuid.TIMETYPE_DAYS) ||
					(findRecTimeType.SelectedGuid == SystemGuid.TIMETYPE_WEEKS))
				{
					// Weeks become days: Every 2 weeks from a last perform date D gives D plus 14
					// days; with no last perform date, today is the base.
					int iMult = (findRecTimeType.SelectedGuid == SystemGuid.TIMETYPE_WEEKS) ? 7 : 1;
					if (pHmRule.LastPerformDate.HasValue)
					{
						ndDate = pHmRule.LastPerformDate.AddDays((int)numRecurFrom.Value * iMult);
					}
					else
					{
						ndDate = DateTime.Today.AddDays((int)numRecurFrom.Value * iMult);
					}
					bChanged = true;
				}
				if (findRecTimeType.SelectedGuid == SystemGuid.TIMETYPE_MONTHS)
				{
					if (pHmRule.LastPerformDate.HasValue)
					{
						ndDate = pHmRule.LastPerformDate.AddMonths((int)numRecurFrom.Value);
					}
					else
					{
						ndDate = DateTime.Today.AddMonths((int)numRecurFrom.Value);
					}
					bChanged = true;
				}
				if (findRecTimeType.SelectedGuid == SystemGuid.TIMETYPE_YEARS)
				{
					if (pHmRule.LastPerformDate.HasValue)
					{
						ndDate = pHmRule.LastPerformDate.AddYears((int)numRecurFrom.Value);
					}
					else
					{
						ndDate = DateTime.Today.AddYears((int)numRecurFrom.Value);
					}
					bChanged = true;
				}
				// The previous due date is kept in PastDueDate before the new one replaces it.
				if (bChanged)
				{
					pHmRule.PastDueDate = pHmRule.DueDate;
					pHmRule.DueDate = ndDate;
				}
			}
		}
		#endregion
	}// end of class definition 
}// end of namespace definition
