/*
 * Edits one patient recall through designer-built lookups, date boxes and a notes box, each tied
 * by its ColumnName to a column of the recall. InitDOControl takes the recall from the data
 * object, and LoadData, SaveData and the satisfied-date handler all dereference it, so
 * InitDOControl must run first. LoadData fills the patient, the rule-lookup filter, the read-only
 * contact panel, the provider and the saved contact method, then clears Modified. A patient change
 * reloads the contact panel and resets the rule filter. The date boxes fill in the user fields,
 * and SaveData stamps a creation date once before the base save.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using Neo.Core;
using cyviRix.Framework;
using cyviRix.Framework.Util;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	/// <summary>
	/// Edit control for a patient recall.
	/// </summary>
	public class ControlPatientRecall : PrmDOUserControl
	{
		/// <summary>
		/// Set only in InitDOControl, from DataObject.GO; null until then, and null if GO is null.
		/// </summary>
		PatientRecall patientRecall;
		/// <summary>
		/// Null unless the visit-note constructor was used; LoadData checks it before reading the
		/// provider.
		/// </summary>
		IVisitNote visitNote;
		/// <summary>
		/// Stays Guid.Empty with the parameterless constructor, which makes the patient lookup
		/// required and editable in LoadData.
		/// </summary>
		Guid patientUid;
        System.ComponentModel.IContainer components;
        PrmLabel labelHMRule;
        PrmLabel labellNotificationMethod;
        FindTextControl findNotificationMethod;
        PrmLabel labelDateSatisfied;
        PrmLabel labelDateDue;
        PrmLabel labelDateNotified;
        FindTextControl findRecallType;
        PrmLabel labelRecallType;
        FindTextControl findProvider;
        FindTextControl findPatient;
        PrmLabel labelPatient;
        PrmLabel labelProvider;
        protected PrmCheckBox checkBoxInactive;
        FindTextControl    findPatientHMRule;
        protected FindDateBox findDateNotified;
        protected FindDateBox findDateDue;
        protected FindDateBox findDateSatisfied;
		private PrmSpellCheckNote         referralNotesControl;
		#region Constructor/Destructor
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textPreferredNotificationMethod;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textPhone1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textPhone2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textPhone4;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel3;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textPhone3;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel4;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBox1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelPreferredContactMethod;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelDateCreated;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findNotificationUser;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelNotificationUser;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxCreatedDate;

        public ControlPatientRecall()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();


		}

        /// <summary>
        /// A non-empty patientUid fixes the patient: LoadData loads it and makes the patient lookup
        /// read-only.
        /// </summary>
        public ControlPatientRecall(Guid patientUid)
            : this()
        {
            this.patientUid        = patientUid;
        }

		/// <summary>
		/// The visit note supplies both the patient and, in LoadData, the default provider.
		/// </summary>
		public ControlPatientRecall(IVisitNote visitNote) : this()
		{
			this.visitNote			= visitNote;
			// visitNote is dereferenced here, so a null note throws at construction.
			this.patientUid       = visitNote.PatientUid;
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// The base call must come first because it sets DataObject, which the next line reads.
		/// </summary>
		public override  void InitDOControl(PrmDataObject dataObject)
		{
			base.InitDOControl(dataObject);

			// An explicit cast, so a GO of another type throws InvalidCastException instead of
			// yielding null.
			patientRecall = (PatientRecall)(DataObject.GO);

			// Only an empty PatientUid on the recall is filled in from the constructor's patient.
			// A recall that already names a patient is never reassigned here.
			if ( (patientRecall != null) && (this.patientUid != Guid.Empty) && (patientRecall.PatientUid == Guid.Empty) )
				patientRecall.PatientUid = this.patientUid;
		}

		/// <summary>
		/// Load data from the PatientRecall object, and bind that
		/// data to the internal controls.
		/// </summary>
		public override  void LoadData()
		{
			// The base load runs first; the steps below then override or add to the values it set.
			base.LoadData();

            if ( this.patientUid != Guid.Empty )
            {
                findPatient.LoadData( this.patientUid );
                // Called directly so the contact panel and the PatientUid filter on the rule
                // lookup are set up for the fixed patient. This also clears the contact-method and
                // rule lookups, which is why the contact method is reloaded further down.
                findPatient_SelectionChanged( this, EventArgs.Empty );
                findPatient.ReadOnly = true;

                findPatientHMRule.ControlContext.Add ("PatientUid", findPatient.SelectedGuid);
            }
            else
            {
                // With no fixed patient the user must pick one. The rule lookup stays disabled
                // until then.
                findPatient.Required = true;
                // Re-enabled by findPatient_SelectionChanged once a patient is chosen.
                findPatientHMRule.Enabled = false;
            }

            // In the no-patient branch this is the only call, so the panel shows "N/A" in every
            // field.
            this.LoadContactInfo();

            if (visitNote != null)
            {
                // When opened from a visit note, the provider is set to the note's rendering
                // provider on every load.
                findProvider.SelectedGuid = this.visitNote.ProviderRenderingUid;
            }

            // A new recall has no creation date until saved, so the box stays empty.
            if ( this.patientRecall.CreateDateTimeNull != null )
            {
                // ToShortDateString formats with the current culture.
                this.prmTextBoxCreatedDate.Text = this.patientRecall.CreateDateTime.ToShortDateString( );
            }

            // This must come after the patient handler above, which clears findNotificationMethod.
            // Otherwise a saved contact method would show as blank.
            if (patientRecall.NotificationMethodUid != Guid.Empty)
            {
                findNotificationMethod.LoadData(patientRecall.NotificationMethodUid);
            }
            // The loads above change control values in code. Resetting the flag here keeps them
            // from counting as user edits.
            this.Modified = false;
		}

        /// <summary>
        /// Passes bBypassRequiredCheck through unchanged and returns the base result as is.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // The creation date is stamped only on the first save. Later saves keep the existing
            // value.
            if (patientRecall.CreateDateTimeNull == null)
            {
                // Uses local time, not UTC.
                patientRecall.CreateDateTime = new NeoDate( DateTime.Now );

                // Read the date back after setting it and log whether the value took.
                if (patientRecall.CreateDateTimeNull != null)
                {
                    // This log line and the one below go out at Debug level through LogIt.
                    LogIt("Patient Recall SaveData: CreateDateTime was created from a NeoDate: " + patientRecall.CreateDateTime.ToShortDateString());
                }
                else
                {
                    LogIt("Patient Recall SaveData: CreateDateTime was NOT created succesfully from a NeoDate!");
                }
            }

            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Wired to findPatient.SelectionChanged in InitializeComponent and also called directly
        /// from LoadData.
        /// </summary>
        void findPatient_SelectionChanged(object sender, EventArgs e)
        {
            // LoadContactInfo reads patientRecall.Patient, not findPatient.SelectedGuid.
            this.LoadContactInfo();

            // The rule list is filtered by patient, so a new patient clears the rule and contact
            // method picked for the old one.
            findNotificationMethod.Clear();
            findPatientHMRule.Clear();

            if (findPatient.SelectedGuid != Guid.Empty)
            {
                findPatientHMRule.Enabled = true;
                findPatientHMRule.ControlContext.Add("PatientUid", findPatient.SelectedGuid);
            }
            else
            {
                findPatientHMRule.Enabled = false;
                // Removing the key keeps the rule lookup from staying filtered by the previous
                // patient.
                findPatientHMRule.ControlContext.Remove("PatientUid");
            }
        }

        /// <summary>
        /// Wired to findDateNotified.SelectionChanged. The date itself is not checked, so clearing
        /// the date also fills an empty user.
        /// </summary>
        void findDateNotified_SelectionChanged(object sender, EventArgs e)
        {
            // Only an empty notification user defaults to the current user. A user already chosen
            // is kept when the notified date changes.
            if ( findNotificationUser.SelectedGuid == Guid.Empty )
            {
                findNotificationUser.SelectedGuid = PrmApplication.RuntimeContext.CurrentUserGuid;
            }
        }

        void findDateSatisfied_SelectionChanged(object sender, EventArgs e)
        {
            // The satisfying user follows the satisfied date. Entering a date records the current
            // user, and clearing it clears the user. This writes to the object directly, not
            // through a bound control.
            if (!String.IsNullOrEmpty(findDateSatisfied.SelectedText))
            {
                // Only the presence of text is tested: any non-empty SelectedText records the
                // current user.
                patientRecall.SatisfiedUserUid = PrmApplication.RuntimeContext.CurrentUserGuid;
            }
            else
            {
                patientRecall.SatisfiedUserUid = Guid.Empty;
            }
        }

        void LogIt( string msg )
        {
            // All messages go out at Debug level through this shared logger.
            ILog logger = Logging.MyLogger;

            logger.Debug( msg );
        }
		#endregion

        /// <summary>
        /// Fills the read-only contact panel. Before the first data load, and whenever the recall
        /// has no Patient, every field ends up "N/A".
        /// </summary>
        private void LoadContactInfo()
        {
            // Without a recall or a patient every contact field is blanked. The block below then
            // shows "N/A" in each.
            if ((patientRecall != null) && (patientRecall.Patient != null))
            {
                ViewPatientRecallFactory viewPatientRecallFactory = new ViewPatientRecallFactory(this.DataObject.Context);
                ViewPatientRecall viewPatientRecall = viewPatientRecallFactory.FindObject(this.patientRecall.PatientRecallUid);

                // Person and each of Phone1 to Phone4 are dereferenced, so each must be non-null
                // when a Patient is present.
                this.textPreferredNotificationMethod.Text       = patientRecall.Patient.Person.PreferredContactMethod;
                this.textPhone1.Text                            = patientRecall.Patient.Person.Phone1.PhoneNumber;
                this.textPhone2.Text                            = patientRecall.Patient.Person.Phone2.PhoneNumber;
                this.textPhone3.Text                            = patientRecall.Patient.Person.Phone3.PhoneNumber;
                this.textPhone4.Text                            = patientRecall.Patient.Person.Phone4.PhoneNumber;
            }
            else
            {
                this.textPreferredNotificationMethod.Text   = string.Empty;
                this.textPhone1.Text                        = string.Empty;
                this.textPhone2.Text                        = string.Empty;
                this.textPhone3.Text                        = string.Empty;
                this.textPhone4.Text                        = string.Empty;
            }

            // Empty values show as "N/A", both for a missing patient and for blank numbers.
            if ( string.IsNullOrEmpty( this.textPreferredNotificationMethod.Text ) )
                this.textPreferredNotificationMethod.Text = "N/A";
            // Example: a patient with Phone2 blank or null shows "N/A" there while the other
            // numbers show as stored.
            if ( string.IsNullOrEmpty( this.textPhone1.Text ) )
                this.textPhone1.Text = "N/A";
            if ( string.IsNullOrEmpty( this.textPhone2.Text ) )
                this.textPhone2.Text = "N/A";
            if ( string.IsNullOrEmpty( this.textPhone3.Text ) )
                this.textPhone3.Text = "N/A";
            if ( string.IsNullOrEmpty( this.textPhone4.Text ) )
                this.textPhone4.Text = "N/A";
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose releases the designer container; with disposing false, only
			// the base runs.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
        /// <summary>
        /// Bound controls map to recall columns through ColumnName. Patient, recall type, provider
        /// and due date are marked Required here; the patient lookup can also be made required in
        /// LoadData. The box labelled "Phone 4" is prmLabel3 and the one labelled "Phone 3" is
        /// prmLabel4. checkBoxInactive is hidden, and the control itself uses ColumnName
        /// "CreateDateTime".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelHMRule = new PrmLabel();
            this.labellNotificationMethod = new PrmLabel();
            this.findNotificationMethod = new FindTextControl();
            this.labelDateSatisfied = new PrmLabel();
            this.labelDateDue = new PrmLabel();
            this.labelDateNotified = new PrmLabel();
            this.findRecallType = new FindTextControl();
            this.labelRecallType = new PrmLabel();
            this.findProvider = new FindTextControl();
            this.findPatient = new FindTextControl();
            this.labelPatient = new PrmLabel();
            this.labelProvider = new PrmLabel();
            this.checkBoxInactive = new PrmCheckBox();
            this.findPatientHMRule = new FindTextControl();
            this.findDateNotified = new FindDateBox();
            this.findDateDue = new FindDateBox();
            this.findDateSatisfied = new FindDateBox();
            this.referralNotesControl = new PrmSpellCheckNote();
            this.textPreferredNotificationMethod = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.textPhone1 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textPhone2 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textPhone4 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textPhone3 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel4 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.labelPreferredContactMethod = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelDateCreated = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findNotificationUser = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelNotificationUser = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxCreatedDate = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.findNotificationMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findRecallType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPatientHMRule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.referralNotesControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPreferredNotificationMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone3)).BeginInit();
            this.prmGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findNotificationUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCreatedDate)).BeginInit();
            this.SuspendLayout();
            // 
            // labelHMRule
            // 
            this.labelHMRule.AutoSize = true;
            this.labelHMRule.Location = new System.Drawing.Point(5, 151);
            this.labelHMRule.Name = "labelHMRule";
            this.labelHMRule.Size = new System.Drawing.Size(29, 13);
            this.labelHMRule.TabIndex = 499;
            this.labelHMRule.Text = "CDS";
            this.labelHMRule.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labellNotificationMethod
            // 
            this.labellNotificationMethod.AutoSize = true;
            this.labellNotificationMethod.Location = new System.Drawing.Point(5, 42);
            this.labellNotificationMethod.Name = "labellNotificationMethod";
            this.labellNotificationMethod.Size = new System.Drawing.Size(111, 13);
            this.labellNotificationMethod.TabIndex = 497;
            this.labellNotificationMethod.Text = "Contact Method Used";
            this.labellNotificationMethod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findNotificationMethod
            // 
            this.findNotificationMethod.BackColor = System.Drawing.Color.White;
            this.findNotificationMethod.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findNotificationMethod.ColumnName = "NotificationMethodUid";
            this.findNotificationMethod.ControlContextKey = "NotificationMethodUid";
            this.findNotificationMethod.FindTableName = "ListNotificationMethod";
            this.findNotificationMethod.Label = this.labellNotificationMethod;
            this.findNotificationMethod.Location = new System.Drawing.Point(122, 38);
            this.findNotificationMethod.Name = "findNotificationMethod";
            this.findNotificationMethod.Size = new System.Drawing.Size(247, 22);
            this.findNotificationMethod.TabIndex = 496;
            this.findNotificationMethod.ToolTipText = "";
            // 
            // labelDateSatisfied
            // 
            this.labelDateSatisfied.Location = new System.Drawing.Point(385, 96);
            this.labelDateSatisfied.Name = "labelDateSatisfied";
            this.labelDateSatisfied.Size = new System.Drawing.Size(77, 20);
            this.labelDateSatisfied.TabIndex = 494;
            this.labelDateSatisfied.Text = "Date Satisfied";
            this.labelDateSatisfied.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDateDue
            // 
            this.labelDateDue.Location = new System.Drawing.Point(385, 41);
            this.labelDateDue.Name = "labelDateDue";
            this.labelDateDue.Size = new System.Drawing.Size(77, 20);
            this.labelDateDue.TabIndex = 492;
            this.labelDateDue.Text = "Date Due";
            this.labelDateDue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDateNotified
            // 
            this.labelDateNotified.Location = new System.Drawing.Point(385, 69);
            this.labelDateNotified.Name = "labelDateNotified";
            this.labelDateNotified.Size = new System.Drawing.Size(77, 20);
            this.labelDateNotified.TabIndex = 490;
            this.labelDateNotified.Text = "Date Notified";
            this.labelDateNotified.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findRecallType
            // 
            this.findRecallType.BackColor = System.Drawing.Color.White;
            this.findRecallType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findRecallType.ColumnName = "RecallTypeUid";
            this.findRecallType.ControlContextKey = "RecallTypeUid";
            this.findRecallType.FindTableName = "ListRecallType";
            this.findRecallType.Location = new System.Drawing.Point(122, 120);
            this.findRecallType.Margin = new System.Windows.Forms.Padding(2);
            this.findRecallType.Name = "findRecallType";
            this.findRecallType.Required = true;
            this.findRecallType.Size = new System.Drawing.Size(247, 22);
            this.findRecallType.TabIndex = 487;
            this.findRecallType.ToolTipText = "";
            // 
            // labelRecallType
            // 
            this.labelRecallType.AutoSize = true;
            this.labelRecallType.Location = new System.Drawing.Point(5, 124);
            this.labelRecallType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRecallType.Name = "labelRecallType";
            this.labelRecallType.Size = new System.Drawing.Size(64, 13);
            this.labelRecallType.TabIndex = 486;
            this.labelRecallType.Text = "Recall Type";
            this.labelRecallType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findProvider
            // 
            this.findProvider.BackColor = System.Drawing.Color.White;
            this.findProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findProvider.ColumnName = "ProviderUid";
            this.findProvider.ControlContextKey = "ProviderUid";
            this.findProvider.FindTableName = "ViewProvider";
            this.findProvider.Location = new System.Drawing.Point(122, 92);
            this.findProvider.Margin = new System.Windows.Forms.Padding(2);
            this.findProvider.Name = "findProvider";
            this.findProvider.Required = true;
            this.findProvider.Size = new System.Drawing.Size(247, 23);
            this.findProvider.TabIndex = 485;
            this.findProvider.ToolTipText = "";
            // 
            // findPatient
            // 
            this.findPatient.BackColor = System.Drawing.Color.White;
            this.findPatient.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findPatient.ColumnName = "PatientUid";
            this.findPatient.ControlContextKey = "PatientUid";
            this.findPatient.FindTableName = "ViewFindPatient";
            this.findPatient.Location = new System.Drawing.Point(122, 11);
            this.findPatient.Margin = new System.Windows.Forms.Padding(2);
            this.findPatient.Name = "findPatient";
            this.findPatient.Size = new System.Drawing.Size(248, 22);
            this.findPatient.TabIndex = 483;
            this.findPatient.ToolTipText = "";
            this.findPatient.SelectionChanged += new System.EventHandler(this.findPatient_SelectionChanged);
            // 
            // labelPatient
            // 
            this.labelPatient.AutoSize = true;
            this.labelPatient.Location = new System.Drawing.Point(5, 15);
            this.labelPatient.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelPatient.Name = "labelPatient";
            this.labelPatient.Size = new System.Drawing.Size(40, 13);
            this.labelPatient.TabIndex = 482;
            this.labelPatient.Text = "Patient";
            this.labelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelProvider
            // 
            this.labelProvider.AutoSize = true;
            this.labelProvider.Location = new System.Drawing.Point(5, 96);
            this.labelProvider.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelProvider.Name = "labelProvider";
            this.labelProvider.Size = new System.Drawing.Size(46, 13);
            this.labelProvider.TabIndex = 484;
            this.labelProvider.Text = "Provider";
            this.labelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxInactive
            // 
            this.checkBoxInactive.Actions = null;
            this.checkBoxInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxInactive.AutoSize = true;
            this.checkBoxInactive.ColumnName = "Inactive";
            this.checkBoxInactive.ControlContextKey = "Inactive";
            this.checkBoxInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkBoxInactive.Location = new System.Drawing.Point(0, 391);
            this.checkBoxInactive.Name = "checkBoxInactive";
            this.checkBoxInactive.Size = new System.Drawing.Size(64, 17);
            this.checkBoxInactive.TabIndex = 505;
            this.checkBoxInactive.Text = "Inactive";
            this.checkBoxInactive.Visible = false;
            // 
            // findPatientHMRule
            // 
            this.findPatientHMRule.BackColor = System.Drawing.Color.White;
            this.findPatientHMRule.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findPatientHMRule.ColumnName = "PatientHMRuleUid";
            this.findPatientHMRule.ControlContextKey = "PatientHMRuleUid";
            this.findPatientHMRule.FindTableName = "ViewPatientHMRule";
            this.findPatientHMRule.Label = this.labelHMRule;
            this.findPatientHMRule.Location = new System.Drawing.Point(122, 147);
            this.findPatientHMRule.Name = "findPatientHMRule";
            this.findPatientHMRule.NameColumnName = "";
            this.findPatientHMRule.RelationTable = "";
            this.findPatientHMRule.Size = new System.Drawing.Size(248, 22);
            this.findPatientHMRule.TabIndex = 500;
            this.findPatientHMRule.ToolTipText = "";
            // 
            // findDateNotified
            // 
            this.findDateNotified.BackColor = System.Drawing.Color.White;
            this.findDateNotified.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findDateNotified.ColumnName = "DateNotified";
            this.findDateNotified.ControlContextKey = "DateNotified";
            this.findDateNotified.Label = this.labelDateNotified;
            this.findDateNotified.Location = new System.Drawing.Point(474, 68);
            this.findDateNotified.Name = "findDateNotified";
            this.findDateNotified.Size = new System.Drawing.Size(115, 22);
            this.findDateNotified.TabIndex = 507;
            this.findDateNotified.SelectionChanged += new System.EventHandler(this.findDateNotified_SelectionChanged);
            // 
            // findDateDue
            // 
            this.findDateDue.BackColor = System.Drawing.Color.White;
            this.findDateDue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findDateDue.ColumnName = "DateDue";
            this.findDateDue.ControlContextKey = "DateDue";
            this.findDateDue.Label = this.labelDateDue;
            this.findDateDue.Location = new System.Drawing.Point(474, 40);
            this.findDateDue.Name = "findDateDue";
            this.findDateDue.Required = true;
            this.findDateDue.Size = new System.Drawing.Size(115, 22);
            this.findDateDue.TabIndex = 509;
            // 
            // findDateSatisfied
            // 
            this.findDateSatisfied.BackColor = System.Drawing.Color.White;
            this.findDateSatisfied.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findDateSatisfied.ColumnName = "DateSatisfied";
            this.findDateSatisfied.ControlContextKey = "DateSatisfied";
            this.findDateSatisfied.Label = this.labelDateSatisfied;
            this.findDateSatisfied.Location = new System.Drawing.Point(474, 94);
            this.findDateSatisfied.Name = "findDateSatisfied";
            this.findDateSatisfied.Size = new System.Drawing.Size(115, 22);
            this.findDateSatisfied.TabIndex = 510;
            this.findDateSatisfied.SelectionChanged += new System.EventHandler(this.findDateSatisfied_SelectionChanged);
            // 
            // referralNotesControl
            // 
            this.referralNotesControl.AcceptsReturn = true;
            this.referralNotesControl.AllowHorizontalScroll = false;
            this.referralNotesControl.AllowModifiedEvent = true;
            this.referralNotesControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.referralNotesControl.BackColor = System.Drawing.Color.White;
            this.referralNotesControl.ColumnName = "Notes";
            this.referralNotesControl.ControlContextKey = null;
            this.referralNotesControl.FindTableName = "ListGeneralNote";
            this.referralNotesControl.Label = "Notes";
            this.referralNotesControl.Location = new System.Drawing.Point(9, 177);
            this.referralNotesControl.LoginName = null;
            this.referralNotesControl.Modified = false;
            this.referralNotesControl.Name = "referralNotesControl";
            this.referralNotesControl.NoteMaxLength = 32767;
            this.referralNotesControl.NoteType = "Provider_Tracking";
            this.referralNotesControl.Rtf = "";
            this.referralNotesControl.Size = new System.Drawing.Size(584, 92);
            this.referralNotesControl.TabIndex = 511;
            // 
            // textPreferredNotificationMethod
            // 
            this.textPreferredNotificationMethod.Location = new System.Drawing.Point(141, 26);
            this.textPreferredNotificationMethod.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textPreferredNotificationMethod.Name = "textPreferredNotificationMethod";
            this.textPreferredNotificationMethod.Padding = new System.Windows.Forms.Padding(4);
            this.textPreferredNotificationMethod.ReadOnly = true;
            this.textPreferredNotificationMethod.Size = new System.Drawing.Size(200, 20);
            this.textPreferredNotificationMethod.TabIndex = 514;
            // 
            // textPhone1
            // 
            this.textPhone1.Location = new System.Drawing.Point(5, 78);
            this.textPhone1.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textPhone1.Name = "textPhone1";
            this.textPhone1.Padding = new System.Windows.Forms.Padding(4);
            this.textPhone1.ReadOnly = true;
            this.textPhone1.Size = new System.Drawing.Size(100, 20);
            this.textPhone1.TabIndex = 516;
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(2, 59);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(47, 13);
            this.prmLabel1.TabIndex = 515;
            this.prmLabel1.Text = "Phone 1";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textPhone2
            // 
            this.textPhone2.Location = new System.Drawing.Point(128, 78);
            this.textPhone2.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textPhone2.Name = "textPhone2";
            this.textPhone2.Padding = new System.Windows.Forms.Padding(4);
            this.textPhone2.ReadOnly = true;
            this.textPhone2.Size = new System.Drawing.Size(100, 20);
            this.textPhone2.TabIndex = 518;
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(125, 59);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(47, 13);
            this.prmLabel2.TabIndex = 517;
            this.prmLabel2.Text = "Phone 2";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textPhone4
            // 
            this.textPhone4.Location = new System.Drawing.Point(380, 78);
            this.textPhone4.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textPhone4.Name = "textPhone4";
            this.textPhone4.Padding = new System.Windows.Forms.Padding(4);
            this.textPhone4.ReadOnly = true;
            this.textPhone4.Size = new System.Drawing.Size(100, 20);
            this.textPhone4.TabIndex = 522;
            // 
            // prmLabel3
            // 
            this.prmLabel3.AutoSize = true;
            this.prmLabel3.Location = new System.Drawing.Point(377, 59);
            this.prmLabel3.Name = "prmLabel3";
            this.prmLabel3.Size = new System.Drawing.Size(47, 13);
            this.prmLabel3.TabIndex = 521;
            this.prmLabel3.Text = "Phone 4";
            this.prmLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textPhone3
            // 
            this.textPhone3.Location = new System.Drawing.Point(256, 78);
            this.textPhone3.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textPhone3.Name = "textPhone3";
            this.textPhone3.Padding = new System.Windows.Forms.Padding(4);
            this.textPhone3.ReadOnly = true;
            this.textPhone3.Size = new System.Drawing.Size(100, 20);
            this.textPhone3.TabIndex = 520;
            // 
            // prmLabel4
            // 
            this.prmLabel4.AutoSize = true;
            this.prmLabel4.Location = new System.Drawing.Point(253, 59);
            this.prmLabel4.Name = "prmLabel4";
            this.prmLabel4.Size = new System.Drawing.Size(47, 13);
            this.prmLabel4.TabIndex = 519;
            this.prmLabel4.Text = "Phone 3";
            this.prmLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.Controls.Add(this.prmLabel1);
            this.prmGroupBox1.Controls.Add(this.labelPreferredContactMethod);
            this.prmGroupBox1.Controls.Add(this.textPreferredNotificationMethod);
            this.prmGroupBox1.Controls.Add(this.textPhone4);
            this.prmGroupBox1.Controls.Add(this.textPhone1);
            this.prmGroupBox1.Controls.Add(this.prmLabel3);
            this.prmGroupBox1.Controls.Add(this.prmLabel2);
            this.prmGroupBox1.Controls.Add(this.textPhone3);
            this.prmGroupBox1.Controls.Add(this.textPhone2);
            this.prmGroupBox1.Controls.Add(this.prmLabel4);
            this.prmGroupBox1.Location = new System.Drawing.Point(9, 279);
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.Size = new System.Drawing.Size(493, 105);
            this.prmGroupBox1.TabIndex = 523;
            this.prmGroupBox1.TabStop = false;
            this.prmGroupBox1.Text = "Contact Information";
            // 
            // labelPreferredContactMethod
            // 
            this.labelPreferredContactMethod.AutoSize = true;
            this.labelPreferredContactMethod.Location = new System.Drawing.Point(6, 26);
            this.labelPreferredContactMethod.Name = "labelPreferredContactMethod";
            this.labelPreferredContactMethod.Size = new System.Drawing.Size(129, 13);
            this.labelPreferredContactMethod.TabIndex = 513;
            this.labelPreferredContactMethod.Text = "Preferred Contact Method";
            this.labelPreferredContactMethod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDateCreated
            // 
            this.labelDateCreated.Location = new System.Drawing.Point(385, 12);
            this.labelDateCreated.Name = "labelDateCreated";
            this.labelDateCreated.Size = new System.Drawing.Size(77, 20);
            this.labelDateCreated.TabIndex = 525;
            this.labelDateCreated.Text = "Date Created";
            this.labelDateCreated.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findNotificationUser
            // 
            this.findNotificationUser.BackColor = System.Drawing.Color.White;
            this.findNotificationUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findNotificationUser.ColumnName = "NotificationUserUid";
            this.findNotificationUser.ControlContextKey = "NotificationUserUid";
            this.findNotificationUser.FindTableName = "ViewFindUser";
            this.findNotificationUser.Location = new System.Drawing.Point(122, 65);
            this.findNotificationUser.Margin = new System.Windows.Forms.Padding(2);
            this.findNotificationUser.Name = "findNotificationUser";
            this.findNotificationUser.Size = new System.Drawing.Size(247, 22);
            this.findNotificationUser.TabIndex = 528;
            this.findNotificationUser.ToolTipText = "";
            // 
            // labelNotificationUser
            // 
            this.labelNotificationUser.AutoSize = true;
            this.labelNotificationUser.Location = new System.Drawing.Point(5, 69);
            this.labelNotificationUser.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelNotificationUser.Name = "labelNotificationUser";
            this.labelNotificationUser.Size = new System.Drawing.Size(85, 13);
            this.labelNotificationUser.TabIndex = 527;
            this.labelNotificationUser.Text = "Notification User";
            this.labelNotificationUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxCreatedDate
            // 
            this.prmTextBoxCreatedDate.Enabled = false;
            this.prmTextBoxCreatedDate.Location = new System.Drawing.Point(474, 11);
            this.prmTextBoxCreatedDate.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxCreatedDate.Name = "prmTextBoxCreatedDate";
            this.prmTextBoxCreatedDate.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxCreatedDate.ReadOnly = true;
            this.prmTextBoxCreatedDate.Size = new System.Drawing.Size(115, 22);
            this.prmTextBoxCreatedDate.TabIndex = 529;
            // 
            // ControlPatientRecall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ColumnName = "CreateDateTime";
            this.ControlContextKey = "CreateDateTime";
            this.Controls.Add(this.prmTextBoxCreatedDate);
            this.Controls.Add(this.findNotificationUser);
            this.Controls.Add(this.labelNotificationUser);
            this.Controls.Add(this.labelDateCreated);
            this.Controls.Add(this.prmGroupBox1);
            this.Controls.Add(this.referralNotesControl);
            this.Controls.Add(this.findDateSatisfied);
            this.Controls.Add(this.findDateDue);
            this.Controls.Add(this.findDateNotified);
            this.Controls.Add(this.checkBoxInactive);
            this.Controls.Add(this.findPatientHMRule);
            this.Controls.Add(this.labelHMRule);
            this.Controls.Add(this.labellNotificationMethod);
            this.Controls.Add(this.findNotificationMethod);
            this.Controls.Add(this.labelDateSatisfied);
            this.Controls.Add(this.labelDateDue);
            this.Controls.Add(this.labelDateNotified);
            this.Controls.Add(this.findRecallType);
            this.Controls.Add(this.labelRecallType);
            this.Controls.Add(this.findProvider);
            this.Controls.Add(this.findPatient);
            this.Controls.Add(this.labelPatient);
            this.Controls.Add(this.labelProvider);
            this.Name = "ControlPatientRecall";
            this.Size = new System.Drawing.Size(596, 411);
            ((System.ComponentModel.ISupportInitialize)(this.findNotificationMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findRecallType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPatientHMRule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.referralNotesControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPreferredNotificationMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone3)).EndInit();
            this.prmGroupBox1.ResumeLayout(false);
            this.prmGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findNotificationUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCreatedDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion
	}
}
