/*
 * Windows Forms control that edits one patient's demographics inside a host form.
 * LoadDataFromAppServer fetches the Patient from an ObjectContext or creates a new Patient and
 * Person pair, and that sets the shared patient field. InitUI prefills the name, sets access
 * permissions and adds the custom tabs; CreateSliders must run before LoadData, which dereferences
 * the attachment slider it builds. On save, SaveData writes the signature, custom-tab XML, maiden
 * name and birth XML onto the patient. SaveDataToAppServer then commits with audit properties and
 * the health-maintenance command, and either sends the welcome e-mail or leaves a flag for the
 * static new-patient ShowDialog to act on after its own save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Crownwood.DotNetMagic.Controls;
using TabPage = Crownwood.DotNetMagic.Controls.TabPage;

using Neo;
using Neo.Core;
using Neo.Database;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Attachments;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;
using cyviRix.Prm.Client.UtilityLibrary;

using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.WebServices.RestClients.Telemedicine.Chiron;
using cyviRix.FrameworkBO.WebServices.RestClients.Telemedicine.Chiron.DTO;

namespace cyviRix.Prm.Client.UI.Demographics
{
	/// <summary>
	/// Edits one patient's demographics. It loads or creates the patient and adds the custom tabs.
	/// On save it stores birth and signature data and queues the health-maintenance rules. For a
	/// new patient it also handles the welcome e-mail.
	/// </summary>
	public class ControlEditPatient : PrmDOUserControl, IControlAsyncEdit, IControlAsyncView, IControlView, IControlConfiguration, IControlSliders, IControlToolStrips, IControlMenuStrips, IControlHelp
	{
		/// <summary>
		/// Stays null when the control is built in design mode; SendPatientEmail is its only user
		/// here.
		/// </summary>
		protected readonly IPrmEmailUtility _prmEmailUtility;
		/// <summary>
		/// Guid.Empty, the default from the parameterless and name constructors, makes
		/// LoadDataFromAppServer create a new patient instead of loading one.
		/// </summary>
		protected Guid patientUid;
		/// <summary>
		/// Set by LoadDataFromAppServer, then reassigned in LoadData from the form's data object;
		/// InitUI, GetCaption, CreateToolStrips and the save methods all read it.
		/// </summary>
		protected Patient patient;
		/// <summary>
		/// Text in "Last,First" form that InitUI splits into the new patient's last and first
		/// names; null unless the string constructor was used.
		/// </summary>
		protected string initialName;

		/// <summary>
		/// Read by the static new-patient ShowDialog after its SaveChanges to decide whether the
		/// welcome e-mail still has to be sent.
		/// </summary>
		public bool SendNewPatientWelcomeEmailFlag { get { return this._sendNewPatientWelcomeEmailFlag; } }

		/// <summary>
		/// The graphical note control which can be displayed in its own docking window.
		/// </summary>
		protected ControlSelectGraphicNote controlSelectGraphicNote;

		protected PrmTabControl tabControl;
		protected TabPage pageBasic;
		protected TabPage pageAdditional;
		protected ControlPersonFull controlPerson;
		protected PatientToolStrip patientToolStrip;
		protected PrmToolStripMenuItem menuView;
		protected PrmPanel panelTop;
		protected ControlPatient controlPatient;

		/// <summary>
		/// Handed to the patient toolbar in CreateToolStrips through ConnectPatientCondition.
		/// </summary>
		protected FindTextControl findPatientCondition;
		protected FindDateBox findScannedChartDate;
		protected PrmLabel lblScannedChart;
		protected FindDateBox findReleaseSignedDate;
		protected PrmLabel lblReleaseSigned;
		protected PrmPictureBox picturePatientPhoto;
		/// <summary>
		/// Built in CreateToolStrips only for an existing patient; DisposeToolStrips removes it
		/// from the top panel and disposes it.
		/// </summary>
		protected PrmToolStrip toolStripEditPatient;
		protected PrmGroupBox groupBoxPatientAccess;

		protected FindTextControl findChartAccess;
		protected PrmLabel labelChartAccess;
		protected FindTextControl findDefaultVisitAccess;
		protected PrmLabel labelDefaultVisitNoteAccess;

		protected FindTextControl findPatientStatus;

		protected PrmCheckBox _checkBoxeRXHPatientConsent;
		protected PrmCheckBox _checkboxPatientInactive;

		protected PrmPanel panelPhoto;

		/// <summary>
		/// Set only by SaveDataToAppServer, when a new patient with an e-mail address is saved on a
		/// context that has a parent.
		/// </summary>
		protected bool _sendNewPatientWelcomeEmailFlag = false;

		protected FindTextControl findTextControlRefSrc;

		private PrmGroupBox prmGroupBoxHL7PartnerConsent;
		/// <summary>
		/// Initialized with the form's data object in InitConsentSpread, not in LoadData.
		/// </summary>
		private ControlHL7PartnerPatientConsent prmHL7PartnerPatientConsent;

		/// <summary>
		/// Bound by the designer to ImmzReminderRecallUid from ListImmzReminderRecall, with the
		/// immunization reminder label as its caption.
		/// </summary>
		protected FindTextControl findTextControl1;
		protected PrmLabel prmLabelImmzReminder;
		protected PrmLabel prmLabelMotherMaidenName;
		protected PrmTextBox prmTextBoxMotherMaidenName;

		/// <summary>
		/// Created in LoadData for an existing patient and added to menuRibbon; stays null for a
		/// new one.
		/// </summary>
		private PatientToolRibbon patToolRibbon;
		private System.ComponentModel.IContainer components;
		private PrmLabel prmMaidenNameLastLabel;
		private PrmTextBox motherMaidenFirstNameTextBox;
		private PrmLabel prmLabel1;
		private FindTextControl _findTextServiceSite;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private FindTextControl findChartAccessDeny;
		private PrmLabel labelChartAccessDeny;
		private PrmGroupBox prmGroupBoxBirthInformation;
		private PrmLabel prmLabelBirthOrder;
		/// <summary>
		/// The designer limits it to 1 through 10; it is enabled only while the multiple-birth box
		/// is checked.
		/// </summary>
		private PrmNumericUpDown prmNumericUpDownBirthOrder;
		private PrmCheckBox prmCheckBoxMultBirthIndicator;
		private PrmLabel prmLabelBirthName;
		private PrmTextBox prmTextBoxBirthName;
		/// <summary>
		/// LoadData points it at the parent form, and CreateSliders gives it the View menu that
		/// holds the slider entries.
		/// </summary>
		private PrmMenuRibbon menuRibbon;
		private PrmLinkLabel labelPatientPhoto;
		private PrmPanel panelBasic;
		private PrmPanel panelAdditional;

		/// <summary>
		/// InitializeComponent runs first so that every designer field exists before any other
		/// member touches it.
		/// </summary>
		public ControlEditPatient() : base()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// Not created in the designer, where the control is only being laid out.
			if (!DesignMode)
			{
				_prmEmailUtility = new PrmEmailUtility();
			}
		}

		/// <summary>
		/// A patient uid of Guid.Empty makes LoadDataFromAppServer create a new patient.
		/// </summary>
		public ControlEditPatient(Guid patientUid) : this()
		{
			this.patientUid = patientUid;
		}

		/// <summary>
		/// Leaves patientUid empty, so a new patient is created and InitUI fills its name from this
		/// text.
		/// </summary>
		public ControlEditPatient(string name) : this()
		{
			this.initialName = name;
		}

		/// <summary>
		/// Always returns true once SaveChanges has returned. The isNewPatient flag and the audit
		/// description both come from patient.IsCreated read before the commit, so SaveChanges
		/// cannot change which branch runs.
		/// </summary>
		public bool SaveDataToAppServer(ObjectContext objectContext)
		{
			string auditDescription = string.Empty;

			if (this.patient.IsCreated)
			{
				auditDescription = "New Patient Demographics";
			}
			else
			{
				auditDescription = "Patient Demographics";
			}

			// Captured before SaveChanges so the new-patient branch below uses the state the
			// patient had before this save.
			bool isNewPatient = patient.IsCreated;

			// These properties travel with the save. "New Patient Demographics" marks the first
			// save of a created patient.
			objectContext.ExtendedProperties["AuditDescription"] = auditDescription;
			objectContext.ExtendedProperties["AuditPatientUid"] = patient.PersonUid;
			objectContext.ExtendedProperties["AuditReads"] = true;

			// Queued on the context before SaveChanges so the health-maintenance procedure runs as
			// part of this save. A null rule uid is passed instead of a specific rule.
			DbObjectContextCommand command = new DbObjectContextCommand("exec ApplyHMRulesToPatients @PatientUid, @HMRuleUid");
			command.AddParameter("@PatientUid", patient.PersonUid);
			command.AddParameter("@HMRuleUid", DBNull.Value);
			objectContext.DataStoreCommands.Add(command);

			objectContext.SaveChanges(true);

			// Without either e-mail address a new patient is saved with no welcome e-mail and the
			// flag stays false.
			if (isNewPatient)
			{
				// The welcome e-mail needs at least one of the two e-mail addresses.
				if (!string.IsNullOrEmpty(this.controlPerson.TextEmail1) || !string.IsNullOrEmpty(this.controlPerson.TextEmail2))
				{
					// On a child context this save is not the final commit, so the welcome e-mail
					// is deferred by setting the flag. The static ShowDialog for new patients
					// sends it after its own SaveChanges. With no parent context the save above is
					// final and the e-mail is sent at once.
					if (objectContext.ParentContext != null)
					{
						_sendNewPatientWelcomeEmailFlag = true;
					}
					else
					{
						SendPatientEmail(SystemGuid.DefaultPatientWelcomeEmailTemplate);
					}

					
				}

			}

			return (true);
		}


		/// <summary>
		/// Passes the patient's uid and the chosen template to the e-mail utility; both the
		/// immediate and the deferred paths use the default welcome template.
		/// </summary>
		protected void SendPatientEmail(Guid formattingTemplateToUse)
		{
			_prmEmailUtility.SendNewPatientNotification(patient.PersonUid, formattingTemplateToUse);
		}

		public bool ValidateData(out string message)
		{
			// message is always null; validity comes only from the required-field check.
			message = null;

			return DOControlUtility.ValidateRequired(this.Controls);
		}

		/// <summary>
		/// Must run after LoadDataFromAppServer because it reads the patient field throughout. It
		/// finishes by initializing the consent control from the data object.
		/// </summary>
		public void InitUI(ObjectContext objectContext, object initObject)
		{
			// The prefill applies only to a new patient; an existing record keeps its stored name.
			if (!string.IsNullOrEmpty(this.initialName) && this.patient.IsCreated)
			{
				// The initial name is "Last,First": "Smith, John" gives LastName "Smith" and
				// FirstName "John". Parts after a second comma are ignored, and with no comma only
				// the last name is set.
				string[] names = this.initialName.Split(',');
				// With the user's auto-capitalization setting on, names[0] goes to the helper
				// untrimmed; without it, the part is only trimmed. The first name is trimmed in
				// both cases.
				this.patient.Person.LastName = (PrmApplication.ApplicationContext.CurrentUser.AutoCapitalization) ? Uty.AutoCapsLastname(names[0]) : (names[0]).Trim();
				if (names.Length > 1)
				{
					this.patient.Person.FirstName = (PrmApplication.ApplicationContext.CurrentUser.AutoCapitalization) ? Uty.AutoCaps(names[1].Trim()) : names[1].Trim();
				}
				// Marks the form as changed because the name came from the caller, not from
				// typing.
				this.Modified = true;
			}

			// For a new patient this is the uid just created; the new-patient ShowDialog overload
			// returns form.PatientUid after saving.
			ParentFormAsync.PatientUid = this.patient.PersonUid;


			// Patient picture 
			this.SetupPatientPhoto();

			// The allow, deny and default visit note access lists are editable only with the chart
			// access controls permission.
			if (PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(SystemGuid.ChartAccessControlsSecurityUid).Allow)
			{
				this.findChartAccess.Enabled = true;
				this.findDefaultVisitAccess.Enabled = true;
				this.findChartAccessDeny.Enabled = true;
			}
			else
			{
				this.findChartAccess.Enabled = false;
				this.findChartAccessDeny.Enabled = false;
				this.findDefaultVisitAccess.Enabled = false;
			}

			ControlContext controlContext = new ControlContext();
			// The custom tabs receive the patient uid through this context.
			controlContext.Add("PatientUid", this.patient.PersonUid, true, false);

			//UDF UI handling
			FormLayoutDisplay uiUdfCtrl = new FormLayoutDisplay(this.patient.Context,
				this.tabControl,
				"Patient"
				);


			// Saving or retrieving
			uiUdfCtrl.AddTabPages(this.patient.UserDefinedXml, this.ChildControlModifiedChanged, controlContext);

			PrmForm parentPrmForm = ControlUtility.GetParentForm(this.tabControl) as PrmForm;

			if (parentPrmForm != null)
			{
				// Applied after the custom tabs are added so the tab scheme covers them too.
				parentPrmForm.TabSchemeProvider.ApplyTabSchema(parentPrmForm as Form);
			}



			// Marks the required fields for the patient find table; ValidateData later checks
			// these same controls.
			DOControlUtility.SetRequiredFields(this, SystemGuid.FINDTABLE_PATIENT.ToString());

			this.InitConsentSpread();
		}

		/// <summary>
		/// Always returns true. The PrmDataObject wrapping the patient is handed back as initObject
		/// for the host to use as the form's data object.
		/// </summary>
		public bool LoadDataFromAppServer(ObjectContext objectContext, out object initObject)
		{
			// Guid.Empty means a new patient. The Patient is created with the new Person's uid as
			// its key, so the patient and person share one uid.
			if (this.patientUid == Guid.Empty)
			{
				Person person = objectContext.CreateObject<Person>();
				this.patient = objectContext.CreateObject<Patient>(person.PersonUid);

				// Also records the new patient in the current user's most-recently-used list for
				// the patient find table.
				RelFindTableMRU relFindTableMRU = patient.Context.CreateObject<RelFindTableMRU>();
				relFindTableMRU.FindTableUid = SystemGuid.FINDTABLE_PATIENT;
				relFindTableMRU.Uid = patient.PersonUid;
				relFindTableMRU.UserUid = PrmApplication.RuntimeContext.CurrentUserGuid;
			}
			else
			{
				this.patient = objectContext.GetObjectFromTable<Patient>(this.patientUid, ObjectContext.LoadRules.Preferred);
			}

			// LoadData later reads the patient back through DataObject.GO, so this wrapper is what
			// ties the two steps together.
			initObject = new PrmDataObject(this.patient);
			return (true);
		}

		/// <summary>
		/// Example: a read-only form gives "View Patient"; a form flagged new, or a patient still
		/// only created in the context, gives "New Patient". The context part is the patient's
		/// Caption, or null before any patient exists.
		/// </summary>
		public void GetCaption(out string formName, out string context)
		{
			string postureString = string.Empty;
			if (this.ParentFormAsync.IsReadOnly)
			{
				postureString = "View";
			}
			else
			{
				// A missing or newly created patient is captioned as new. Example: "Modify
				// Patient" for an existing record opened for editing.
				if (this.ParentFormAsync.IsNew || this.patient == null ||
					this.patient.IsCreated)
				{
					postureString = "New";
				}
				else
				{
					postureString = "Modify";
				}
			}
			formName = string.Format("{0} Patient", postureString).TrimStart();
			context = (this.patient == null) ? null : this.patient.Caption;
		}

		/// <summary>
		/// Raised from OnCaptionChanged, which this class calls when the person control reports a
		/// name change.
		/// </summary>
		public event EventHandler CaptionChanged;

		protected virtual void OnCaptionChanged()
		{
			if (this.CaptionChanged != null)
			{
				this.CaptionChanged(this, EventArgs.Empty);
			}
		}

		public void AttachControlsToForm(IPrmForm parentForm)
		{
		}
		public bool FormSizable { get { return true; } }

		public string FormSwitchName { get { return "PatientDemographics"; } }

		#region Control Configuration

		public void LoadConfiguration(string name)
		{
			// controlSelectGraphicNote stays null until CreateSliders runs.
			if (this.controlSelectGraphicNote != null)
				this.controlSelectGraphicNote.LoadConfiguration(name);
		}

		public void SaveConfiguration(string name)
		{
			if (this.controlSelectGraphicNote != null)
				this.controlSelectGraphicNote.SaveConfiguration(name);
		}

		#endregion

		/// <summary>
		/// Event for clicking to add a patient photo
		/// </summary>
		private void labelPatientPhoto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.PatientPhoto();
		}

		private void picturePatientPhoto_Click(object sender, EventArgs e)
		{
			this.PatientPhoto();
		}

		/// <summary>
		/// A name edit changes patient.Caption, so the host is told to fetch the caption again
		/// through GetCaption.
		/// </summary>
		private void controlPerson_PersonNameChanged(object sender, PersonNameChangedEventArgs e)
		{
			OnCaptionChanged();
		}

		/// <summary>
		/// Keeps the Deceased status relation in step with the death date and then refreshes the
		/// status picker. Example: entering a date on a patient without Deceased adds the relation
		/// and the picker shows it beside any other statuses; clearing the date deletes it.
		/// </summary>
		private void controlPerson_DeathDateChanged(object sender, PersonDeathDateChangedEventArgs e)
		{
			DateTime dtDeathDate = e.DeathDate;

			string ptStatusText = findPatientStatus.Text;

			// The factory uses the patient's context, so relations it creates or deletes become
			// part of the same save as the rest of the form.
			RelPatientStatusFactory relPtStatusFact = new RelPatientStatusFactory(patient.Context);

			// The Deceased status is found by its Name.
			Guid deceasedStatusUid = ((ListPatientStatusFactory)(new ListPatientStatusFactory(patient.Context))).FindFirst("Name={0}", "Deceased").PatientStatusUid;

			// DateTime.MinValue means the death date was cleared, so the Deceased status relation
			// is removed if present. Any other date adds one when none exists yet.
			RelPatientStatus rptObj = relPtStatusFact.FindFirst("PatientUid={0} and PatientStatusUid={1}", this.patient.PersonUid, deceasedStatusUid.ToString());
			if (dtDeathDate == DateTime.MinValue)
			{
				if (rptObj != null)
					rptObj.Delete();
			}
			else if (rptObj == null)
			{
				// Created only when no Deceased relation exists, so entering a second death date
				// does not add a duplicate.
				RelPatientStatus relPtStatus = relPtStatusFact.CreateObject();
				relPtStatus.PatientUid = this.patient.PersonUid;
				relPtStatus.PatientStatusUid = deceasedStatusUid;
			}

			// The status control is reloaded from the patient's status relations so it shows the
			// change just made. With no relations it is loaded with Guid.Empty.
			IEntityObjectList<RelPatientStatus> retList = relPtStatusFact.Find("PatientUid={0}", this.patient.PersonUid);

			if (retList.Count > 0)
			{
				// The uids are copied in the order Find returned them; LoadData takes the whole
				// array for the multi-select picker.
				Guid[] arrPtStatus = new Guid[retList.Count];
				int i = 0;
				foreach (RelPatientStatus ptStatus in retList)
				{
					arrPtStatus[i++] = ptStatus.PatientStatusUid;
				}

				findPatientStatus.LoadData(arrPtStatus);
			}
			else
				findPatientStatus.LoadData(Guid.Empty);

		}
		/// <summary>
		/// Attachment group is updated to allow setting the Patient Image
		/// </summary>
		private void controlPerson_PatientAttachmentChanged(object sender, EventArgs e)
		{
			this.controlSelectGraphicNote.Refresh();
		}

		/// <summary>
		/// Subscribed in CreateSliders. Any change in the attachment slider marks the form modified
		/// and, for an existing patient, reloads the patient toolbar.
		/// </summary>
		private void controlSelectGraphicNote_Changed(object sender, EventArgs e)
		{
			this.Modified = true;

			// refresh patient toolbar
			if (patientToolStrip != null)
			{
				patientToolStrip.ReloadPatientToolStrip(this.patient);
			}
		}

		/// <summary>
		/// Subscribed in CreateSliders. Example for PhotoIndex: with three attachments in the
		/// group, index 2 makes the third attachment the photo, while index 3 leaves the photo as
		/// it was but still refreshes the thumbnail and marks the form modified.
		/// </summary>
		public void controlSelectGraphicNote_StructuredDataAvailable(object sender, StructuredDataEventArgs e)
		{
			using (new PrmCursor(this))
			{
				//update and refresh the persons data if available
				this.controlPerson.RefreshPerson(e.StructuredData);

				//this is a special case of setting the patient photo
				//the patient photo is updated since we get the the photo index but not the photo.
				//we need to retreive the attachment and set the key on the patients photo attachment
				if (e.StructuredData.ContainsKey("PhotoIndex"))
				{
					// Uses the data object rather than the patient field; LoadData assigns the
					// field from this same source.
					Patient patient = this.DataObject.GO as Patient;
					int index = (int)e.StructuredData["PhotoIndex"];

					RelAttachmentGroup aGroup = (RelAttachmentGroup)patient.Context.GetObjectFromTable("RelAttachmentGroup", e.RelAttachmentGroupUid, ObjectContext.LoadRules.Preferred);
					if (aGroup != null)
					{
						//update the attachment
						if (aGroup.AttachmentGroup.AttachmentAttachmentGroup.Count > index)
						{
							patient.Person.PhotoAttachmentUid = aGroup.AttachmentGroup.AttachmentAttachmentGroup[index].AttachmentUid;
						}

						//this will update the thumbnail display. 
						this.SetupPatientPhoto();

						//flag modified so changes will be saved
						this.Modified = true;
					}
				}
			}


		}



		private void findReleaseSignedDate_ModifiedChanged(object sender, EventArgs e)
		{
			// DateTime.MinValue is an empty date and is accepted. The same check runs on
			// ModifiedChanged and SelectionChanged, so a future date is cleared whichever way it
			// is entered.
			if (findReleaseSignedDate.DateTimeValue.CompareTo(DateTime.MinValue) == 0)
				return;

			// DateTime.Today has no time part, so a date equal to today compares as 0 and is
			// accepted; only a later day shows the message.
			if (DateTime.Compare(findReleaseSignedDate.DateTimeValue, DateTime.Today) > 0)
			{
				MessageBox.Show(this.ParentForm, "Release Signed must be today or earlier!",
					"Release Signed Date Invalid", MessageBoxButtons.OK);
				findReleaseSignedDate.Text = "";
			}
		}

		private void findReleaseSignedDate_SelectionChanged(object sender, EventArgs e)
		{
			if (findReleaseSignedDate.DateTimeValue.CompareTo(DateTime.MinValue) == 0)
				return;

			if (DateTime.Compare(findReleaseSignedDate.DateTimeValue, DateTime.Today) > 0)
			{
				MessageBox.Show(this.ParentForm, "Release Signed must be today or earlier!",
					"Release Signed Date Invalid", MessageBoxButtons.OK);
				findReleaseSignedDate.Text = "";
			}
		}

		private void findScannedChartDate_SelectionChanged(object sender, EventArgs e)
		{

			// Same rule as the release date: empty is accepted and a future date is cleared.
			if (findScannedChartDate.DateTimeValue.CompareTo(DateTime.MinValue) == 0)
				return;

			if (DateTime.Compare(findScannedChartDate.DateTimeValue, DateTime.Today) > 0)
			{
				MessageBox.Show(this.ParentForm, "Chart Scanned must be today or earlier!",
					"Chart Scanned Date Invalid", MessageBoxButtons.OK);
				findScannedChartDate.Text = "";
			}

		}

		private void findScannedChartDate_ModifiedChanged(object sender, EventArgs e)
		{
			if (findScannedChartDate.DateTimeValue.CompareTo(DateTime.MinValue) == 0)
				return;

			if (DateTime.Compare(findScannedChartDate.DateTimeValue, DateTime.Today) > 0)
			{
				MessageBox.Show(this.ParentForm, "Chart Scanned must be today or earlier!",
					"Chart Scanned Date Invalid", MessageBoxButtons.OK);
				findScannedChartDate.Text = "";
			}

		}

		/// <summary>
		/// Runs from the toolbar button built in CreateToolStrips. When Import returns false,
		/// nothing is refreshed, marked or opened.
		/// </summary>
		private void buttonConsent_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				using (AddInAcquisition addInAcquistion = new AddInAcquisition(SystemGuid.AddIn_ConsentForm, this.patient.Context))
				{
					List<Guid> addedAttachments;
					if (addInAcquistion.Import(this, this.patient.PersonUid, Guid.Empty, out addedAttachments))
					{
						//force a refresh regardless
						this.controlSelectGraphicNote.Refresh();

						// Flags the patient header control as modified after attachments were
						// added outside the form's own fields.
						controlPatient.Modified = true;

						// Each imported attachment group opens in its own attachment viewer.
						foreach (Guid relAttachmentGroupUid in addedAttachments)
						{
							// Each viewer runs on its own thread with the patient's context and
							// the group uid returned by Import.
							PrmForm.StartThreadedFormAsync(typeof(ControlAttachmentViewer), this.patient.Context, ControlAttachmentViewer.LoadUidType.RelAttachmentGroup, relAttachmentGroupUid);
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs from the "menuShowGraphic" item built in CreateMenuStrips; the check mark is
		/// flipped first and then decides whether the docking content is shown or hidden.
		/// </summary>
		private void menuShowGraphic_Click(object sender, EventArgs e)
		{
			PrmToolStripMenuItem menuShapes = (PrmToolStripMenuItem)sender;

			using (new PrmCursor(this))
			{
				menuShapes.Checked = !menuShapes.Checked;

				if (menuShapes.Checked)
					this.ParentFormAsync.ToolStripContainer.DockingManager.ShowContent(controlSelectGraphicNote.DockingContent);
				else
					this.ParentFormAsync.ToolStripContainer.DockingManager.HideContent(controlSelectGraphicNote.DockingContent);
			}
		}

		private void menuView_DropDownOpening(object sender, EventArgs e)
		{
			PrmToolStripMenuItem menuView = (PrmToolStripMenuItem)sender;
			// The search goes through nested drop-down items as well and matches by Name, so
			// renaming the item in CreateMenuStrips stops this sync.
			ToolStripItem[] arrItems = menuView.DropDownItems.Find("menuShowGraphic", true);

			if (arrItems.Length == 0)
				return;

			PrmToolStripMenuItem menuShapes = (PrmToolStripMenuItem)arrItems[0];
			// Synced each time the menu opens, so the check mark matches the docking window's
			// current visibility rather than the last click.
			menuShapes.Checked = this.controlSelectGraphicNote.DockingContent.Visible;
		}

		/// <summary>
		/// Depends on CreateSliders having built controlSelectGraphicNote, which it dereferences
		/// without a check.
		/// </summary>
		public override void LoadData()
		{
			base.LoadData();
			menuRibbon.RibbonPrmForm = this.ParentForm;

			// The patient ribbon is added only for an existing patient.
			if (!this.ParentFormAsync.IsNew && !this.patient.IsCreated)
			{
				// Guarded by the existing-patient test above, so patientUid here is the loaded
				// patient's uid and never Guid.Empty.
				patToolRibbon = new PatientToolRibbon(this.patientUid, PatientToolRibbon.PatientToolBarModeType.EditDemographics);
				menuRibbon.AddButton(patToolRibbon, true);
				menuRibbon.CompleteInitialize();
			}			

			// From here on the patient is the form's data object.
			this.patient = this.DataObject.GO as Patient;
			// Points the slider at the patient's attachment groups in the patient's context and
			// then loads them.
			this.controlSelectGraphicNote.InitData(this.patient.Context, UDFAttachmentGroup.AttachmentContextTypes.Patient, this.patient.PersonUid, null);
			this.controlSelectGraphicNote.LoadDataAndUI();
			picturePatientPhoto.Enabled = true;
			labelPatientPhoto.Enabled = true;
			controlPerson.EnableDriverLicenseScanningLink();
			controlPerson.Focus();
			controlPerson.Select();

			// Set by hand here and copied back by hand in SaveData.
			prmTextBoxMotherMaidenName.Text = this.patient.Person.MotherMaidenName;

			this.LoadPatientBirthInformation();

			// The first tab is selected after the data is loaded, so the form opens on Basic even
			// though InitUI added more tabs.
			tabControl.SelectedIndex = 0;

			// Subscribed at the end of LoadData, after the person data is in place.
			controlPerson.DeathDateChanged += new EventHandler<PersonDeathDateChangedEventArgs>(controlPerson_DeathDateChanged);
		}

		/// <summary>
		/// Example: a filled release date with no signature source sets SignatureOnFile and the
		/// medical records release source; an empty date clears both. The custom tabs, maiden name
		/// and birth XML are written next, and base.SaveData does the rest.
		/// </summary>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			// When releasesigned is non-blank then signatureOnFile is always TRUE. When 'releasesigned' is blank then signatureOnFile = FALSE.
			if (!string.IsNullOrEmpty(findReleaseSignedDate.Text))
			{
				this.patient.SignatureOnFile = true;
				// An existing signature source is kept; the medical records release source is
				// filled in only when none was set.
				if (this.patient.SignatureSourceUid == Guid.Empty)
				{
					this.patient.SignatureSourceUid = SystemGuid.ListSignatureSource_Medical_Records_Release;
				}
			}
			else
			{
				// Clearing the release date also clears the signature source.
				this.patient.SignatureOnFile = false;
				this.patient.SignatureSourceUid = Guid.Empty;
			}

			//save assigned tabs
			FormLayoutDisplay uiUdfCtrl = new FormLayoutDisplay(base.DataObject.GO.Context,
				this.tabControl,
				"Patient"
				);

			// Filled by SaveTabPages; it is used only when that call returns true.
			XmlDocument userDefDoc;
			// When the custom tabs fail to save, SaveData stops and base.SaveData is not reached.
			// The signature fields above are already set by then.
			if (uiUdfCtrl.SaveTabPages(this.patient.UserDefinedXml, out userDefDoc) == false)
				return false;

			this.patient.UserDefinedXml = userDefDoc.OuterXml;

			// Written onto the patient before base.SaveData so they are part of the save.
			this.patient.Person.MotherMaidenName = prmTextBoxMotherMaidenName.Text;
			this.patient.BirthXml = this.SavePatientBirthInformation();
			// Returns the base result, so its required-field check (unless bypassed) can still
			// reject the save after the patient fields above were changed.
			return base.SaveData(bBypassRequiredCheck);
		}

		/// <summary>
		/// When DataObject is null the consent control is left uninitialized.
		/// </summary>
		private void InitConsentSpread()
		{
			// The PrmForm calls iControlAsyncView.InitUI before this control calls its LoadData so we can't
			//  reference that data changed to load the typecode drowpdown list therein.

			if (this.DataObject != null)
			{
				// Init the HL7 Partner Consent spread control.
				prmHL7PartnerPatientConsent.InitDOControl(this.DataObject);
			}
		}

		/// <summary>
		/// Example: stored XML with BirthName "Ann", MultipleBirthIndicated "true" and BirthOrder 2
		/// fills the text box, checks the box, enables the order control and sets it to 2. An empty
		/// BirthXml leaves all three controls at their defaults.
		/// </summary>
		private void LoadPatientBirthInformation()
		{
			if (!string.IsNullOrEmpty(this.patient.BirthXml))
			{
				XmlDocument birthDoc = new XmlDocument();
				birthDoc.LoadXml(this.patient.BirthXml);

				XmlNode birthNameNode = birthDoc.SelectSingleNode("/PatientBirthInformation/BirthName");
				if (birthNameNode != null)
					prmTextBoxBirthName.Text = birthNameNode.InnerText;

				XmlNode multipleBirthNode = birthDoc.SelectSingleNode("/PatientBirthInformation/MultipleBirthIndicated");
				if (multipleBirthNode != null)
					prmCheckBoxMultBirthIndicator.Checked = (multipleBirthNode.InnerText.ToLower() == "true");

				// Set here as well because the CheckedChanged handler runs only when Checked
				// actually changes. The order is read afterwards, so the stored value replaces the
				// reset to 1 done for an unchecked box.
				prmNumericUpDownBirthOrder.Enabled = prmCheckBoxMultBirthIndicator.Checked;

				XmlNode birthOrderNode = birthDoc.SelectSingleNode("/PatientBirthInformation/BirthOrder");
				if (birthOrderNode != null)
					prmNumericUpDownBirthOrder.Value = decimal.Parse(birthOrderNode.InnerText);
			}
		}

		private string SavePatientBirthInformation()
		{
			XmlNode birthNameNode = null;
			XmlNode multipleBirthNode = null;
			XmlNode birthOrderNode = null;
			XmlDocument birthDoc = new XmlDocument();

			// Existing XML is updated in place, so other nodes under the root are kept. A field
			// whose node is missing there is not written. All three nodes are created only when no
			// XML exists yet.
			if (!string.IsNullOrEmpty(this.patient.BirthXml))
			{
				birthDoc.LoadXml(this.patient.BirthXml);
				// With stored XML whose root is not PatientBirthInformation, none of the three
				// nodes are found and the loaded XML is returned as it was.
				XmlNode rootNode = birthDoc.SelectSingleNode("PatientBirthInformation");
				if (rootNode != null)
				{
					birthNameNode = rootNode.SelectSingleNode("BirthName");
					multipleBirthNode = rootNode.SelectSingleNode("MultipleBirthIndicated");
					birthOrderNode = rootNode.SelectSingleNode("BirthOrder");
				}
			}
			else
			{
				XmlNode rootNode = birthDoc.CreateElement("PatientBirthInformation");
				birthDoc.AppendChild(rootNode);
				birthNameNode = birthDoc.CreateElement("BirthName");
				rootNode.AppendChild(birthNameNode);
				multipleBirthNode = birthDoc.CreateElement("MultipleBirthIndicated");
				rootNode.AppendChild(multipleBirthNode);
				birthOrderNode = birthDoc.CreateElement("BirthOrder");
				rootNode.AppendChild(birthOrderNode);
			}

			if (birthNameNode != null)
				birthNameNode.InnerText = prmTextBoxBirthName.Text;

			if (multipleBirthNode != null)
				multipleBirthNode.InnerText = prmCheckBoxMultBirthIndicator.Checked.ToString().ToLower();

			if (birthOrderNode != null)
				birthOrderNode.InnerText = prmNumericUpDownBirthOrder.Value.ToString();

			// Example:
			// <PatientBirthInformation><BirthName>Ann</BirthName><MultipleBirthIndicated>true</MultipleBirthIndicated><BirthOrder>2</BirthOrder></PatientBirthInformation>.
			return birthDoc.OuterXml;
		}

		public void CreateToolStrips(IPrmForm parentForm)
		{
			// Toolbars are built only for an existing patient. With the menu strip turned off, the
			// edit toolbar is built but not added to the panel.
			if (!this.ParentFormAsync.IsNew && !this.patient.IsCreated)
			{
				// Patient Toolbar
				patientToolStrip = PatientToolStrip.AddPatientToolStrip(this.ParentFormAsync, this.patient.PersonUid
				   , PatientToolStrip.HideButtonsEnum.Demographics | PatientToolStrip.HideButtonsEnum.FNC
				   | PatientToolStrip.HideButtonsEnum.Superbill
				   );
				// Hidden together with the edit toolbar when the menu strip setting is off.
				patientToolStrip.Visible = UIStandard.ShowMenuStrip;
				// Links the patient toolbar to the condition picker on the Additional tab.
				patientToolStrip.ConnectPatientCondition(findPatientCondition);

				// The image is read from the data assembly's embedded resources; clicking the
				// button runs buttonConsent_Click.
				PrmToolStripButton buttonConsent = new PrmToolStripButton("buttonConsent", "Form Completion Model", "Add Form Completion Model", new EventHandler(this.buttonConsent_Click), ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.ConsentForm.png", "cyviRix.Prm.Client.Data", true));
				buttonConsent.DisplayStyle = ToolStripItemDisplayStyle.Image;

				toolStripEditPatient = new PrmToolStrip("Edit Patient Toolstrip", this.menuView);
				toolStripEditPatient.ImageScalingSize = new System.Drawing.Size(20, 20);
				toolStripEditPatient.AutoSize = true;
				toolStripEditPatient.Name = "toolStripEditPatient";
				toolStripEditPatient.ShowItemToolTips = true;

				toolStripEditPatient.Items.Add(buttonConsent);

				if (UIStandard.ShowMenuStrip)
					ParentFormAsync.ToolStripContainer.TopToolStripPanel.Controls.Add(toolStripEditPatient);
			}
		}

		public void DisposeToolStrips(IPrmForm parentForm)
		{
			// Null when CreateToolStrips built nothing.
			if (this.toolStripEditPatient != null)
			{
				ParentFormAsync.ToolStripContainer.TopToolStripPanel.Controls.Remove(this.toolStripEditPatient);
				this.toolStripEditPatient.Dispose();
			}
		}

		/// <summary>
		/// Builds the attachment slider that LoadData, the configuration methods and the menu
		/// handlers use. Its read-only state follows the host form, and its Changed and
		/// StructuredDataAvailable events are wired before it is attached.
		/// </summary>
		public void CreateSliders(IPrmForm parentForm)
		{
			this.controlSelectGraphicNote = new PrmGeneralControls.Misc.ControlSelectGraphicNote();
			this.controlSelectGraphicNote.ReadOnly = this.ParentFormAsync.IsReadOnly;
			this.controlSelectGraphicNote.Changed += new EventHandler(controlSelectGraphicNote_Changed);
			this.controlSelectGraphicNote.StructuredDataAvailable += new ControlSelectGraphicNote.StructuredDataEventHandler(this.controlSelectGraphicNote_StructuredDataAvailable);

			PrmToolStripMenuItem menuView = new PrmToolStripMenuItem("View");
			// The slider is attached to the host form and registers itself under this View menu
			// item, which the ribbon then uses as its sliders menu.
			this.controlSelectGraphicNote.AttachSliderToForm(this.ParentFormAsync, menuView);
			this.menuRibbon.SlidersMenu = menuView;
		}

		/// <summary>
		/// Builds a View menu whose one item is named "menuShowGraphic"; menuView_DropDownOpening
		/// finds it by that name to sync its check mark.
		/// </summary>
		public void CreateMenuStrips(IPrmForm parentForm)
		{
			PrmToolStripMenuItem menuShapes = new PrmToolStripMenuItem();
			menuShapes.Description = "Uncheck to hide select attachment tab";
			menuShapes.Index = 0;
			menuShapes.Name = "menuShowGraphic";
			menuShapes.Size = new System.Drawing.Size(220, 22);
			menuShapes.Text = "Show select attachment tab";
			menuShapes.Click += new EventHandler(menuShowGraphic_Click);

			// 
			// menuView
			// 
			PrmToolStripMenuItem menuView = new PrmToolStripMenuItem();
			menuView.Description = "view options";
			menuView.DropDownItems.AddRange(new ToolStripItem[] { menuShapes });
			menuView.Index = 0;
			menuView.Name = "menuView";
			menuView.Text = "&View";
			menuView.DropDownOpening += new EventHandler(menuView_DropDownOpening);

			PrmMenuStrip menuStrip = new PrmMenuStrip();
			menuStrip.Items.Add(menuView);

			// With the menu strip setting off, the menu is built but never added to the form.
			if (UIStandard.ShowMenuStrip)
				parentForm.ToolStripContainer.TopToolStripPanel.Controls.Add(menuStrip);
		}

		/// <summary>
		/// Opens the attachment viewer modally on the patient's current photo. On OK it picks a new
		/// photo, refreshes the thumbnail, applies any structured data and marks the person control
		/// modified; on any other result nothing changes.
		/// </summary>
		protected void PatientPhoto()
		{
			using (new PrmCursor(this))
			{
				using (FormAsync<ControlAttachmentViewer> formattach = new FormAsync<ControlAttachmentViewer>(this.patient.Context, UDFAttachmentGroup.AttachmentContextTypes.Patient, this.patient.PersonUid))
				{
					formattach.MainControl.DefaultName = "Patient Photo";

					//any photo's that are StruckOut, we want to clear the attachment viewer as well as the patient's photo attachment
					formattach.MainControl.ClearAttachmentViewerOnStrikeout = true;

					formattach.MainControl.DefaultAttachmentTypeUid = SystemGuid.AttachmentTypePatientIndication;

					formattach.MainControl.LoadAttachment(ControlAttachmentViewer.LoadUidType.Attachment, this.patient.Person.PhotoAttachmentUid);

					// Example: if the group holds A struck out, then B and C, B becomes the photo.
					if (formattach.ShowDialog(this) == DialogResult.OK)
					{
						// The first attachment that is not struck out becomes the photo. If the
						// viewer has no group, or every attachment is struck out, the photo uid
						// becomes Guid.Empty and the photo is cleared.
						Guid attachemntUid = Guid.Empty;

						// The photo is changed only when the viewer has a current attachment.
						if (formattach.MainControl.CurrentAttachment != null)
						{
							if (formattach.MainControl.RelAttachmentGroup != null)
							{
								if (formattach.MainControl.RelAttachmentGroup.AttachmentGroup.AttachmentAttachmentGroup.Count > 0)
								{
									foreach (Attachment attachment in formattach.MainControl.RelAttachmentGroup.AttachmentGroup.AttachmentAttachmentGroup)
									{
										if (attachment.StrikeOut == false)
										{
											attachemntUid = attachment.AttachmentUid;
											break;
										}
									}
								}
							}

							this.patient.Person.PhotoAttachmentUid = attachemntUid;
						}
						// Runs even when the viewer had no current attachment, so the thumbnail
						// reflects whatever PhotoAttachmentUid now holds.
						this.SetupPatientPhoto();

						//manage structures data, presently does not support packets
						this.ProcessStructuredData(formattach.MainControl.StructuredDataEventArgs);

						//in coordination with the general page, modify for the images
						controlPerson.Modified = true;

						this.controlSelectGraphicNote.Refresh();
					}

				}
			}
		}

		/// <summary>
		/// Does the same person refresh and PhotoIndex lookup as the StructuredDataAvailable
		/// handler, but does not set Modified; PatientPhoto marks the person control modified
		/// itself.
		/// </summary>
		protected void ProcessStructuredData(StructuredDataEventArgs structuredDataEventArgs)
		{
			// A null argument is ignored.
			if (structuredDataEventArgs != null)
			{
				//update and refresh the persons data if available
				this.controlPerson.RefreshPerson(structuredDataEventArgs.StructuredData);

				//this is a special case of setting the patient photo
				//the patient photo is updated since we get the the photo index but not the photo.
				//we need to retreive the attachment and set the key on the patients photo attachment
				if (structuredDataEventArgs.StructuredData.ContainsKey("PhotoIndex"))
				{
					Patient patient = this.DataObject.GO as Patient;
					int index = (int)structuredDataEventArgs.StructuredData["PhotoIndex"];

					RelAttachmentGroup aGroup = (RelAttachmentGroup)patient.Context.GetObjectFromTable("RelAttachmentGroup", structuredDataEventArgs.RelAttachmentGroupUid, ObjectContext.LoadRules.Preferred);

					//update the attachment
					if (aGroup.AttachmentGroup.AttachmentAttachmentGroup.Count > index)
					{
						patient.Person.PhotoAttachmentUid = aGroup.AttachmentGroup.AttachmentAttachmentGroup[index].AttachmentUid;
					}

					//this will update the thumbnail display. 
					this.SetupPatientPhoto();
				}
			}
		}

		protected void SetupPatientPhoto()
		{
			// Without a thumbnail the link label is shown instead, even when a photo attachment
			// exists.
			if (this.patient.Person.PhotoAttachment != null && this.patient.Person.PhotoAttachment.ThumbnailAttachmentContent != null)
			{
				this.labelPatientPhoto.Visible = false;
				this.picturePatientPhoto.Visible = true;
				// The picture box shows the thumbnail content, not the full attachment.
				this.picturePatientPhoto.ImageContext = this.patient.Person.PhotoAttachment.ThumbnailAttachmentContent;
			}
			else
			{
				this.labelPatientPhoto.Visible = true;
				this.picturePatientPhoto.Visible = false;
			}


		}

		/// <summary>
		/// Builds a repository from the credential fields and the current user's
		/// "PracticeSettingsUid" practice setting, then asks it for this patient uid with 1 as the
		/// last argument. On success it returns the response data.
		/// </summary>
		protected ChironPatientsDto_In FetchPatientFromChiron(ChironCredentials chironCredentials, Guid patientUid)
		{
			// Returns null when the service reports an error.
			ChironPatientsDto_In chironPatientFromDB = null;
			ChironRepository chironRepo = new ChironRepository(chironCredentials.ClientId, chironCredentials.ClientSecret, chironCredentials.SSOUrl, chironCredentials.CorepointUrl, "TEST");

			Guid practiceSettingsUid = PrmApplication.ApplicationContext.CurrentUser.GetPracticeSetting<Guid>(@"PracticeSettingsUid");
			ChironResponse<ChironPatientsDto_In> chironResponse = chironRepo.GetPatients(practiceSettingsUid.ToString(), patientUid.ToString(), 1);

			if (!chironResponse.hasError)
				chironPatientFromDB = chironResponse.data;

			return (chironPatientFromDB);
		}

		/// <summary>
		/// Passes through to the patient header control.
		/// </summary>
		public Guid PrimaryCareProviderUid
		{
			get { return (this.controlPatient.PrimaryCareProviderUid); }
		}
		/// <summary>
		/// Gives callers direct access to the embedded person control.
		/// </summary>
		public ControlPerson ControlPerson  // PER-9690
		{
			get { return this.controlPerson; }
		}
		/// <summary>
		/// The context created here is disposed when the dialog closes, after the inner overload
		/// has saved it on OK.
		/// </summary>
		public static bool ShowDialog(IWin32Window parent, Guid patientUid, bool readOnly)
		{
			using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				// Loads the patient into the context before the form opens.
				objectContext.GetObject<Patient>("LoadPatient", "guid", patientUid);
				return (ControlEditPatient.ShowDialog(parent, objectContext, patientUid, readOnly));
			}
		}

		/// <summary>
		/// The form receives the caller's context and the patient uid; SaveChanges runs on that
		/// context only after the dialog closed with OK, so Cancel leaves everything unsaved.
		/// </summary>
		public static bool ShowDialog(IWin32Window parent, ObjectContext objectContext, Guid patientUid, bool readOnly)
		{
			using (FormAsync<ControlEditPatient> form = new FormAsync<ControlEditPatient>(objectContext, patientUid))
			{
				form.IsReadOnly = readOnly;

				// Only an OK result saves the context.
				bool ret = (form.ShowDialog(parent) == DialogResult.OK);
				if (ret)
				{
					objectContext.SaveChanges(true);
				}

				return (ret);
			}
		}

		/// <summary>
		/// Opens the form for a new patient on a fresh context. It returns the new patient's uid
		/// after saving, or Guid.Empty when the dialog is cancelled.
		/// </summary>
		public static Guid ShowDialog(IWin32Window parent)
		{
			using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				using (FormAsync<ControlEditPatient> form = new FormAsync<ControlEditPatient>(objectContext, Guid.Empty))
				{
					Control parentControl = parent as Control;

					if (parentControl != null)
					{
						PrmForm parentForm = ControlUtility.GetParentForm(parentControl) as PrmForm;

						if (parentForm.ControlContext.Count > 0)
						{
							foreach (string s in parentForm.ControlContext.Keys)
							{
								// Only these name keys are copied from the calling form's context,
								// so the new patient form can start from the names already entered
								// there.
								if (s == "FirstName" || s == "LastName" || s == "AkaLastName" || s == "AkaFirstName")
								{
									form.ControlContext.Add(s, parentForm.ControlContext[s]);
								}
							}
						}
					}

					// IsNew makes the caption read "New" and keeps LoadData and CreateToolStrips
					// from adding the ribbon and toolbars.
					form.IsNew = true;

					// A Cancel result returns Guid.Empty without saving; any other result saves.
					if (form.ShowDialog(parent) == DialogResult.Cancel)
						return (Guid.Empty);
					objectContext.SaveChanges(true);

					//Perform any work that should be done after the patient is saved...
					ControlEditPatient patientControl = form.MainControl;
					// SendNewPatientWelcomeEmailFlag is set only when SaveDataToAppServer ran on a
					// child context. Sending here, after SaveChanges, means the e-mail goes out
					// once the patient is stored.
					if (patientControl != null && patientControl.SendNewPatientWelcomeEmailFlag)
					{
						patientControl.SendPatientEmail(SystemGuid.DefaultPatientWelcomeEmailTemplate);
					}

					return (form.PatientUid);
				}
			}
		}

		/// <summary>
		/// Fixed help key used for this form.
		/// </summary>
		public string HelpTopic
		{
			get { return "FormPatient"; }
		}

		private void findChartAccessDeny_Load(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Example: checking the box enables the order control and keeps its value; unchecking
		/// disables it and resets it to 1.
		/// </summary>
		private void prmCheckBoxMultBirthIndicator_CheckedChanged(object sender, EventArgs e)
		{
			prmNumericUpDownBirthOrder.Enabled = prmCheckBoxMultBirthIndicator.Checked;
			// 1 is the control's minimum, so an unchecked box always stores birth order 1.
			if (!prmNumericUpDownBirthOrder.Enabled)
				prmNumericUpDownBirthOrder.Value = decimal.One;
		}

		/// <summary>
		/// The components container disposes the panels, group boxes and link label built with it;
		/// other controls are disposed through the control tree by base.Dispose.
		/// </summary>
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
		/// Lays out the Basic and Additional tabs and binds the data controls through their
		/// ColumnName and ControlContextKey values. It wires the photo, date, birth and name-change
		/// handlers and sets the birth order range to 1 through 10.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tabControl = new PrmTabControl();
			this.pageBasic = new TabPage();
			this.panelBasic = new PrmPanel(this.components);
			this.panelTop = new PrmPanel(this.components);
			this.panelPhoto = new PrmPanel(this.components);
			this.labelPatientPhoto = new PrmLinkLabel(this.components);
			this.picturePatientPhoto = new PrmPictureBox();
			this.pageAdditional = new TabPage();
			this.panelAdditional = new PrmPanel(this.components);
			this.prmGroupBoxHL7PartnerConsent = new PrmGroupBox(this.components);
			this._findTextServiceSite = new FindTextControl();
			this.prmGroupBoxBirthInformation = new PrmGroupBox(this.components);
			this.prmLabelBirthName = new PrmLabel();
			this.prmTextBoxBirthName = new PrmTextBox();
			this.prmLabelBirthOrder = new PrmLabel();
			this.prmNumericUpDownBirthOrder = new PrmNumericUpDown();
			this.prmCheckBoxMultBirthIndicator = new PrmCheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBoxPatientAccess = new PrmGroupBox(this.components);
			this.labelChartAccessDeny = new PrmLabel();
			this.findChartAccessDeny = new FindTextControl();
			this.findChartAccess = new FindTextControl();
			this.labelChartAccess = new PrmLabel();
			this.findDefaultVisitAccess = new FindTextControl();
			this.labelDefaultVisitNoteAccess = new PrmLabel();
			this.label2 = new System.Windows.Forms.Label();
			this.lblReleaseSigned = new PrmLabel();
			this.label1 = new System.Windows.Forms.Label();
			this._checkboxPatientInactive = new PrmCheckBox();
			this.prmLabel1 = new PrmLabel();
			this._checkBoxeRXHPatientConsent = new PrmCheckBox();
			this.prmMaidenNameLastLabel = new PrmLabel();
			this.findPatientStatus = new FindTextControl();
			this.motherMaidenFirstNameTextBox = new PrmTextBox();
			this.findReleaseSignedDate = new FindDateBox();
			this.prmLabelMotherMaidenName = new PrmLabel();
			this.lblScannedChart = new PrmLabel();
			this.prmTextBoxMotherMaidenName = new PrmTextBox();
			this.findScannedChartDate = new FindDateBox();
			this.prmLabelImmzReminder = new PrmLabel();
			this.findPatientCondition = new FindTextControl();
			this.findTextControl1 = new FindTextControl();
			this.findTextControlRefSrc = new FindTextControl();
			this.menuRibbon = new PrmMenuRibbon();
			this.controlPatient = new ControlPatient();
			this.controlPerson = new ControlPersonFull();
			this.prmHL7PartnerPatientConsent = new ControlHL7PartnerPatientConsent();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
			this.tabControl.SuspendLayout();
			this.pageBasic.SuspendLayout();
			this.panelBasic.SuspendLayout();
			this.panelTop.SuspendLayout();
			this.panelPhoto.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picturePatientPhoto)).BeginInit();
			this.pageAdditional.SuspendLayout();
			this.panelAdditional.SuspendLayout();
			this.prmGroupBoxHL7PartnerConsent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._findTextServiceSite)).BeginInit();
			this.prmGroupBoxBirthInformation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxBirthName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownBirthOrder)).BeginInit();
			this.groupBoxPatientAccess.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.findChartAccessDeny)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findChartAccess)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findDefaultVisitAccess)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findPatientStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.motherMaidenFirstNameTextBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxMotherMaidenName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findPatientCondition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findTextControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findTextControlRefSrc)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.AllowDragReorder = false;
			this.tabControl.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
			this.tabControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl.IDE2005HeaderBorder = true;
			this.tabControl.Location = new System.Drawing.Point(0, 24);
			this.tabControl.Name = "tabControl";
			this.tabControl.OfficeDockSides = false;
			this.tabControl.SelectedIndex = 0;
			this.tabControl.ShowClose = false;
			this.tabControl.ShowDropSelect = false;
			this.tabControl.Size = new System.Drawing.Size(899, 734);
			this.tabControl.Style = ((Crownwood.DotNetMagic.Common.VisualStyle)(5));
			this.tabControl.TabIndex = 1;
			this.tabControl.TabPages.AddRange(new TabPage[] {
			this.pageBasic,
			this.pageAdditional});
			this.tabControl.TextTips = true;
			// 
			// pageBasic
			// 
			this.pageBasic.BackColor = System.Drawing.Color.White;
			this.pageBasic.Controls.Add(this.panelBasic);
			this.pageBasic.InactiveBackColor = System.Drawing.Color.Empty;
			this.pageBasic.InactiveTextBackColor = System.Drawing.Color.Empty;
			this.pageBasic.InactiveTextColor = System.Drawing.Color.Empty;
			this.pageBasic.Location = new System.Drawing.Point(1, 24);
			this.pageBasic.Margin = new System.Windows.Forms.Padding(2);
			this.pageBasic.Name = "pageBasic";
			this.pageBasic.SelectBackColor = System.Drawing.Color.Empty;
			this.pageBasic.SelectTextBackColor = System.Drawing.Color.Empty;
			this.pageBasic.SelectTextColor = System.Drawing.Color.Empty;
			this.pageBasic.Size = new System.Drawing.Size(897, 709);
			this.pageBasic.TabIndex = 0;
			this.pageBasic.Title = "Basic";
			this.pageBasic.ToolTip = "Basic Demographics";
			// 
			// panelBasic
			// 
			this.panelBasic.AutoScroll = true;
			this.panelBasic.Controls.Add(this.panelTop);
			this.panelBasic.Controls.Add(this.panelPhoto);
			this.panelBasic.Controls.Add(this.controlPerson);
			this.panelBasic.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelBasic.Location = new System.Drawing.Point(0, 0);
			this.panelBasic.Margin = new System.Windows.Forms.Padding(2);
			this.panelBasic.Name = "panelBasic";
			this.panelBasic.Size = new System.Drawing.Size(897, 709);
			this.panelBasic.TabIndex = 3;
			// 
			// panelTop
			// 
			this.panelTop.BackColor = System.Drawing.Color.White;
			this.panelTop.Controls.Add(this.controlPatient);
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Location = new System.Drawing.Point(0, 0);
			this.panelTop.Name = "panelTop";
			this.panelTop.Size = new System.Drawing.Size(897, 28);
			this.panelTop.TabIndex = 1;
			// 
			// panelPhoto
			// 
			this.panelPhoto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelPhoto.Controls.Add(this.labelPatientPhoto);
			this.panelPhoto.Controls.Add(this.picturePatientPhoto);
			this.panelPhoto.Location = new System.Drawing.Point(592, 33);
			this.panelPhoto.Margin = new System.Windows.Forms.Padding(2);
			this.panelPhoto.Name = "panelPhoto";
			this.panelPhoto.Size = new System.Drawing.Size(89, 94);
			this.panelPhoto.TabIndex = 2;
			// 
			// labelPatientPhoto
			// 
			this.labelPatientPhoto.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelPatientPhoto.Enabled = false;
			this.labelPatientPhoto.Location = new System.Drawing.Point(0, 0);
			this.labelPatientPhoto.Name = "labelPatientPhoto";
			this.labelPatientPhoto.Size = new System.Drawing.Size(85, 90);
			this.labelPatientPhoto.TabIndex = 8;
			this.labelPatientPhoto.TabStop = true;
			this.labelPatientPhoto.Text = "missing patient photo";
			this.labelPatientPhoto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelPatientPhoto.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelPatientPhoto_LinkClicked);
			// 
			// picturePatientPhoto
			// 
			this.picturePatientPhoto.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picturePatientPhoto.Location = new System.Drawing.Point(0, 0);
			this.picturePatientPhoto.Name = "picturePatientPhoto";
			this.picturePatientPhoto.Size = new System.Drawing.Size(85, 90);
			this.picturePatientPhoto.TabIndex = 0;
			this.picturePatientPhoto.TabStop = false;
			this.picturePatientPhoto.Click += new System.EventHandler(this.picturePatientPhoto_Click);
			// 
			// pageAdditional
			// 
			this.pageAdditional.BackColor = System.Drawing.Color.White;
			this.pageAdditional.Controls.Add(this.panelAdditional);
			this.pageAdditional.InactiveBackColor = System.Drawing.Color.Empty;
			this.pageAdditional.InactiveTextBackColor = System.Drawing.Color.Empty;
			this.pageAdditional.InactiveTextColor = System.Drawing.Color.Empty;
			this.pageAdditional.Location = new System.Drawing.Point(1, 24);
			this.pageAdditional.Name = "pageAdditional";
			this.pageAdditional.SelectBackColor = System.Drawing.Color.Empty;
			this.pageAdditional.Selected = false;
			this.pageAdditional.SelectTextBackColor = System.Drawing.Color.Empty;
			this.pageAdditional.SelectTextColor = System.Drawing.Color.Empty;
			this.pageAdditional.Size = new System.Drawing.Size(897, 709);
			this.pageAdditional.TabIndex = 1;
			this.pageAdditional.Title = "Additional";
			this.pageAdditional.ToolTip = "Additional";
			// 
			// panelAdditional
			// 
			this.panelAdditional.AutoScroll = true;
			this.panelAdditional.Controls.Add(this.prmGroupBoxHL7PartnerConsent);
			this.panelAdditional.Controls.Add(this._findTextServiceSite);
			this.panelAdditional.Controls.Add(this.prmGroupBoxBirthInformation);
			this.panelAdditional.Controls.Add(this.label3);
			this.panelAdditional.Controls.Add(this.groupBoxPatientAccess);
			this.panelAdditional.Controls.Add(this.label2);
			this.panelAdditional.Controls.Add(this.lblReleaseSigned);
			this.panelAdditional.Controls.Add(this.label1);
			this.panelAdditional.Controls.Add(this._checkboxPatientInactive);
			this.panelAdditional.Controls.Add(this.prmLabel1);
			this.panelAdditional.Controls.Add(this._checkBoxeRXHPatientConsent);
			this.panelAdditional.Controls.Add(this.prmMaidenNameLastLabel);
			this.panelAdditional.Controls.Add(this.findPatientStatus);
			this.panelAdditional.Controls.Add(this.motherMaidenFirstNameTextBox);
			this.panelAdditional.Controls.Add(this.findReleaseSignedDate);
			this.panelAdditional.Controls.Add(this.prmLabelMotherMaidenName);
			this.panelAdditional.Controls.Add(this.lblScannedChart);
			this.panelAdditional.Controls.Add(this.prmTextBoxMotherMaidenName);
			this.panelAdditional.Controls.Add(this.findScannedChartDate);
			this.panelAdditional.Controls.Add(this.prmLabelImmzReminder);
			this.panelAdditional.Controls.Add(this.findPatientCondition);
			this.panelAdditional.Controls.Add(this.findTextControl1);
			this.panelAdditional.Controls.Add(this.findTextControlRefSrc);
			this.panelAdditional.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelAdditional.Location = new System.Drawing.Point(0, 0);
			this.panelAdditional.Name = "panelAdditional";
			this.panelAdditional.Size = new System.Drawing.Size(897, 709);
			this.panelAdditional.TabIndex = 95;
			// 
			// prmGroupBoxHL7PartnerConsent
			// 
			this.prmGroupBoxHL7PartnerConsent.Controls.Add(this.prmHL7PartnerPatientConsent);
			this.prmGroupBoxHL7PartnerConsent.Location = new System.Drawing.Point(14, 373);
			this.prmGroupBoxHL7PartnerConsent.Name = "prmGroupBoxHL7PartnerConsent";
			this.prmGroupBoxHL7PartnerConsent.Size = new System.Drawing.Size(845, 315);
			this.prmGroupBoxHL7PartnerConsent.TabIndex = 83;
			this.prmGroupBoxHL7PartnerConsent.TabStop = false;
			this.prmGroupBoxHL7PartnerConsent.Text = "Patient Partner Consent";
			// 
			// _findTextServiceSite
			// 
			this._findTextServiceSite.BackColor = System.Drawing.Color.White;
			this._findTextServiceSite.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._findTextServiceSite.ColumnName = "ServiceSiteUid";
			this._findTextServiceSite.ControlContextKey = "ServiceSiteUid";
			this._findTextServiceSite.FindTableName = "ListServiceSite";
			this._findTextServiceSite.LabelPosition = FindControlLabelPosition.LabelLeft;
			this._findTextServiceSite.LabelText = "Service Site";
			this._findTextServiceSite.LeftSideOffset = 72;
			this._findTextServiceSite.Location = new System.Drawing.Point(19, 128);
			this._findTextServiceSite.Name = "_findTextServiceSite";
			this._findTextServiceSite.NameColumnName = "ServiceSite.Name";
			this._findTextServiceSite.Size = new System.Drawing.Size(215, 22);
			this._findTextServiceSite.TabIndex = 91;
			this._findTextServiceSite.ToolTipText = "";
			// 
			// prmGroupBoxBirthInformation
			// 
			this.prmGroupBoxBirthInformation.Controls.Add(this.prmLabelBirthName);
			this.prmGroupBoxBirthInformation.Controls.Add(this.prmTextBoxBirthName);
			this.prmGroupBoxBirthInformation.Controls.Add(this.prmLabelBirthOrder);
			this.prmGroupBoxBirthInformation.Controls.Add(this.prmNumericUpDownBirthOrder);
			this.prmGroupBoxBirthInformation.Controls.Add(this.prmCheckBoxMultBirthIndicator);
			this.prmGroupBoxBirthInformation.Location = new System.Drawing.Point(17, 155);
			this.prmGroupBoxBirthInformation.Name = "prmGroupBoxBirthInformation";
			this.prmGroupBoxBirthInformation.Size = new System.Drawing.Size(842, 86);
			this.prmGroupBoxBirthInformation.TabIndex = 94;
			this.prmGroupBoxBirthInformation.TabStop = false;
			this.prmGroupBoxBirthInformation.Text = "Child of Multiple Birth";
			// 
			// prmLabelBirthName
			// 
			this.prmLabelBirthName.AutoSize = true;
			this.prmLabelBirthName.Location = new System.Drawing.Point(13, 58);
			this.prmLabelBirthName.Name = "prmLabelBirthName";
			this.prmLabelBirthName.Size = new System.Drawing.Size(59, 13);
			this.prmLabelBirthName.TabIndex = 4;
			this.prmLabelBirthName.Text = "Birth Name";
			this.prmLabelBirthName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmTextBoxBirthName
			// 
			this.prmTextBoxBirthName.Location = new System.Drawing.Point(79, 54);
			this.prmTextBoxBirthName.Margin = new System.Windows.Forms.Padding(2);
			this.prmTextBoxBirthName.MaximumSize = new System.Drawing.Size(32000, 22);
			this.prmTextBoxBirthName.Name = "prmTextBoxBirthName";
			this.prmTextBoxBirthName.Padding = new System.Windows.Forms.Padding(4);
			this.prmTextBoxBirthName.Size = new System.Drawing.Size(278, 22);
			this.prmTextBoxBirthName.TabIndex = 3;
			// 
			// prmLabelBirthOrder
			// 
			this.prmLabelBirthOrder.AutoSize = true;
			this.prmLabelBirthOrder.Location = new System.Drawing.Point(236, 29);
			this.prmLabelBirthOrder.Name = "prmLabelBirthOrder";
			this.prmLabelBirthOrder.Size = new System.Drawing.Size(57, 13);
			this.prmLabelBirthOrder.TabIndex = 2;
			this.prmLabelBirthOrder.Text = "Birth Order";
			this.prmLabelBirthOrder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmNumericUpDownBirthOrder
			// 
			this.prmNumericUpDownBirthOrder.IsZeroValidValue = false;
			this.prmNumericUpDownBirthOrder.Label = this.prmLabelBirthOrder;
			this.prmNumericUpDownBirthOrder.Location = new System.Drawing.Point(300, 26);
			this.prmNumericUpDownBirthOrder.Maximum = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.prmNumericUpDownBirthOrder.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.prmNumericUpDownBirthOrder.Name = "prmNumericUpDownBirthOrder";
			this.prmNumericUpDownBirthOrder.Size = new System.Drawing.Size(55, 20);
			this.prmNumericUpDownBirthOrder.TabIndex = 1;
			this.prmNumericUpDownBirthOrder.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// prmCheckBoxMultBirthIndicator
			// 
			this.prmCheckBoxMultBirthIndicator.Actions = null;
			this.prmCheckBoxMultBirthIndicator.AutoSize = true;
			this.prmCheckBoxMultBirthIndicator.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.prmCheckBoxMultBirthIndicator.Location = new System.Drawing.Point(15, 29);
			this.prmCheckBoxMultBirthIndicator.Name = "prmCheckBoxMultBirthIndicator";
			this.prmCheckBoxMultBirthIndicator.Size = new System.Drawing.Size(188, 17);
			this.prmCheckBoxMultBirthIndicator.TabIndex = 0;
			this.prmCheckBoxMultBirthIndicator.Text = "Patient is a result of a multiple birth";
			this.prmCheckBoxMultBirthIndicator.UseVisualStyleBackColor = true;
			this.prmCheckBoxMultBirthIndicator.CheckedChanged += new System.EventHandler(this.prmCheckBoxMultBirthIndicator_CheckedChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(544, 44);
			this.label3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(81, 13);
			this.label3.TabIndex = 93;
			this.label3.Text = "Referral Source";
			// 
			// groupBoxPatientAccess
			// 
			this.groupBoxPatientAccess.BackColor = System.Drawing.Color.White;
			this.groupBoxPatientAccess.Controls.Add(this.labelChartAccessDeny);
			this.groupBoxPatientAccess.Controls.Add(this.findChartAccessDeny);
			this.groupBoxPatientAccess.Controls.Add(this.findChartAccess);
			this.groupBoxPatientAccess.Controls.Add(this.labelChartAccess);
			this.groupBoxPatientAccess.Controls.Add(this.findDefaultVisitAccess);
			this.groupBoxPatientAccess.Controls.Add(this.labelDefaultVisitNoteAccess);
			this.groupBoxPatientAccess.Location = new System.Drawing.Point(17, 258);
			this.groupBoxPatientAccess.Name = "groupBoxPatientAccess";
			this.groupBoxPatientAccess.Size = new System.Drawing.Size(842, 109);
			this.groupBoxPatientAccess.TabIndex = 75;
			this.groupBoxPatientAccess.TabStop = false;
			this.groupBoxPatientAccess.Text = " Patient Access ";
			// 
			// labelChartAccessDeny
			// 
			this.labelChartAccessDeny.AutoSize = true;
			this.labelChartAccessDeny.Location = new System.Drawing.Point(24, 53);
			this.labelChartAccessDeny.Name = "labelChartAccessDeny";
			this.labelChartAccessDeny.Size = new System.Drawing.Size(98, 13);
			this.labelChartAccessDeny.TabIndex = 66;
			this.labelChartAccessDeny.Text = "Deny Chart Access";
			this.labelChartAccessDeny.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findChartAccessDeny
			// 
			this.findChartAccessDeny.BackColor = System.Drawing.Color.White;
			this.findChartAccessDeny.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findChartAccessDeny.ColumnName = "ChartAccessDenyUid;UserUid;UserGroupUid";
			this.findChartAccessDeny.ControlContextKey = "ChartAccessDenyUid;UserUid;UserGroupUid";
			this.findChartAccessDeny.FindTableName = "ViewFindUserAndUserGroup";
			this.findChartAccessDeny.Label = this.labelChartAccessDeny;
			this.findChartAccessDeny.LabelText = "";
			this.findChartAccessDeny.Location = new System.Drawing.Point(175, 49);
			this.findChartAccessDeny.MultiSelect = true;
			this.findChartAccessDeny.Name = "findChartAccessDeny";
			this.findChartAccessDeny.RelationTable = "ChartAccessDenyPatient";
			this.findChartAccessDeny.Size = new System.Drawing.Size(383, 22);
			this.findChartAccessDeny.TabIndex = 67;
			this.findChartAccessDeny.ToolTipText = "";
			this.findChartAccessDeny.Load += new System.EventHandler(this.findChartAccessDeny_Load);
			// 
			// findChartAccess
			// 
			this.findChartAccess.BackColor = System.Drawing.Color.White;
			this.findChartAccess.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findChartAccess.ColumnName = "ChartAccessUid;UserUid;UserGroupUid";
			this.findChartAccess.ControlContextKey = "ChartAccessUid;UserUid;UserGroupUid";
			this.findChartAccess.FindTableName = "ViewFindUserAndUserGroup";
			this.findChartAccess.Label = this.labelChartAccess;
			this.findChartAccess.LabelText = " ";
			this.findChartAccess.Location = new System.Drawing.Point(175, 21);
			this.findChartAccess.MultiSelect = true;
			this.findChartAccess.Name = "findChartAccess";
			this.findChartAccess.RelationTable = "ChartAccessPatient";
			this.findChartAccess.Size = new System.Drawing.Size(383, 22);
			this.findChartAccess.TabIndex = 69;
			this.findChartAccess.ToolTipText = "";
			// 
			// labelChartAccess
			// 
			this.labelChartAccess.AutoSize = true;
			this.labelChartAccess.Location = new System.Drawing.Point(24, 25);
			this.labelChartAccess.Name = "labelChartAccess";
			this.labelChartAccess.Size = new System.Drawing.Size(98, 13);
			this.labelChartAccess.TabIndex = 68;
			this.labelChartAccess.Text = "Allow Chart Access";
			this.labelChartAccess.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findDefaultVisitAccess
			// 
			this.findDefaultVisitAccess.BackColor = System.Drawing.Color.White;
			this.findDefaultVisitAccess.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findDefaultVisitAccess.ColumnName = "PatientDefaultVisitAccessUid;UserUid;UserGroupUid";
			this.findDefaultVisitAccess.ControlContextKey = "PatientDefaultVisitAccessUid;UserUid;UserGroupUid";
			this.findDefaultVisitAccess.Cursor = System.Windows.Forms.Cursors.Default;
			this.findDefaultVisitAccess.FindTableName = "ViewFindUserAndUserGroup";
			this.findDefaultVisitAccess.Label = this.labelDefaultVisitNoteAccess;
			this.findDefaultVisitAccess.LabelText = " ";
			this.findDefaultVisitAccess.Location = new System.Drawing.Point(175, 77);
			this.findDefaultVisitAccess.MultiSelect = true;
			this.findDefaultVisitAccess.Name = "findDefaultVisitAccess";
			this.findDefaultVisitAccess.RelationTable = "PatientDefaultVisitAccessPatient";
			this.findDefaultVisitAccess.Size = new System.Drawing.Size(383, 22);
			this.findDefaultVisitAccess.TabIndex = 65;
			this.findDefaultVisitAccess.ToolTipText = "";
			// 
			// labelDefaultVisitNoteAccess
			// 
			this.labelDefaultVisitNoteAccess.AutoSize = true;
			this.labelDefaultVisitNoteAccess.Location = new System.Drawing.Point(24, 81);
			this.labelDefaultVisitNoteAccess.Name = "labelDefaultVisitNoteAccess";
			this.labelDefaultVisitNoteAccess.Size = new System.Drawing.Size(130, 13);
			this.labelDefaultVisitNoteAccess.TabIndex = 64;
			this.labelDefaultVisitNoteAccess.Text = "Default Visit Note Access ";
			this.labelDefaultVisitNoteAccess.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(256, 44);
			this.label2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(87, 13);
			this.label2.TabIndex = 92;
			this.label2.Text = "Patient Condition";
			// 
			// lblReleaseSigned
			// 
			this.lblReleaseSigned.AutoSize = true;
			this.lblReleaseSigned.Location = new System.Drawing.Point(14, 10);
			this.lblReleaseSigned.Name = "lblReleaseSigned";
			this.lblReleaseSigned.Size = new System.Drawing.Size(82, 13);
			this.lblReleaseSigned.TabIndex = 76;
			this.lblReleaseSigned.Text = "Release Signed";
			this.lblReleaseSigned.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblReleaseSigned.ToolTipText = "Signature on file for medical records release (CMS-1500 box 12)";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(16, 40);
			this.label1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(73, 13);
			this.label1.TabIndex = 91;
			this.label1.Text = "Patient Status";
			// 
			// _checkboxPatientInactive
			// 
			this._checkboxPatientInactive.Actions = null;
			this._checkboxPatientInactive.AutoSize = true;
			this._checkboxPatientInactive.ColumnName = "Inactive";
			this._checkboxPatientInactive.ControlContextKey = "Inactive";
			this._checkboxPatientInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this._checkboxPatientInactive.Location = new System.Drawing.Point(18, 104);
			this._checkboxPatientInactive.Name = "_checkboxPatientInactive";
			this._checkboxPatientInactive.Size = new System.Drawing.Size(64, 17);
			this._checkboxPatientInactive.TabIndex = 72;
			this._checkboxPatientInactive.Text = "Inactive";
			// 
			// prmLabel1
			// 
			this.prmLabel1.AutoSize = true;
			this.prmLabel1.Location = new System.Drawing.Point(379, 106);
			this.prmLabel1.Name = "prmLabel1";
			this.prmLabel1.Size = new System.Drawing.Size(26, 13);
			this.prmLabel1.TabIndex = 90;
			this.prmLabel1.Text = "First";
			this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _checkBoxeRXHPatientConsent
			// 
			this._checkBoxeRXHPatientConsent.Actions = null;
			this._checkBoxeRXHPatientConsent.AutoSize = true;
			this._checkBoxeRXHPatientConsent.ColumnName = "eRXHPatientConsent";
			this._checkBoxeRXHPatientConsent.ControlContextKey = "eRXHPatientConsent";
			this._checkBoxeRXHPatientConsent.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this._checkBoxeRXHPatientConsent.Location = new System.Drawing.Point(18, 74);
			this._checkBoxeRXHPatientConsent.Name = "_checkBoxeRXHPatientConsent";
			this._checkBoxeRXHPatientConsent.Size = new System.Drawing.Size(157, 17);
			this._checkBoxeRXHPatientConsent.TabIndex = 74;
			this._checkBoxeRXHPatientConsent.Text = "e-Med Hx Request Consent";
			this._checkBoxeRXHPatientConsent.ToolTipText = "Patient e-Med Hx request consent";
			this._checkBoxeRXHPatientConsent.UseVisualStyleBackColor = true;
			// 
			// prmMaidenNameLastLabel
			// 
			this.prmMaidenNameLastLabel.AutoSize = true;
			this.prmMaidenNameLastLabel.Location = new System.Drawing.Point(591, 107);
			this.prmMaidenNameLastLabel.Name = "prmMaidenNameLastLabel";
			this.prmMaidenNameLastLabel.Size = new System.Drawing.Size(33, 13);
			this.prmMaidenNameLastLabel.TabIndex = 89;
			this.prmMaidenNameLastLabel.Text = "Last  ";
			this.prmMaidenNameLastLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findPatientStatus
			// 
			this.findPatientStatus.BackColor = System.Drawing.Color.White;
			this.findPatientStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findPatientStatus.ColumnName = "PatientStatusUid";
			this.findPatientStatus.ControlContextKey = "PatientStatusUid";
			this.findPatientStatus.FindTableName = "ListPatientStatus";
			this.findPatientStatus.LabelText = "";
			this.findPatientStatus.Location = new System.Drawing.Point(107, 40);
			this.findPatientStatus.MultiSelect = true;
			this.findPatientStatus.Name = "findPatientStatus";
			this.findPatientStatus.RelationTable = "RelPatientStatusPatient";
			this.findPatientStatus.Size = new System.Drawing.Size(127, 24);
			this.findPatientStatus.TabIndex = 73;
			this.findPatientStatus.ToolTipText = "";
			// 
			// motherMaidenFirstNameTextBox
			// 
			this.motherMaidenFirstNameTextBox.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.AutoCaps;
			this.motherMaidenFirstNameTextBox.ColumnName = "Person.MotherMaidenFirstName";
			this.motherMaidenFirstNameTextBox.ControlContextKey = "Person.MotherMaidenFirstName";
			this.motherMaidenFirstNameTextBox.Location = new System.Drawing.Point(413, 103);
			this.motherMaidenFirstNameTextBox.Margin = new System.Windows.Forms.Padding(2);
			this.motherMaidenFirstNameTextBox.MaximumSize = new System.Drawing.Size(32000, 22);
			this.motherMaidenFirstNameTextBox.Name = "motherMaidenFirstNameTextBox";
			this.motherMaidenFirstNameTextBox.Padding = new System.Windows.Forms.Padding(4);
			this.motherMaidenFirstNameTextBox.Size = new System.Drawing.Size(163, 22);
			this.motherMaidenFirstNameTextBox.TabIndex = 88;
			// 
			// findReleaseSignedDate
			// 
			this.findReleaseSignedDate.BackColor = System.Drawing.Color.White;
			this.findReleaseSignedDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findReleaseSignedDate.ColumnName = "ReleaseDate";
			this.findReleaseSignedDate.ControlContextKey = "ReleaseDate";
			this.findReleaseSignedDate.Label = this.lblReleaseSigned;
			this.findReleaseSignedDate.Location = new System.Drawing.Point(107, 7);
			this.findReleaseSignedDate.Margin = new System.Windows.Forms.Padding(6);
			this.findReleaseSignedDate.Name = "findReleaseSignedDate";
			this.findReleaseSignedDate.Size = new System.Drawing.Size(126, 22);
			this.findReleaseSignedDate.TabIndex = 77;
			this.findReleaseSignedDate.SelectionChanged += new System.EventHandler(this.findReleaseSignedDate_SelectionChanged);
			this.findReleaseSignedDate.ModifiedChanged += new System.EventHandler(this.findReleaseSignedDate_ModifiedChanged);
			// 
			// prmLabelMotherMaidenName
			// 
			this.prmLabelMotherMaidenName.AutoSize = true;
			this.prmLabelMotherMaidenName.Location = new System.Drawing.Point(224, 104);
			this.prmLabelMotherMaidenName.Name = "prmLabelMotherMaidenName";
			this.prmLabelMotherMaidenName.Size = new System.Drawing.Size(116, 13);
			this.prmLabelMotherMaidenName.TabIndex = 87;
			this.prmLabelMotherMaidenName.Text = "Mother's Maiden Name";
			this.prmLabelMotherMaidenName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblScannedChart
			// 
			this.lblScannedChart.AutoSize = true;
			this.lblScannedChart.Location = new System.Drawing.Point(256, 10);
			this.lblScannedChart.Name = "lblScannedChart";
			this.lblScannedChart.Size = new System.Drawing.Size(116, 13);
			this.lblScannedChart.TabIndex = 78;
			this.lblScannedChart.Text = "Original Chart Scanned";
			this.lblScannedChart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblScannedChart.ToolTipText = "Initial Patient Chart scanned";
			// 
			// prmTextBoxMotherMaidenName
			// 
			this.prmTextBoxMotherMaidenName.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.AutoCaps;
			this.prmTextBoxMotherMaidenName.ColumnName = "Person.MotherMaidenName";
			this.prmTextBoxMotherMaidenName.ControlContextKey = "Person.MotherMaidenName";
			this.prmTextBoxMotherMaidenName.InputDataFormatting = InputDataFormattingType.Lastname;
			this.prmTextBoxMotherMaidenName.Label = this.prmLabelMotherMaidenName;
			this.prmTextBoxMotherMaidenName.Location = new System.Drawing.Point(631, 103);
			this.prmTextBoxMotherMaidenName.Margin = new System.Windows.Forms.Padding(2);
			this.prmTextBoxMotherMaidenName.Mask = null;
			this.prmTextBoxMotherMaidenName.MaximumSize = new System.Drawing.Size(32000, 22);
			this.prmTextBoxMotherMaidenName.Name = "prmTextBoxMotherMaidenName";
			this.prmTextBoxMotherMaidenName.OnEnterValue = null;
			this.prmTextBoxMotherMaidenName.Padding = new System.Windows.Forms.Padding(4);
			this.prmTextBoxMotherMaidenName.SaveWhenModified = true;
			this.prmTextBoxMotherMaidenName.Size = new System.Drawing.Size(164, 22);
			this.prmTextBoxMotherMaidenName.TabIndex = 86;
			this.prmTextBoxMotherMaidenName.ToolTipText = "Maiden Name of Mother";
			// 
			// findScannedChartDate
			// 
			this.findScannedChartDate.BackColor = System.Drawing.Color.White;
			this.findScannedChartDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findScannedChartDate.ColumnName = "ScannedChartDate";
			this.findScannedChartDate.ControlContextKey = "ScannedChartDate";
			this.findScannedChartDate.Label = this.lblScannedChart;
			this.findScannedChartDate.Location = new System.Drawing.Point(387, 7);
			this.findScannedChartDate.Margin = new System.Windows.Forms.Padding(6);
			this.findScannedChartDate.Name = "findScannedChartDate";
			this.findScannedChartDate.Size = new System.Drawing.Size(135, 22);
			this.findScannedChartDate.TabIndex = 79;
			this.findScannedChartDate.SelectionChanged += new System.EventHandler(this.findScannedChartDate_SelectionChanged);
			this.findScannedChartDate.ModifiedChanged += new System.EventHandler(this.findScannedChartDate_ModifiedChanged);
			// 
			// prmLabelImmzReminder
			// 
			this.prmLabelImmzReminder.AutoSize = true;
			this.prmLabelImmzReminder.Location = new System.Drawing.Point(224, 75);
			this.prmLabelImmzReminder.Name = "prmLabelImmzReminder";
			this.prmLabelImmzReminder.Size = new System.Drawing.Size(155, 13);
			this.prmLabelImmzReminder.TabIndex = 85;
			this.prmLabelImmzReminder.Text = "Immunization Reminder Method";
			this.prmLabelImmzReminder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findPatientCondition
			// 
			this.findPatientCondition.BackColor = System.Drawing.Color.White;
			this.findPatientCondition.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findPatientCondition.ColumnName = "PatientConditionUid";
			this.findPatientCondition.ControlContextKey = "PatientConditionUid";
			this.findPatientCondition.DisplayOrderColumn = "DisplayOrder";
			this.findPatientCondition.FindTableName = "ListPatientCondition";
			this.findPatientCondition.LabelText = "";
			this.findPatientCondition.Location = new System.Drawing.Point(387, 40);
			this.findPatientCondition.MultiSelect = true;
			this.findPatientCondition.Name = "findPatientCondition";
			this.findPatientCondition.RelationTable = "RelPatientConditionPatient";
			this.findPatientCondition.SaveWhenModified = true;
			this.findPatientCondition.Size = new System.Drawing.Size(136, 22);
			this.findPatientCondition.TabIndex = 80;
			this.findPatientCondition.ToolTipText = "";
			// 
			// findTextControl1
			// 
			this.findTextControl1.BackColor = System.Drawing.Color.White;
			this.findTextControl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findTextControl1.ColumnName = "ImmzReminderRecallUid";
			this.findTextControl1.ControlContextKey = "ImmzReminderRecallUid";
			this.findTextControl1.FindTableName = "ListImmzReminderRecall";
			this.findTextControl1.Label = this.prmLabelImmzReminder;
			this.findTextControl1.LabelText = "";
			this.findTextControl1.Location = new System.Drawing.Point(413, 68);
			this.findTextControl1.Name = "findTextControl1";
			this.findTextControl1.NameColumnName = "";
			this.findTextControl1.SaveWhenModified = true;
			this.findTextControl1.Size = new System.Drawing.Size(382, 22);
			this.findTextControl1.TabIndex = 84;
			this.findTextControl1.ToolTipText = "";
			// 
			// findTextControlRefSrc
			// 
			this.findTextControlRefSrc.BackColor = System.Drawing.Color.White;
			this.findTextControlRefSrc.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findTextControlRefSrc.ColumnName = "ReferralSrcUid";
			this.findTextControlRefSrc.ControlContextKey = "ReferralSrcUid";
			this.findTextControlRefSrc.FindTableName = "ListReferralSrc";
			this.findTextControlRefSrc.LabelText = "";
			this.findTextControlRefSrc.Location = new System.Drawing.Point(651, 40);
			this.findTextControlRefSrc.Name = "findTextControlRefSrc";
			this.findTextControlRefSrc.NameColumnName = "";
			this.findTextControlRefSrc.SaveWhenModified = true;
			this.findTextControlRefSrc.Size = new System.Drawing.Size(144, 22);
			this.findTextControlRefSrc.TabIndex = 81;
			this.findTextControlRefSrc.ToolTipText = "";
			this.findTextControlRefSrc.LabelText = "Referral Source";
			// 
			// menuRibbon
			// 
			this.menuRibbon.BackColor = System.Drawing.Color.White;
			this.menuRibbon.Description = "Edit Demographics";
			this.menuRibbon.Dock = System.Windows.Forms.DockStyle.Top;
			this.menuRibbon.Font = new System.Drawing.Font("Arial", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.menuRibbon.Location = new System.Drawing.Point(0, 0);
			this.menuRibbon.Margin = new System.Windows.Forms.Padding(0);
			this.menuRibbon.Name = "menuRibbon";
			this.menuRibbon.Size = new System.Drawing.Size(899, 24);
			this.menuRibbon.TabIndex = 1;
			// 
			// controlPatient
			// 
			this.controlPatient.BackColor = System.Drawing.Color.White;
			this.controlPatient.Location = new System.Drawing.Point(0, 3);
			this.controlPatient.Margin = new System.Windows.Forms.Padding(2);
			this.controlPatient.Name = "controlPatient";
			this.controlPatient.Size = new System.Drawing.Size(610, 22);
			this.controlPatient.TabIndex = 0;
			// 
			// controlPerson
			// 
			this.controlPerson.BackColor = System.Drawing.Color.White;
			this.controlPerson.CanChangePerson = false;
			this.controlPerson.ColumnName = "Person";
			this.controlPerson.ControlContextKey = "Person";
			this.controlPerson.HideOtherInformation = false;
			this.controlPerson.InactiveVisible = false;
			this.controlPerson.Location = new System.Drawing.Point(-2, -2);
			this.controlPerson.Margin = new System.Windows.Forms.Padding(2);
			this.controlPerson.Modified = true;
			this.controlPerson.Name = "controlPerson";
			this.controlPerson.RoomForPicture = true;
			this.controlPerson.Size = new System.Drawing.Size(869, 692);
			this.controlPerson.TabIndex = 0;
			this.controlPerson.PersonNameChanged += new ControlPerson.PersonNameChangedEventHandler(this.controlPerson_PersonNameChanged);
			// 
			// prmHL7PartnerPatientConsent
			// 
			this.prmHL7PartnerPatientConsent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.prmHL7PartnerPatientConsent.AutoScroll = true;
			this.prmHL7PartnerPatientConsent.BackColor = System.Drawing.Color.White;
			this.prmHL7PartnerPatientConsent.Location = new System.Drawing.Point(3, 19);
			this.prmHL7PartnerPatientConsent.Name = "prmHL7PartnerPatientConsent";
			this.prmHL7PartnerPatientConsent.Size = new System.Drawing.Size(835, 289);
			this.prmHL7PartnerPatientConsent.TabIndex = 0;
			// 
			// ControlEditPatient
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.menuRibbon);
			this.MinimumSize = new System.Drawing.Size(700, 600);
			this.Name = "ControlEditPatient";
			this.Size = new System.Drawing.Size(899, 758);
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.pageBasic.ResumeLayout(false);
			this.panelBasic.ResumeLayout(false);
			this.panelTop.ResumeLayout(false);
			this.panelPhoto.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picturePatientPhoto)).EndInit();
			this.pageAdditional.ResumeLayout(false);
			this.panelAdditional.ResumeLayout(false);
			this.panelAdditional.PerformLayout();
			this.prmGroupBoxHL7PartnerConsent.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._findTextServiceSite)).EndInit();
			this.prmGroupBoxBirthInformation.ResumeLayout(false);
			this.prmGroupBoxBirthInformation.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxBirthName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownBirthOrder)).EndInit();
			this.groupBoxPatientAccess.ResumeLayout(false);
			this.groupBoxPatientAccess.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.findChartAccessDeny)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findChartAccess)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findDefaultVisitAccess)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findPatientStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.motherMaidenFirstNameTextBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxMotherMaidenName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findPatientCondition)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findTextControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findTextControlRefSrc)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
