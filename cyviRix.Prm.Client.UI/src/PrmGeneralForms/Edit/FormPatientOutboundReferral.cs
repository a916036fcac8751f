/*
 * Provides a dialog for creating or editing a patient-provider relationship together with its
 * outbound referral. When no data object is supplied, InitData builds a new relationship, referral
 * and initial history row in the form's object context and prefills the patient, visit and
 * provider from constructor arguments; otherwise it takes the relationship from the supplied data
 * object. SaveData adds a history row when the referral's tracking status differs from the one
 * recorded at init. The OK button checks the role active dates and looks for overlapping
 * primary-care or referring relationships before closing with OK. A static helper instead shows
 * the embedded control in a generic edit form with its own context and saves only when that form
 * returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using FarPoint.Win.Spread;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Edit
{
	public class FormPatientOutboundReferral : PrmDOForm
	{


		/// <summary>
		/// Column header texts for a history grid, in the same order as HistoryColumns;
		/// ColumnLayout takes such a label.
		/// </summary>
		private const string StatusNameLabel = "Status";
		private const string ModifiedByNameLabel = "Changed By";
		private const string ModifiedDateLabel = "Changed On";
		private const string NotesLabel = "Notes";
		
		/// <summary>
		/// Matches the four members of HistoryColumns.
		/// </summary>
		private const int MaxHistoryColumns = 4;

		private enum HistoryColumns
		{
			StatusName,
			ModifiedByName,
			ModifiedDate,
			Notes
		}

		/// <summary>
		/// Constructor-supplied identifiers; Guid.Empty means not given, and InitData prefills only
		/// the non-empty ones, and only when it creates a new record.
		/// </summary>
		private Guid forPatientUid = Guid.Empty;
		private Guid forVisitUid = Guid.Empty;
		private Guid forProviderUid = Guid.Empty;
		/// <summary>
		/// Set by InitData on both paths.
		/// </summary>
		private PatientProviderRelationship relation = null;
		/// <summary>
		/// Created only on the new-record path of InitData, so it stays null when editing;
		/// SaveData's history step and the toolbar checks rely on this.
		/// </summary>
		private PatientReferral referral = null;
		private PatientReferralHistory history = null;
		/// <summary>
		/// Tracking status at init time; SaveData compares the current status against it to decide
		/// whether a new history row is needed.
		/// </summary>
		private Guid originalHistoryGuid = Guid.Empty;
		/// <summary>
		/// Keeps the patient tool strip from being added twice, since both OnCreateToolStrips and
		/// InitData can add it.
		/// </summary>
		private bool needsToolbar = true;
		/// <summary>
		/// Both are filled by ReferToProviderCareTypeValid: the overlapping relationships found,
		/// and the first one that is not the current record.
		/// </summary>
		private IEntityObjectList<PatientProviderRelationship> relationValidationList;
		private PatientProviderRelationship referralInConflict;

		#region Container

		private System.ComponentModel.IContainer components = null;
		private ControlPatientOutboundReferral controlPatientOutboundReferral1;
		private PrmButton okButton;
		private PrmButton cancelButton;

		#endregion

		#region Constructors

		public FormPatientOutboundReferral()
		{
			InitializeComponent();
			// InitData replaces this caption once it knows whether a patient is set.
			SetCaption("Patient Provider Tracking", null);
		}

		/// <summary>
		/// Editing path: InitData reads the relationship from this data object.
		/// </summary>
		public FormPatientOutboundReferral(PrmDataObject dataObjectParm) : base(dataObjectParm)
		{
			InitializeComponent();
		}

		public FormPatientOutboundReferral(Guid patientUid)
		{
			forPatientUid = patientUid;
			InitializeComponent();
		}

		public FormPatientOutboundReferral(Guid patientUid, Guid visitUid, Guid providerUid)
		{
			forPatientUid = patientUid;
			forVisitUid = visitUid;
			forProviderUid = providerUid;
			InitializeComponent();
		}

		#endregion

		/// <summary>
		/// Open a new referral form
		/// </summary>
		/// <param name="owner"></param>
		public static void PatientNewOutboundReferral(PrmForm owner)
		{
			StartThreadedForm("cyviRix.Prm.Client.UI.PrmGeneralForms.Edit.FormPatientOutboundReferral");
		}
        
		/// <summary>
		/// Uses its own object context, disposed at the end, so a new relationship is kept only if
		/// the dialog returns OK and SaveChanges runs.
		/// </summary>
		public static void PatientNewOutboundReferral(PrmForm owner, Guid PatientUid, Guid VisitUid)
		{
			using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				PatientProviderRelationship newRelation = new PatientProviderRelationshipFactory(context).CreateObject();
		
				ControlPatientOutboundReferral control = new ControlPatientOutboundReferral();
                    
				// With an empty patient id the patient is left unset for the user to choose in the
				// control.
				if (PatientUid != Guid.Empty)
				{
					Patient patient = new PatientFactory(context).FindObject(PatientUid);
					control.SetPatient(patient);
					control.SetVisit(VisitUid);
					newRelation.PatientUid = PatientUid; 
				}
				
				using (FormEdit form = new FormEdit("Patient Provider Tracking", new PrmDataObject(newRelation), control))
				{
					form.IsResizable = true;
					if (form.ShowDialog(owner) == DialogResult.OK)
					{
						context.SaveChanges();
					}
				}
			}

			return;
		}

		/// <summary>
		/// Initialize the data in the form. This method is called from PrmDOForm
		/// after the DataObject is set, when a form is either opened or inserted
		/// via OpenChildForm.
		/// </summary>
		protected override void InitData()
		{
			// No data object means a new record: the relationship, referral and first history row
			// are created here.
			if (base.DataObject == null)
			{
				relation = new PatientProviderRelationshipFactory(this.ObjectContext).CreateObject();

				PatientReferralFactory referralFactory = new PatientReferralFactory(this.ObjectContext);
				referral = referralFactory.CreateObject();

				// Links the referral to the relationship by id before the relationship becomes the
				// form's data object.
				referral.PatientProviderRelationshipUid = relation.PatientProviderRelationshipUid;
				referral.CreatedDate = new NeoDate(DateTime.Now);
				SetDataObject(new PrmDataObject(relation));

				PatientReferralHistoryFactory referralHistoryFactory = new PatientReferralHistoryFactory(this.ObjectContext);
				history = referralHistoryFactory.CreateObject();

				history.PatientReferralUid = referral.PatientReferralUid;
				// The referral, its first history row and originalHistoryGuid all start as
				// Initiated, so SaveData adds no second row unless the user changes the status.
				history.ReferralTrackingStatusUid = BusinessObject.SystemGuid.ListReferralTrackingStatusInitiated;

				referral.ReferralTrackingStatusUid = BusinessObject.SystemGuid.ListReferralTrackingStatusInitiated;
				originalHistoryGuid = BusinessObject.SystemGuid.ListReferralTrackingStatusInitiated;

				if (!forPatientUid.Equals(Guid.Empty))
				{
					PatientFactory pFactory = new PatientFactory(this.ObjectContext);
					relation.Patient = pFactory.FindObject(forPatientUid);
					this.controlPatientOutboundReferral1.SetPatient(relation.Patient);
				}
                
				if (!forVisitUid.Equals(Guid.Empty))
				{
					VisitFactory visitFactory = new VisitFactory(this.ObjectContext);
					referral.Visit = visitFactory.FindObject(forVisitUid);
					this.controlPatientOutboundReferral1.SetVisit(referral.Visit);
				}

				if (!forProviderUid.Equals(Guid.Empty))
				{
					ProviderFactory providerFactory = new ProviderFactory(this.ObjectContext);
					referral.ReferredByProvider = providerFactory.FindObject(forProviderUid);
					this.controlPatientOutboundReferral1.SetProvider(referral.ReferredByProvider);
				}

				// IsNew later limits the visit notification in OnClosingAfterSave to new
				// referrals.
				this.IsNew = true;
			}
			else
			{
				// Editing path: referral and history stay null, so this form adds no patient tool
				// strip and SaveData writes no history row here.
				relation = (PatientProviderRelationship) this.DataObject.GO;
				this.controlPatientOutboundReferral1.SetPatient(relation.Patient);
			}
            
			if (this.IsNew && relation.Patient == null)
			{
				SetCaption("New Patient Provider Tracking - Select Patient", null);
			}
			else if (relation.Patient != null && relation.Patient.Person != null)
			{
				SetCaption("Patient Provider Tracking For - " + relation.Patient.Person.FullName, null);
			}

			// needsToolbar is already false if OnCreateToolStrips added the strip, which keeps it
			// from being added twice.
			if (referral != null && needsToolbar && relation.Patient != null)
			{
				PatientToolStrip.AddPatientToolStrip(this, relation.PatientUid, Guid.Empty, Guid.Empty, Guid.Empty, PatientToolStrip.HideButtonsEnum.None);
				needsToolbar = false;
			}
            
			base.InitData();
		}


		/// <summary>
		/// Refreshes the data on the form.
		/// </summary>
		protected override void LoadData()
		{
			base.LoadData();
		}

		/// <summary>
		/// Save the user's data. This method is called from PrmForm when a form is closing
		/// and the user wants to save the data.
		/// </summary>
		protected override void SaveData()
		{
			// Example: the status starts as Initiated and the user picks another status X; X
			// differs from originalHistoryGuid, so a new history row with status X and the
			// referral's notes is created. If X is the Relationship status, no row is added.
			if (referral != null && !originalHistoryGuid.Equals(referral.ReferralTrackingStatusUid))
			{
				if (!referral.ReferralTrackingStatusUid.Equals(BusinessObject.SystemGuid.ListReferralTrackingStatusRelationship))				
				{
					PatientReferralHistoryFactory factory = new PatientReferralHistoryFactory(this.ObjectContext);
					history = factory.CreateObject();

					history.PatientReferralUid = referral.PatientReferralUid;
					history.ReferralTrackingStatusUid = referral.ReferralTrackingStatusUid;
					history.Notes = referral.Notes;
				}
			}

			// base.SaveData runs after the history row is created, so the new row is in the
			// context when the data is saved.
			base.SaveData();
		}


			
		/// <summary>
		/// This is the convention to load your tool strips, it's safe to call
		/// base.OnCreateToolStrips();
		/// </summary>
		protected override void OnCreateToolStrips()
		{
			base.OnCreateToolStrips();

			// The constructor patient id takes precedence; otherwise a non-null referral means
			// InitData has run and relation holds the patient.
			if (forPatientUid != Guid.Empty)
			{
				PatientToolStrip.AddPatientToolStrip(this, forPatientUid, Guid.Empty, Guid.Empty, Guid.Empty, PatientToolStrip.HideButtonsEnum.None);
				needsToolbar = false;
			}
			else if (referral != null)
			{
				PatientToolStrip.AddPatientToolStrip(this, relation.PatientUid, Guid.Empty, Guid.Empty, Guid.Empty, PatientToolStrip.HideButtonsEnum.None);
				needsToolbar = false;
			}
		}

		protected override void OnClosingAfterSave(object sender, EventArgs e)
		{
			// Only a new referral tied to a visit sends a Visit update notification, so views of
			// that visit can refresh.
			if (referral != null && this.IsNew && referral.VisitUid != Guid.Empty)
			{
				PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof (Visit), referral.VisitUid);
			}
			base.OnClosingAfterSave(sender, e);
		}

		#region OK, Cancel

		private void okButton_Click(object sender, EventArgs e)
		{
			DateTime currentCareTypeActiveFrom = this.controlPatientOutboundReferral1.CurrentCareTypeActiveFrom;
			DateTime currentCareTypeActiveUntil = this.controlPatientOutboundReferral1.CurrentCareTypeActiveUntil;



			// A date equal to InvalidPrmDateTime counts as not entered, so the order check runs
			// only when both dates are set; it runs first so the user gets a message about the
			// dates rather than the overlap warning.
			if (!currentCareTypeActiveFrom.Equals((DateTime)cyviRix.Framework.Types.PrmDateTime.InvalidPrmDateTime) &&
				!currentCareTypeActiveUntil.Equals((DateTime)cyviRix.Framework.Types.PrmDateTime.InvalidPrmDateTime) &&	
				currentCareTypeActiveFrom > currentCareTypeActiveUntil)
			{
				MessageBox.Show(this,
					"The Role Active start date must be less than the end date.",
					"Patient Provider Tracking Warning",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
			}
			else if (ReferToProviderCareTypeValid())
			{
				// OK is set before Close so the caller sees the accepted result.
				DialogResult = DialogResult.OK;
			    this.Close();
			}
			else
			{
				MessageBox.Show(this,
					"A Patient Provider Tracking record is already defined for these active dates and this role.  You need to change the role, or its active dates.",
					"Patient Provider Tracking Warning",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
			}
		}

		private void cancelButton_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			this.Close();

		}

		#endregion

		/// <summary>
		/// Applies label, alignment, visibility and width to a grid column and turns off auto sort.
		/// </summary>
		private void ColumnLayout(Column col, string colLabel, CellHorizontalAlignment orientation, bool bVisible, float width)
		{
			col.HorizontalAlignment = orientation;
			col.AllowAutoSort = false;
			col.Label = colLabel;
			col.Visible = bVisible;
			col.Width = width;
		}

		//Calculate - If the user is changing care types that are PCP or refering care types and the active date ranges are given,
		//then make sure that there aren't any other non PCP or Refering Provider care types during that period	
		private bool ReferToProviderCareTypeValid()
		{
			Guid referralCareType              = this.controlPatientOutboundReferral1.CurrentReferToCareType;	
			DateTime careTypeActiveFrom        = this.controlPatientOutboundReferral1.CurrentCareTypeActiveFrom;
			DateTime careTypeActiveUntil       = this.controlPatientOutboundReferral1.CurrentCareTypeActiveUntil;

			//confirm that that the range is valid	
			if ((!careTypeActiveFrom.Equals((DateTime)cyviRix.Framework.Types.PrmDateTime.InvalidPrmDateTime)) &&
				(!careTypeActiveUntil.Equals((DateTime)cyviRix.Framework.Types.PrmDateTime.InvalidPrmDateTime)) &&
				(careTypeActiveFrom > careTypeActiveUntil))
			{
				return(false);
			}
				
			// Open ends become 1900-01-01 and 2300-12-31 so the query below can compare against
			// fixed bounds.
			if (careTypeActiveFrom.Equals((DateTime)cyviRix.Framework.Types.PrmDateTime.InvalidPrmDateTime))
			{
				careTypeActiveFrom = new DateTime(1900, 1, 1);
			}

			if (careTypeActiveUntil.Equals((DateTime)cyviRix.Framework.Types.PrmDateTime.InvalidPrmDateTime))
			{
				careTypeActiveUntil = new DateTime(2300, 12, 31);
			}
            
			// Only primary care and referring care types are checked; any other care type is
			// always valid.
			if ((referralCareType.Equals(BusinessObject.SystemGuid.ProviderCareTypePrimaryCare)) ||
				(referralCareType.Equals(BusinessObject.SystemGuid.ProviderCareTypeReferring)))
			{
				PatientProviderRelationshipFactory relFactory = new PatientProviderRelationshipFactory(this.ObjectContext);
				// Finds this patient's relationships with the same care type and a referred-to
				// provider whose active range overlaps the entered one, counting records with open
				// ends. Comparisons are strict: an existing range 2020-03-01 to 2020-12-31
				// overlaps an entered 2020-01-01 to 2020-06-30, but one ending exactly on the
				// entered start date is not matched by the last clause.
				relationValidationList = relFactory.Find("PatientUid = {0} AND ReferredToProviderUid != NULL AND ProviderCareTypeUid = {1} " +
				                                         "AND ((CareTypeActiveFrom = NULL AND CareTypeActiveUntil = NULL) " +
				                                         "OR (CareTypeActiveFrom = NULL AND (CareTypeActiveUntil > {2} AND CareTypeActiveUntil < {3})) " +
				                                         "OR (CareTypeActiveUntil = NULL AND (CareTypeActiveFrom > {2} AND CareTypeActiveFrom < {3})) " +
				                                         "OR (CareTypeActiveFrom < {3} AND CareTypeActiveUntil > {2}))",
				                                         relation.PatientUid,
				                                         referralCareType,
				                                         careTypeActiveFrom,
				                                         careTypeActiveUntil);
                
				// A single match passes without inspection, and the practice setting
				// AllowConcurrentReferringProviders turns the check off; with two or more matches,
				// any one that is not the current relationship makes the data invalid.
				if (relationValidationList.Count > 1 && !PrmApplication.ApplicationContext.CurrentUser.GetPracticeSetting<bool>("AllowConcurrentReferringProviders"))
				{
					bool isValid = true;
                
					foreach(PatientProviderRelationship entry in relationValidationList)
					{
						if (!entry.PatientProviderRelationshipUid.Equals(relation.PatientProviderRelationshipUid))
						{
							// Remembers the first conflicting relationship; the loop stops at that
							// first match.
							referralInConflict = entry;
							isValid = false;
							break;
						}
					}

					return(isValid);
				}
			}
			return(true);
		}

		protected override void Dispose(bool disposing)
		{
			// components holds the two buttons created in InitializeComponent.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Lays out the embedded control and the two buttons; AcceptButton and CancelButton let
		/// Enter and Escape trigger the OK and Cancel handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.okButton = new PrmButton(this.components);
			this.cancelButton = new PrmButton(this.components);
			this.controlPatientOutboundReferral1 = new ControlPatientOutboundReferral();
			this.toolStripContainer.ContentPanel.SuspendLayout();
			this.toolStripContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStripContainer
			// 
			this.toolStripContainer.BottomToolStripPanelVisible = true;
			this.toolStripContainer.ContentPanel.Controls.Add(this.controlPatientOutboundReferral1);
			this.toolStripContainer.ContentPanel.Controls.Add(this.cancelButton);
			this.toolStripContainer.ContentPanel.Controls.Add(this.okButton);
			this.toolStripContainer.ContentPanel.Margin = new Padding(2);
			this.toolStripContainer.ContentPanel.Size = new Size(590, 669);
			this.toolStripContainer.LeftToolStripPanelVisible = true;
			this.toolStripContainer.Margin = new Padding(2);
			this.toolStripContainer.RightToolStripPanelVisible = true;
			this.toolStripContainer.Size = new Size(590, 727);
			this.toolStripContainer.TopToolStripPanelVisible = true;
			// 
			// okButton
			// 
			this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.okButton.Location = new Point(402, 641);
			this.okButton.Margin = new Padding(2);
			this.okButton.Name = "okButton";
			this.okButton.Size = new Size(80, 25);
			this.okButton.TabIndex = 1;
			this.okButton.Text = "OK";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new Point(499, 641);
			this.cancelButton.Margin = new Padding(2);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new Size(80, 25);
			this.cancelButton.TabIndex = 2;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
			// 
			// controlPatientOutboundReferral1
			// 
			this.controlPatientOutboundReferral1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.controlPatientOutboundReferral1.AutoSize = true;
			this.controlPatientOutboundReferral1.CurrentCareTypeActiveFrom = new DateTime(2010, 1, 1, 0, 0, 0, 0);
			this.controlPatientOutboundReferral1.Location = new Point(2, 2);
			this.controlPatientOutboundReferral1.Margin = new Padding(2);
			this.controlPatientOutboundReferral1.Name = "controlPatientOutboundReferral1";
			this.controlPatientOutboundReferral1.Size = new Size(577, 1576);
			this.controlPatientOutboundReferral1.TabIndex = 0;
			// 
			// FormPatientOutboundReferral
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new SizeF(120F, 120F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new Size(590, 727);
			this.Margin = new Padding(2);
			this.MinimumSize = new Size(554, 600);
			this.Name = "FormPatientOutboundReferral";
			this.toolStripContainer.ContentPanel.ResumeLayout(false);
			this.toolStripContainer.ContentPanel.PerformLayout();
			this.toolStripContainer.ResumeLayout(false);
			this.toolStripContainer.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

	}
}
