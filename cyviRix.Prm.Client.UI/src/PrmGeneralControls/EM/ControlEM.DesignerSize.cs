/*
 * A WinForms panel for coding a visit. The user picks a place of service, a type-of-service slot
 * and a documentation-or-time basis, with an optional 2021 standard. The panel then shows one of
 * four overlapping entry panels and fills a level selector with the matching codes. Each place
 * radio and type slot leads to SetupPlaceOfService. It raises processingSetup, resets shared
 * defaults and calls one per-place Setup method, which relabels the slots, picks a slot, sets
 * TypeOfService and the label lists, and then recalculates the documented level. LoadData applies
 * the stored type, then the place, then the basis, and the level last. SaveData writes the same
 * choices back to the shared VisitComplexity.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.EM
{
	using System.Windows.Forms;
	using System;
	using System.ComponentModel;
	using System.Drawing;

	using BaseControls;

	using Neo.Core;

	using cyviRix.Prm.BusinessObject;
	using cyviRix.Prm.Client.Data;
	using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.EMBulletEngine;

	/// <summary>
	/// Picks the place and type of service and the coding basis, shows the matching entry panel and
	/// level codes, and loads and saves these choices on the visit's VisitComplexity.
	/// </summary>
	public class ControlEM : PrmDOUserControl
	{
		
		#region declarations
		/// <summary>
		/// Backing field for PlaceOfService. The per-place Setup methods write it directly, because
		/// going through the setter would start another SetupPlaceOfService.
		/// </summary>
		protected ListEMServiceSite.PlaceOfServiceTypes _placeOfService;
		/// <summary>
		/// Backing field for TypeOfService. The per-place Setup methods assign the property, so the
		/// 2021 panel and the radios are kept in step with it.
		/// </summary>
		protected VisitComplexityBase.TypeOfServices _emTypeOfService;
		/// <summary>
		/// Set only from the critical care control, and returned as is for adult critical care.
		/// </summary>
		protected string[] _selectedEMCodes; 

		/// <summary>
		/// Null until LoadData finds a VisitComplexity.
		/// </summary>
		VisitComplexity visitComplexty;

		/// <summary>
		/// True while SetupPlaceOfService runs. The place and service-type handlers return early
		/// while it is set, so the radios that setup checks itself do not start a nested setup.
		/// </summary>
		bool processingSetup = false;
		/// <summary>
		/// Makes the extra level calculation at the end of SetupPlaceOfService happen only once,
		/// the first time setup runs while the control is visible.
		/// </summary>
		bool firstTime = false;
		/// <summary>
		/// Set for the whole of LoadData so that 2021 checkbox changes made while loading do not
		/// clear the stored MDM values.
		/// </summary>
		bool loadingData = false;

		/// <summary>
		/// Designer container for the group boxes. Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PrmGroupBox groupBoxPlaceOfService;
		private PrmGroupBox prmGroupBoxHospitalPlaceOfService;
		private PrmRadioButton radioButtonOffice;
		private PrmRadioButton radioButtonNursingFacility;
		private PrmRadioButton radioButtonHomeServices;
		private PrmRadioButton radioButtonRestHome;
		private PrmGroupBox groupBoxTypeOfService;
		/// <summary>
		/// The five type slots are generic. Each place setup relabels them and hides the ones it
		/// does not use, so the slot number, not the text, decides the TypeOfService: slot 1 is
		/// Established for Office, Subsequent for Inpatient and Adult for Critical Care.
		/// </summary>
		private PrmRadioButton radioButtonTypeOfService4;
		private PrmRadioButton radioButtonTypeOfService3;
		private PrmRadioButton radioButtonTypeOfService2;
		private PrmRadioButton radioButtonTypeOfService1;
		private PrmGroupBox groupBoxBasedOnTime;
		private PrmRadioButton radioButtonTime;
		private PrmRadioButton radioButtonDocumentation;
		private PrmRadioButton radioButtonTypeOfService5;
		private PrmRadioButton radioButtonHospitalER;
		private PrmRadioButton radioButtonHospitalCriticalCare;
		private PrmRadioButton radioButtonHospitalInpatient;
		private PrmRadioButton radioButtonHospitalObservation;
		/// <summary>
		/// The four entry panels are stacked in the same area below the type group, at about y 150
		/// to 155. Only visibility decides which one the user sees, and SetupPlaceOfService,
		/// SetupEM2021 and radioButtonDocumentation_CheckedChanged set it.
		/// </summary>
		private ControlBasedOnDocumentation controlBasedOnDocumentation;
		private ControlBasedOnTime controlBasedOnTime;
		private PrmGroupBox groupBoxLevelOfService;
		/// <summary>
		/// Its IndexValue is what LoadData and SaveData exchange as LevelOfCare. Its LabelText is
		/// replaced for every place and type, so the same index names different codes.
		/// </summary>
		private ControlTrackSelector selectorLevelOfService;
		private ControlAdultCriticalCare controlCriticalCare;
		private ControlEM2021 controlEM2021;
		/// <summary>
		/// Placed over the header of groupBoxLevelOfService, so the two are shown and padded
		/// together.
		/// </summary>
		private PrmLabel labelCalculatedLevel;
		/// <summary>
		/// Shown only by SetupRestHome. SetupPlaceOfService hides it again at the start of every
		/// run.
		/// </summary>
		private PrmGroupBox groupBoxPlaceOfServiceDetail;
		private PrmRadioButton radioButtonDetailAFC;
		private PrmRadioButton radioButtonDetailALF;
		private PrmRadioButton radioButtonDetailDOM;
		private PrmRadioButton radioButtonDetailNone;
		/// <summary>
		/// Its Checked state selects the 2021 panel and the two 2021 BasedOn values. Every change
		/// reruns SetupPlaceOfService through chkBox2021_CheckedChanged.
		/// </summary>
		private PrmCheckBox chkBox2021;

		/// <summary>
		/// The documentation-or-time choice last made while the Based-on group was enabled. Places
		/// that force a choice disable the group first, so their forced value is not stored here
		/// and the user's choice comes back on the next place that allows both.
		/// </summary>
		bool basedOnDocumentation = true;
		#endregion
		
		#region constructors
		public ControlEM()
		{
			InitializeComponent();
			// Set right after the designer code, so it is in place before OnLoad runs any setup
			// that recolors this label.
			labelCalculatedLevel.AllowStyleOverride = true;
		}
		#endregion
		
		#region events
		/// <summary>
		/// Raised only when the documentation panel asks to navigate. The argument carries the tab
		/// it asked for.
		/// </summary>
		public event EventHandler<GotoFNCArgs> GotoFNC;

		/// <summary>
		/// Does nothing when there are no subscribers.
		/// </summary>
		protected void OnGotoFNC(FNC.VisitNote.FNCTabs fncTabs)
		{
			if (this.GotoFNC != null)
			{
				this.GotoFNC(this, new GotoFNCArgs(fncTabs));
			}
		}


		/// <summary>
		/// If no place was set, assigning Office runs setup through the property setter. A place
		/// that is already set would not change, so the setter would skip setup; setup is called
		/// directly instead.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			// The base load runs first, so the derived setup works on a fully loaded control.
			base.OnLoad(e);
			
			// In the designer no place setup runs, and the control keeps the layout from
			// InitializeComponent.
			if (!this.DesignMode)
			{
				if (this.PlaceOfService == ListEMServiceSite.PlaceOfServiceTypes.None) 
				{
					this.PlaceOfService = ListEMServiceSite.PlaceOfServiceTypes.Office;
				}
				else
				{
					this.SetupPlaceOfService();
				}

				// Called after the place setup, so it runs with the calculation mode that this
				// setup chose.
				this.controlBasedOnDocumentation.SetManualOverrideValues();
			}
		}

		public override void LoadData()
		{
			loadingData = true;

			// Generic level labels used until a place setup replaces them with codes.
			selectorLevelOfService.LabelText = new String[] { "None",  "(1)","(2)","(3)","(4)", "(5)" };

			// Null when the data object holds something else; then nothing below is loaded and
			// SaveData writes nothing.
			this.visitComplexty = this._dataObject.EO as VisitComplexity;
			
			// Stays empty when the place is already set, so no site lookup is made in that case.
			string anicode = string.Empty;

			if (this.visitComplexty != null)
			{
				// added 2021 standard check
				if (this.visitComplexty.Visit != null && this.visitComplexty.Visit.Account != null
					&& (!this.visitComplexty.BasedOnTypeIDNull.HasValue || this.visitComplexty.BasedOnTypeIDNull.Value == 0) )
				{
					// This block only runs when no basis is stored (null or 0). The only change it
					// can make is to uncheck the 2021 box: the carrier needs an EM2021Date and the
					// visit must be on or after it. In every other case the checkbox keeps its
					// state. An uncheck raises chkBox2021_CheckedChanged, which keeps the MDM
					// values because loadingData is set, but it still reruns setup.
					ViewPrimaryInsurance vpi = this.visitComplexty.Visit.Account.ViewPrimaryInsurance;
					if (vpi != null && vpi.InsuranceCarrier != null)
					{
						if (vpi.InsuranceCarrier.EM2021Date.HasValue)
						{
							if (this.visitComplexty.Visit.VisitDate >= vpi.InsuranceCarrier.EM2021Date)
							{
								chkBox2021.Checked = false;
							}
						}
					}
				}


				// Only these two panels receive the record. The time panel and the critical care
				// panel are filled from single fields further down.
				this.controlBasedOnDocumentation.VisitComplexity = this.visitComplexty;
				this.controlEM2021.VisitComplexity = this.visitComplexty;
				
				// type of service
				if (this.visitComplexty.TypeOfService != VisitComplexityBase.TypeOfServices.None)
				{
					// The setter checks the place radio and the slot for this type. If the place
					// radio actually changes, its handler records the place and runs setup.
					// Because of this, the service-site lookup below runs only while the place is
					// still None.
					this.TypeOfService = this.visitComplexty.TypeOfService;
				}

				// place of service
				// HISTORICAL VISIT does not have Place of Service associated with it
				if (this.PlaceOfService == ListEMServiceSite.PlaceOfServiceTypes.None)
				{
					// First source: the visit's own service site. Every link on the way must have
					// a non-empty uid, and the site type must hold a non-null ANSI code.
					if (this.visitComplexty.VisitUid != Guid.Empty && this.visitComplexty.Visit.ServiceSiteUid != Guid.Empty
						&& this.visitComplexty.Visit.ServiceSite.ServiceSiteTypeUid != Guid.Empty 
						&& !this.visitComplexty.Visit.ServiceSite.ServiceSiteType.IsDBNullValue("ANSICode") )
					{
						anicode = this.visitComplexty.Visit.ServiceSite.ServiceSiteType.ANSICode;
					}

					// Second source, used only when the first gave no code: the provider's default
					// service site, under the same checks. When both exist, the visit's own site
					// wins.
					if (string.IsNullOrEmpty(anicode) && this.visitComplexty.VisitUid != Guid.Empty 
						&& this.visitComplexty.Visit.ProviderUid != Guid.Empty
						&& this.visitComplexty.Visit.Provider.DefaultServiceSiteUid != Guid.Empty
						&& this.visitComplexty.Visit.Provider.DefaultServiceSite.ServiceSiteTypeUid != Guid.Empty 
						&& !this.visitComplexty.Visit.Provider.DefaultServiceSite.ServiceSiteType.IsDBNullValue("ANSICode") )
					{
						anicode = this.visitComplexty.Visit.Provider.DefaultServiceSite.ServiceSiteType.ANSICode;
					}

					if (!string.IsNullOrEmpty(anicode))
					{
						// The lookup uses the same data context as the data object being edited.
						ListEMServiceSiteFactory emsf = new ListEMServiceSiteFactory(this._dataObject.Context);
						
						// If more than one row matches the code, the first one decides the place.
						IEntityObjectList<ListEMServiceSite> emss = emsf.Find("ANSICode = {0}", new object[] { anicode });
						
						if (emss != null && emss.Count > 0)
						{
							// Going through the setter runs setup for the new place when it
							// differs from the current one.
							this.PlaceOfService = emss[0].PlaceOfService;

							// Only these codes also change the record. 13 and 14 set the place
							// detail, and 33 overwrites the record's type of service, not the
							// control's.
							if (anicode == "13" || anicode == "14")
							{
								// This runs before the Rest Home restore near the end of LoadData.
								// So for codes 13 and 14, when the place is Rest Home, the ALF
								// radio ends up checked.
								this.visitComplexty.PlaceOfServiceDetail = VisitComplexityBase.PlaceOfServiceDetails.ALF;
							}
							else if (anicode == "33")
							{
								// Only the record changes here. SaveData later writes the
								// control's own TypeOfService over this field.
								this.visitComplexty.TypeOfService = VisitComplexityBase.TypeOfServices.RestHomeEstablishedPatient;
							}
						}
					}
				}

				// Adult critical care stores minutes and no level, so only the time is restored.
				// All other types restore the basis, the counseling text and the level.
				if (this.TypeOfService == VisitComplexityBase.TypeOfServices.HospitalCriticalCareAdult)
				{
					if (this.visitComplexty.FaceToFaceTimeNull.HasValue)
					{
						// A stored minute count goes to the critical care panel. When it is null,
						// that panel keeps its current minutes.
						this.controlCriticalCare.TimeInMinutes = this.visitComplexty.FaceToFaceTime;
					}
				}
				else
				{
					if (this.visitComplexty.BasedOnTypeIDNull.HasValue)
					{
						// The setter checks the matching radio. The other basis radio unchecks,
						// which raises radioButtonDocumentation_CheckedChanged and swaps the
						// visible panel.
						this.BasedOn = this.visitComplexty.BasedOnTypeID;
					}

					// The counseling text goes to whichever time panel matches the stored basis; a
					// documentation basis leaves both panels unchanged.
					if (this.BasedOn == VisitComplexityBase.BasedOnTypeIDs.Time && !string.IsNullOrEmpty(visitComplexty.CounselingDescription))
					{
						controlBasedOnTime.CounselingDescription = visitComplexty.CounselingDescription;
					}			
					else if (this.BasedOn == VisitComplexityBase.BasedOnTypeIDs.Time2021 && !string.IsNullOrEmpty(visitComplexty.CounselingDescription))
					{
						controlEM2021.CounselingDescription = visitComplexty.CounselingDescription;
					}
					
					// The level is an index into the selector labels that the place and type setup
					// chose above, so it is applied after them.
					if (this.visitComplexty.LevelOfCareNull.HasValue)
					{
						// Setting the index raises the selector's IndexValueChanged. Its handler
						// passes the level to both time panels and refreshes the calculated-level
						// label.
						this.LevelOfService = this.visitComplexty.LevelOfCare;
					}
				}


				// The detail is restored only for Rest Home; for other places the detail radios
				// keep their current state.
				if (this.PlaceOfService == ListEMServiceSite.PlaceOfServiceTypes.RestHome)
				{
					// A detail value outside these four cases leaves the radios as they are.
					switch (this.visitComplexty.PlaceOfServiceDetail)
					{
						case VisitComplexityBase.PlaceOfServiceDetails.None:
							this.radioButtonDetailNone.Checked = true;
							break;

						case VisitComplexityBase.PlaceOfServiceDetails.DOM:
							this.radioButtonDetailDOM.Checked = true;
							break;

						case VisitComplexityBase.PlaceOfServiceDetails.ALF:
							this.radioButtonDetailALF.Checked = true;
							break;

						case VisitComplexityBase.PlaceOfServiceDetails.AFC:
							this.radioButtonDetailAFC.Checked = true;
							break;
					}
				}
			}

			loadingData = false;
		}

		public override bool SaveData(bool bBypassRequiredCheck)
		{
			if (this.visitComplexty != null)
			{
				// Adult critical care saves zero for both levels plus the critical care minutes.
				// Every other type saves the selector index and the basis.
				this.visitComplexty.TypeOfService = TypeOfService;

				// save visit complexity object
				if (this.TypeOfService == VisitComplexityBase.TypeOfServices.HospitalCriticalCareAdult)	
				{
					// Both level fields are zeroed because this type has no selector level. The
					// codes for it come from the critical care panel through SelectedEMCodes.
					this.visitComplexty.CalculatedLevelOfService = 0;
					this.visitComplexty.LevelOfCare = 0;
					// The minutes come from the critical care panel, not from the time panel.
					this.visitComplexty.FaceToFaceTime = this.controlCriticalCare.TimeInMinutes;
				}
				else
				{
					// This stores an index, not a code. Level 3 is 99213 under Office Established
					// but 99223 under Hospital Inpatient Initial, so the place and type saved next
					// to it decide its meaning.
					this.visitComplexty.LevelOfCare = this.LevelOfService;
					// The getter derives the basis from the Time radio and the 2021 checkbox. When
					// neither radio is checked it reports Documentation.
					this.visitComplexty.BasedOnTypeID = this.BasedOn;

					// Both time bases clear the manual PE and history levels. Documentation clears
					// the counseling text and lets the documentation control save its own fields.
					if (this.BasedOn == VisitComplexityBase.BasedOnTypeIDs.Time)
					{
						this.visitComplexty.FaceToFaceTime = this.controlBasedOnTime.TimeInMinutes;
						this.visitComplexty.CounselingDescription = this.controlBasedOnTime.CounselingDescription;
						this.visitComplexty.PEManualLevelNull = null;
						this.visitComplexty.HistoryManualLevelNull = null;
					}
					else if (this.BasedOn == VisitComplexityBase.BasedOnTypeIDs.Time2021)
					{
						this.visitComplexty.FaceToFaceTime = this.controlEM2021.TimeInMinutes;
						this.visitComplexty.CounselingDescription = this.controlEM2021.CounselingDescription;
						this.visitComplexty.PEManualLevelNull = null;
						this.visitComplexty.HistoryManualLevelNull = null;
					}
					else
					{
						this.visitComplexty.CounselingDescription = string.Empty;
						this.controlBasedOnDocumentation.Save();
					}

					// The documentation control's calculated level is stored even when the chosen
					// basis is time.
					this.visitComplexty.CalculatedLevelOfService = this.controlBasedOnDocumentation.LevelOfService;

					// Reset first so that the detail survives only for Rest Home; any other place
					// saves None.
					this.visitComplexty.PlaceOfServiceDetail = VisitComplexityBase.PlaceOfServiceDetails.None;
					// Any other place keeps the None set just above, whatever its detail radios
					// show.
					if (this.PlaceOfService == ListEMServiceSite.PlaceOfServiceTypes.RestHome)
					{
						if (this.radioButtonDetailDOM.Checked)
						{
							this.visitComplexty.PlaceOfServiceDetail = VisitComplexityBase.PlaceOfServiceDetails.DOM;
						}
						else if (this.radioButtonDetailALF.Checked)
						{
							this.visitComplexty.PlaceOfServiceDetail = VisitComplexityBase.PlaceOfServiceDetails.ALF;
						}
						else if (this.radioButtonDetailAFC.Checked)
						{
							this.visitComplexty.PlaceOfServiceDetail = VisitComplexityBase.PlaceOfServiceDetails.AFC;
						}
					}
				}
			}

			// The result is true whether or not anything was saved.
			return true;
		}


		/// <summary>
		/// The calculated-level label sits over the level group box header: the label is at x 156,
		/// y 465 and the box is at x 4, y 466. The padded header text leaves room for it and is
		/// shortened when the label is hidden.
		/// </summary>
		private void controlBasedOnDocumentation_VisibleChanged(object sender, EventArgs e)
		{
			// The label follows the documentation panel. So it also hides when the time, 2021 or
			// critical care panel takes that panel's place.
			this.labelCalculatedLevel.Visible = this.controlBasedOnDocumentation.Visible;
			
			if (this.labelCalculatedLevel.Visible)
			{
				this.groupBoxLevelOfService.Text = " Level of Service Code                      ";

				// The color refresh is skipped when PrmApplication has no application context. The
				// header text is still changed.
				if (PrmApplication.ApplicationContext != null)
				{
					this.SetCalculatedLevelColor();
				}
			}
			else
			{
				this.groupBoxLevelOfService.Text = " Level of Service Code ";
			}
		}

		/// <summary>
		/// The calculated level moves the selector as well, so the user sees it preselected and can
		/// still change it.
		/// </summary>
		private void controlBasedOnDocumentation_LevelOfServiceChanged(object sender, LevelOfServiceChangedArgs e)
		{
			// SetCalculatedLevelColor reads the documentation panel's level and its uncalculated
			// flag. It is called after the selector moves, so the comparison uses the new index.
			this.selectorLevelOfService.IndexValue = e.LevelOfService;
			this.SetCalculatedLevelColor();
		}
		
		/// <summary>
		/// Passes the documentation control's navigation request on to this control's GotoFNC
		/// subscribers.
		/// </summary>
		private void controlBasedOnDocumentation_GotoFNC(object sender, GotoFNCArgs e)
		{
			// Only the tab is passed on. Subscribers see this control as the sender, not the
			// documentation panel.
			this.OnGotoFNC(e.FNCTags);
		}
		
		/// <summary>
		/// Same pattern in each place handler: ignore events raised by setup and ignore unchecking,
		/// then record the place and rerun setup. The record goes through the setter, which may
		/// already run setup when the place changes.
		/// </summary>
		private void radioButtonOffice_CheckedChanged(object sender, EventArgs e)
		{
			if (this.processingSetup)
			{
				return;
			}

			if (this.radioButtonOffice.Checked)
			{
				// When the place differs, the setter already runs setup, and the direct call below
				// runs it a second time. When the place is unchanged, only the direct call runs.
				this.PlaceOfService = ListEMServiceSite.PlaceOfServiceTypes.Office;

				this.SetupPlaceOfService();
			}
		}

		/// <summary>
		/// Nursing facility offers only Initial (slot 2) and Subsequent (slot 1). Coming from
		/// Office Established, slot 1 stays checked and gives Subsequent. When neither slot is
		/// checked, Initial is chosen.
		/// </summary>
		private void radioButtonNursingFacility_CheckedChanged(object sender, EventArgs e)
		{
			if (this.processingSetup)
			{
				return;
			}

			if (this.radioButtonNursingFacility.Checked)
			{
				this.PlaceOfService = ListEMServiceSite.PlaceOfServiceTypes.NursingFaclity;

				this.SetupPlaceOfService();
			}
		}

		/// <summary>
		/// Home services offers Established and New, with Established as the default. A slot
		/// carried over from the previous place decides between them.
		/// </summary>
		private void radioButtonHomeServices_CheckedChanged(object sender, EventArgs e)
		{
			if (this.processingSetup)
			{
				return;
			}

			if (this.radioButtonHomeServices.Checked)
			{
				this.PlaceOfService = ListEMServiceSite.PlaceOfServiceTypes.HomeServices;

				this.SetupPlaceOfService();
			}
		}

		/// <summary>
		/// Rest Home is the only place that shows the detail group. Its detail radios then take
		/// part in SaveData.
		/// </summary>
		private void radioButtonRestHome_CheckedChanged(object sender, EventArgs e)
		{
			if (this.processingSetup)
			{
				return;
			}

			if (this.radioButtonRestHome.Checked)
			{
				this.PlaceOfService = ListEMServiceSite.PlaceOfServiceTypes.RestHome;

				this.SetupPlaceOfService();
			}
		}

		/// <summary>
		/// Observation turns off the Based-on group and checks Documentation. Its Inpatient slot
		/// re-enables the group through SetupInpatientHositalObervation.
		/// </summary>
		private void radioButtonHospitalObservation_CheckedChanged(object sender, EventArgs e)
		{
			if (this.processingSetup)
			{
				return;
			}

			if (this.radioButtonHospitalObservation.Checked)
			{
				this.PlaceOfService = ListEMServiceSite.PlaceOfServiceTypes.HospitalObervation;

				this.SetupPlaceOfService();
			}
		}

		/// <summary>
		/// Inpatient keeps the Based-on group enabled for every slot except Discharge, which forces
		/// Time.
		/// </summary>
		private void radioButtonHospitalInpatient_CheckedChanged(object sender, EventArgs e)
		{
			if (this.processingSetup)
			{
				return;
			}

			if (this.radioButtonHospitalInpatient.Checked)
			{
				this.PlaceOfService = ListEMServiceSite.PlaceOfServiceTypes.HospitalInpatient;

				this.SetupPlaceOfService();
			}
		}
		
		/// <summary>
		/// Critical care unchecks both basis radios and hides the documentation, time and 2021
		/// panels. Only the Adult slot shows the critical care panel.
		/// </summary>
		private void radioButtonHospitalCriticalCare_CheckedChanged(object sender, EventArgs e)
		{
			if (this.processingSetup)
			{
				return;
			}

			if (this.radioButtonHospitalCriticalCare.Checked)
			{
				this.PlaceOfService = ListEMServiceSite.PlaceOfServiceTypes.HospitalCriticalCare;

				this.SetupPlaceOfService();
			}
		}

		/// <summary>
		/// ER forces Documentation with the Based-on group disabled. The Advanced Life Support slot
		/// hides every entry panel.
		/// </summary>
		private void radioButtonHospitalER_CheckedChanged(object sender, EventArgs e)
		{
			if (this.processingSetup)
			{
				return;
			}

			if (this.radioButtonHospitalER.Checked)
			{
				this.PlaceOfService = ListEMServiceSite.PlaceOfServiceTypes.HospitalER;
				
				this.SetupPlaceOfService();
			}
		}
	
		/// <summary>
		/// Switching service type fires twice, once for the radio being unchecked and once for the
		/// one being checked. Only the checked event reruns setup.
		/// </summary>
		private void ServiceType_CheckedChanged(object sender, EventArgs e)
		{
			if (this.processingSetup)
			{
				return;
			}
			
			// A sender that is not a PrmRadioButton skips the Checked test and reruns setup
			// directly.
			PrmRadioButton prb = sender as PrmRadioButton;
			if (prb != null)
			{
				if (!prb.Checked)
				{
					return;
				}
			}
			
			this.SetupPlaceOfService();
		}
		
		/// <summary>
		/// Only the Documentation radio has a handler, so switching to Time arrives here as
		/// Documentation being unchecked. The basis is recorded only while the group is enabled;
		/// the panel swap below runs either way.
		/// </summary>
		private void radioButtonDocumentation_CheckedChanged(object sender, EventArgs e)
		{
			if (this.groupBoxBasedOnTime.Enabled)
			{
				this.basedOnDocumentation = this.radioButtonDocumentation.Checked;

				// The stored basis combines the Time radio with the 2021 checkbox. Time with the
				// box checked becomes Time2021, and Documentation with the box checked becomes
				// DecisionMaking2021.
				if (chkBox2021.Checked)
				{
					if (this.radioButtonTime.Checked)
					{
						this.BasedOn = VisitComplexityBase.BasedOnTypeIDs.Time2021;
					}
					else
					{
						this.BasedOn = VisitComplexityBase.BasedOnTypeIDs.DecisionMaking2021;
					}
				}
				else
				{
					if (this.radioButtonTime.Checked)
					{
						this.BasedOn = VisitComplexityBase.BasedOnTypeIDs.Time;
					}
					else
					{
						this.BasedOn = VisitComplexityBase.BasedOnTypeIDs.Documentation;
					}
				}
			}

			// This swap also runs while the group is disabled. So a basis that a place forces,
			// such as Time for Inpatient Discharge, still shows the matching panel.
			if (chkBox2021.Checked)
			{
				// With the 2021 standard on, one panel serves both bases, and TimeMode switches it
				// between its time and decision-making views.
				this.controlEM2021.TimeMode = !this.radioButtonDocumentation.Checked;
				this.controlBasedOnDocumentation.Visible = false;
				this.controlBasedOnTime.Visible = false;
			}
			else
			{
				this.controlBasedOnDocumentation.Visible = this.radioButtonDocumentation.Checked;
				this.controlBasedOnTime.Visible = !this.radioButtonDocumentation.Checked;
			}		
		}

		private void controlBasedOnTime_LevelOfServiceChanged(object sender, LevelOfServiceChangedArgs e)
		{
			// InitializeComponent also wires controlEM2021.LevelOfServiceChanged to this handler.
			// So either time panel can move the selector, and the selector handler then echoes the
			// level back to both.
			this.selectorLevelOfService.IndexValue = e.LevelOfService;
		}

		/// <summary>
		/// The critical care control supplies the codes. The first one moves the selector, and the
		/// full array is what SelectedEMCodes returns for adult critical care.
		/// </summary>
		private void controlCriticalCare_SelectedCodeChanged(object sender, SelectedCodeChangedArgs e)
		{
			if (e.SelectedEMCode != null && e.SelectedEMCode.Length > 0)
			{
				this._selectedEMCodes = e.SelectedEMCode;
				// The level group is hidden for adult critical care. GetSelectedEMCode returns the
				// stored array for that type, not the selector label.
				this.selectorLevelOfService.SelectedValue = e.SelectedEMCode[0];
			}
			
			else
			{
				// With no code selected, both the stored codes and the selector go back to None.
				this._selectedEMCodes = null;
				this.selectorLevelOfService.IndexValue = 0;
			}
		}
		
		/// <summary>
		/// Both time panels follow the selector so that their minutes display matches the chosen
		/// level.
		/// </summary>
		private void selectorLevelOfService_IndexValueChanged(object sender, IndexValueChangedArgs e)
		{
			this.controlBasedOnTime.LevelOfService = e.IndexValue;
			this.controlEM2021.LevelOfService = e.IndexValue;
			this.SetCalculatedLevelColor();
		}

		/// <summary>
		/// Only a change made by the user clears the MDM values; the layout is rebuilt either way.
		/// </summary>
		private void chkBox2021_CheckedChanged(object sender, EventArgs e)
		{
			if (!this.loadingData)
			{
				// clear old values
				this.visitComplexty.DocumentMdmDx5 = 0;
				this.visitComplexty.DocumentMdmData7 = 0;
				this.visitComplexty.DocumentMdmRisk = 0;
			}

			// Setup rebuilds the panels and labels for the new standard. For Office New the
			// selector switches between five and six labels.
			this.SetupPlaceOfService();
		}
		#endregion
		
		#region functions
		/// <summary>
		/// Red means the level cannot be calculated, or the selector differs from the calculated
		/// level. Office established with calculated level 3 shows " (Calculated as level 99213.)
		/// ", in red if the selector is at 4. An index outside the labels gives an empty level
		/// text.
		/// </summary>
		private void SetCalculatedLevelColor()
		{
			if (this.controlBasedOnDocumentation.Visible)
			{
				this.labelCalculatedLevel.Visible = true;
				
				string calculatedText = string.Empty;
				// The guard keeps a level outside the current labels from indexing past the array.
				// Example: level 5 with the four Observation Initial labels leaves calculatedText
				// empty.
				if (this.selectorLevelOfService.LabelText != null && this.controlBasedOnDocumentation.LevelOfService < this.selectorLevelOfService.LabelText.Length && this.controlBasedOnDocumentation.LevelOfService >= 0)
				{
					calculatedText = this.selectorLevelOfService.LabelText[this.controlBasedOnDocumentation.LevelOfService];
				}
				
				if (this.controlBasedOnDocumentation.LevelOfServiceUncalculated)
				{
					this.labelCalculatedLevel.Text = " (Cannot be calculated.) ";
					this.labelCalculatedLevel.ForeColor = Color.Red;
				}
				else
				{
					// The level text is lowercased. "99293 - Initial Pediatric" is shown as "99293
					// - initial pediatric".
					this.labelCalculatedLevel.Text = " (Calculated as level " + calculatedText.ToLower() + ".) ";
				
					if (this.selectorLevelOfService.IndexValue != this.controlBasedOnDocumentation.LevelOfService)
					{
						this.labelCalculatedLevel.ForeColor = Color.Red;	
					}
					else
					{
						this.labelCalculatedLevel.ForeColor = SystemColors.ControlText;
					}
				}
			}
			else
				this.labelCalculatedLevel.Visible = false;
		
		}

		/// <summary>
		/// Slot 1 is Established and slot 2 is New, and slots 3 to 5 are hidden. Callers that need
		/// slot 3 show it again afterwards.
		/// </summary>
		private void SetupEstablishedNew()
		{
			this.radioButtonTypeOfService1.Text = "Established";
			this.radioButtonTypeOfService1.ToolTipText = "Established patient";
			this.radioButtonTypeOfService2.Text = "New";
			this.radioButtonTypeOfService2.ToolTipText = "New patient";
			this.radioButtonTypeOfService3.Visible = false;
			this.radioButtonTypeOfService4.Visible = false;
			this.radioButtonTypeOfService5.Visible = false;
		}

		/// <summary>
		/// Shared by Observation and Inpatient for their "Inpatient" slot. The time group is
		/// re-enabled because Observation disables it before this is called.
		/// </summary>
		private void SetupInpatientHositalObervation()
		{
			// time enabled
			this.groupBoxBasedOnTime.Enabled = true;

			// level of service
			this.selectorLevelOfService.LabelText = new string[] { "None", "(1) 99234", "(2) 99235", "(3) 99236" };
		}

		/// <summary>
		/// Checks the place radio first, then the type slot. The meaning of a slot depends on the
		/// place: slot 1 is Established for Office but Discharge for Observation. Types not listed
		/// leave the radios as they are.
		/// </summary>
		private void SetupTypeOfService()
		{
			// Layout is suspended while the place radio and the slot radio change one after the
			// other.
			using (new PrmSuspendLayout(this))
			{
				// The switch reads the type once, and each radio check can start setup on its own.
				// Example: setting Inpatient Discharge while Office Established is shown. Checking
				// the Inpatient radio runs setup with slot 1 still checked, which sets Subsequent.
				// Checking slot 3 then reruns setup and ends on Discharge.
				switch (this.TypeOfService)
				{
					case VisitComplexityBase.TypeOfServices.OfficeEstablishedPatient:
						this.radioButtonOffice.Checked = true;
						this.radioButtonTypeOfService1.Checked = true;
						break;

					case VisitComplexityBase.TypeOfServices.OfficeNewPatient:
						this.radioButtonOffice.Checked = true;
						this.radioButtonTypeOfService2.Checked = true;
						break;

					case VisitComplexityBase.TypeOfServices.OfficeConsult:
						this.radioButtonOffice.Checked = true;
						this.radioButtonTypeOfService3.Checked = true;
						break;

					case VisitComplexityBase.TypeOfServices.NursingFaclityInitial:
						this.radioButtonNursingFacility.Checked = true;
						this.radioButtonTypeOfService2.Checked = true;
						break;

					case VisitComplexityBase.TypeOfServices.NursingFaclitySubsequent:
						this.radioButtonNursingFacility.Checked = true;
						this.radioButtonTypeOfService1.Checked = true;
						break;

					case VisitComplexityBase.TypeOfServices.HomeServicesEstablishedPatient:
						this.radioButtonHomeServices.Checked = true;
						this.radioButtonTypeOfService1.Checked = true;
						break;

					case VisitComplexityBase.TypeOfServices.HomeServicesNewPatient:
						this.radioButtonHomeServices.Checked = true;
						this.radioButtonTypeOfService2.Checked = true;
						break;

					case VisitComplexityBase.TypeOfServices.RestHomeEstablishedPatient:
						this.radioButtonRestHome.Checked = true;
						this.radioButtonTypeOfService1.Checked = true;
						break;

					case VisitComplexityBase.TypeOfServices.RestHomeNewPatient:
						this.radioButtonRestHome.Checked = true;
						this.radioButtonTypeOfService2.Checked = true;
						break;

					case VisitComplexityBase.TypeOfServices.HospitalObervationInitial:
						this.radioButtonHospitalObservation.Checked = true;
						this.radioButtonTypeOfService2.Checked = true;
						break;

					case VisitComplexityBase.TypeOfServices.HospitalObervationDischarge:
						this.radioButtonHospitalObservation.Checked = true;
						this.radioButtonTypeOfService1.Checked = true;
						break;

					case VisitComplexityBase.TypeOfServices.HospitalObervationInpatient:
						this.radioButtonHospitalObservation.Checked = true;
						this.radioButtonTypeOfService3.Checked = true;
						break;

					case VisitComplexityBase.TypeOfServices.HospitalInpatientInitial:
						this.radioButtonHospitalInpatient.Checked = true;
						this.radioButtonTypeOfService2.Checked = true;
						break;

					case VisitComplexityBase.TypeOfServices.HospitalInpatientSubsequent:
						this.radioButtonHospitalInpatient.Checked = true;
						this.radioButtonTypeOfService1.Checked = true;
						break;

					case VisitComplexityBase.TypeOfServices.HospitalInpatientDischarge:
						this.radioButtonHospitalInpatient.Checked = true;
						this.radioButtonTypeOfService3.Checked = true;
						break;

					case VisitComplexityBase.TypeOfServices.HospitalInpatientInpatient:
						this.radioButtonHospitalInpatient.Checked = true;
						this.radioButtonTypeOfService4.Checked = true;
						break;

					case VisitComplexityBase.TypeOfServices.HospitalInpatientConsultation:
						this.radioButtonHospitalInpatient.Checked = true;
						this.radioButtonTypeOfService5.Checked = true;
						break;

					case VisitComplexityBase.TypeOfServices.HospitalCriticalCareAdult:
						this.radioButtonHospitalCriticalCare.Checked = true;
						this.radioButtonTypeOfService1.Checked = true;
						break;

					case VisitComplexityBase.TypeOfServices.HospitalCriticalCarePediatric: 
						this.radioButtonHospitalCriticalCare.Checked = true;
						this.radioButtonTypeOfService2.Checked = true;
						break;

					case VisitComplexityBase.TypeOfServices.HospitalCriticalCareNeonatal: 
						this.radioButtonHospitalCriticalCare.Checked = true;
						this.radioButtonTypeOfService3.Checked = true;
						break;

					case VisitComplexityBase.TypeOfServices.HospitalERVisit:
						this.radioButtonHospitalER.Checked = true;
						this.radioButtonTypeOfService1.Checked = true;
						break;

					case VisitComplexityBase.TypeOfServices.HospitalERAdvancedLifeSupport:
						this.radioButtonHospitalER.Checked = true;
						this.radioButtonTypeOfService2.Checked = true;
						break;
				}
			}
		}

		/// <summary>
		/// Runs every place and type change. processingSetup is raised first, so radios checked
		/// from here do not re-enter through their handlers. If the Based-on group is still
		/// disabled from the previous place, the remembered basis is restored while it is disabled,
		/// so the documentation handler does not overwrite basedOnDocumentation. Only then is the
		/// group re-enabled and everything reset to defaults, and the place-specific setup may
		/// disable it again.
		/// </summary>
		private void SetupPlaceOfService()
		{
			// The using block resumes layout when setup ends, after all the place changes below.
			using (new PrmSuspendLayout(this))
			{
				processingSetup = true;

				// The mode is reset on every run. Places and types that set no mode of their own,
				// such as Inpatient Discharge, Critical Care and ER Advanced Life Support, are
				// left at NoneRequired.
				this.controlBasedOnDocumentation.EMCalculationMode = EMCalculationModeType.NoneRequired;
				// Shown by default. Only Inpatient Discharge turns it off again.
				this.controlBasedOnTime.ShowInformationLabel = true;

				if (!this.groupBoxBasedOnTime.Enabled)
				{
					this.radioButtonDocumentation.Checked = this.basedOnDocumentation;
					this.radioButtonTime.Checked = !this.basedOnDocumentation;
				}
				
				// These defaults are restored on every run, and each place setup then undoes only
				// what it needs: the gradient, the level group, the detail group, the Based-on
				// group and the critical care panel.
				this.selectorLevelOfService.ShowGradientLine = true;
				this.groupBoxLevelOfService.Visible = true;
				this.groupBoxPlaceOfServiceDetail.Visible = false;
				this.groupBoxBasedOnTime.Enabled = true;
				this.controlCriticalCare.Visible = false;
				
				// A place of None matches no case, so only the defaults above apply and no place
				// radio is checked.
				switch (this.PlaceOfService)
				{
					case ListEMServiceSite.PlaceOfServiceTypes.Office:
						// Checking the place radio here does not re-enter setup, because its
						// handler returns early while processingSetup is set.
						this.radioButtonOffice.Checked = true;
						this.SetupOffice();
						break;

					case ListEMServiceSite.PlaceOfServiceTypes.HospitalObervation:
						this.radioButtonHospitalObservation.Checked = true;
						this.SetupHospitalObservation();
						break;	

					case ListEMServiceSite.PlaceOfServiceTypes.HospitalInpatient:
						this.radioButtonHospitalInpatient.Checked = true;
						this.SetupHospitalInpatient();
						break;

					case ListEMServiceSite.PlaceOfServiceTypes.HospitalCriticalCare:
						this.radioButtonHospitalCriticalCare.Checked = true;
						this.SetupHospitalCriticalCare();
						break;

					case ListEMServiceSite.PlaceOfServiceTypes.HospitalER:
						this.radioButtonHospitalER.Checked = true;
						this.SetupHospitalER();
						break;
					
					case ListEMServiceSite.PlaceOfServiceTypes.NursingFaclity:
						this.radioButtonNursingFacility.Checked = true;
						this.SetupNursingFaclity();
						break;

					case ListEMServiceSite.PlaceOfServiceTypes.HomeServices:
						this.radioButtonHomeServices.Checked = true;
						this.SetupHomeServices();
						break;

					case ListEMServiceSite.PlaceOfServiceTypes.RestHome:
						this.radioButtonRestHome.Checked = true;
						this.SetupRestHome();
						break;
				}

				// The level is recalculated for the new calculation mode before the label color is
				// refreshed.
				this.controlBasedOnDocumentation.ResetBackToCalculatedValue();
				// The calculation runs after the place setup, so it uses the mode that setup just
				// chose.
				this.controlBasedOnDocumentation.CalculateLevelOfService();
				this.SetCalculatedLevelColor();

				// Cleared before the one-time block, so radio and checkbox events from then on run
				// setup as normal.
				processingSetup = false;

				// processingSetup is already cleared here, so this one-time recalculation runs as
				// a normal change.
				if (!firstTime)
				{
					// While the control is hidden, firstTime stays false and the extra calculation
					// is tried again on the next setup.
					if (this.Visible)
					{
						this.controlBasedOnDocumentation.CalculateLevelOfService();
						firstTime = true;
					}
				}
			}
		}

		private void SetupOffice()
		{
			// The field is written directly, not through PlaceOfService, because the setter would
			// call SetupPlaceOfService again. The TypeOfService assignments below re-check radios,
			// but their handlers return early while processingSetup is set.
			this._placeOfService = ListEMServiceSite.PlaceOfServiceTypes.Office;

			// Office also disables the checkbox but does not uncheck it. A box that is already
			// checked stays checked, and SetupEM2021 then shows the 2021 panel.
			chkBox2021.Enabled = false;
			// The panel choice is made before the type-specific labels below.
			SetupEM2021();

			this.groupBoxTypeOfService.Text = " Office ";
			this.SetupEstablishedNew();
			// Slot 3 is shown again as Consultation after SetupEstablishedNew has hidden it.
			this.radioButtonTypeOfService3.Text = "Consultation";
			this.radioButtonTypeOfService3.ToolTipText = "Consultation";
			this.radioButtonTypeOfService3.Visible = true;

			// When no slot is checked, New is chosen if the current type is Office new patient;
			// otherwise Established is the default.
			if (!this.radioButtonTypeOfService1.Checked && !this.radioButtonTypeOfService2.Checked && !this.radioButtonTypeOfService3.Checked)
			{
				// No slot is checked when one of the hidden slots 4 or 5 is still checked from
				// Inpatient. Example: coming from Inpatient Inpatient (slot 4), the type is not
				// OfficeNewPatient, so Established is chosen and slot 4 unchecks.
				if (this.TypeOfService == VisitComplexityBase.TypeOfServices.OfficeNewPatient)
				{
					this.radioButtonTypeOfService2.Checked = true;
				}
				else
				{
					this.radioButtonTypeOfService1.Checked = true;
				}
			}

			if (this.radioButtonTypeOfService1.Checked)
			{	
				this.TypeOfService = VisitComplexityBase.TypeOfServices.OfficeEstablishedPatient;

				this.controlBasedOnDocumentation.EMCalculationMode = EMCalculationModeType.OfficeEstablishedPatient;
				// Six labels, index 0 to 5. The stored level 3 reads as 99213.
				this.selectorLevelOfService.LabelText = new String[] { "None", "99211", "99212", "99213", "99214", "99215"};
				this.controlBasedOnTime.LabelTime = new String[] { "None",  "5 mins", "10 mins", "15 mins", "25 mins", "40 mins" };
				// This list has five entries while the selector has six labels, so the last code,
				// 99215, has no 2021 band.
				this.controlEM2021.LabelTime = new String[] { "None",  "10-19 minutes", "20-29 minutes", "30-39 minutes", "40-54 minutes" };
			}
			else if (this.radioButtonTypeOfService2.Checked)
			{
				this.TypeOfService = VisitComplexityBase.TypeOfServices.OfficeNewPatient;

				this.controlBasedOnDocumentation.EMCalculationMode = EMCalculationModeType.OfficeNewPatient;
				// The 2021 list has no 99201, so the same stored index means different codes.
				// Index 1 is "99202" with the 2021 standard on and "99201" with it off.
				if (chkBox2021.Checked)
				{
					this.selectorLevelOfService.LabelText = new String[] { "None", "99202", "99203", "99204", "99205" };
				}
				else
				{
					this.selectorLevelOfService.LabelText = new String[] { "None", "99201", "99202", "99203", "99204", "99205" };
				}
				this.controlBasedOnTime.LabelTime = new String[] { "None",  "10 mins", "20 mins", "30 mins", "45 mins", "60 mins" };
				this.controlEM2021.LabelTime = new String[] { "None",  "15-29 minutes", "30-44 minutes", "45-59 minutes", "60-74 minutes" };
			}
			else
			{
				this.TypeOfService = VisitComplexityBase.TypeOfServices.OfficeConsult;

				this.controlBasedOnDocumentation.EMCalculationMode = EMCalculationModeType.OfficeConsultation;
				this.selectorLevelOfService.LabelText = new String[] { "None", "99241", "99242", "99243", "99244", "99245" };
				this.controlBasedOnTime.LabelTime = new String[] { "None",  "15 minutes", "30 minutes", "40 minutes", "60 minutes", "80 minutes" };
				// Consultation has no separate 2021 time bands and reuses the time labels.
				this.controlEM2021.LabelTime = this.controlBasedOnTime.LabelTime;
			}
		}

		private void SetupHospitalObservation()
		{
			// The 2021 standard is turned off before any panel is chosen, so SetupEM2021 cannot
			// show the 2021 panel for this place.
			Uncheck2021();
			this._placeOfService = ListEMServiceSite.PlaceOfServiceTypes.HospitalObervation;

			// time is disabled, documentation is default
			this.groupBoxBasedOnTime.Enabled = false;
			// This is checked after the group is disabled, so the documentation handler swaps the
			// panels but leaves basedOnDocumentation as it was.
			this.radioButtonDocumentation.Checked = true;
			this.controlBasedOnDocumentation.Visible = true;

			// type of service
			this.groupBoxTypeOfService.Text = " Hospital Observation ";
			this.radioButtonTypeOfService2.Text = "Initial";
			this.radioButtonTypeOfService2.ToolTipText = "";
			this.radioButtonTypeOfService1.Text = "Discharge";
			this.radioButtonTypeOfService1.ToolTipText = "";
			this.radioButtonTypeOfService3.Text = "Inpatient";
			this.radioButtonTypeOfService3.ToolTipText = "";
			this.radioButtonTypeOfService3.Visible = true;
			this.radioButtonTypeOfService4.Visible = false;
			this.radioButtonTypeOfService5.Visible = false;

			// type of service default
			if (!this.radioButtonTypeOfService1.Checked 
				&& !this.radioButtonTypeOfService2.Checked && !this.radioButtonTypeOfService3.Checked)
			{
				// With none of the three visible slots checked, Initial (slot 2) is the default.
				this.radioButtonTypeOfService2.Checked = true;
			}

			// type of service indepdent settings
			if (this.radioButtonTypeOfService1.Checked)
			{
				this.TypeOfService = VisitComplexityBase.TypeOfServices.HospitalObervationDischarge;

				// Discharge has a single code. No calculation runs, neither basis radio stays
				// checked, and both panels are hidden; the BasedOn getter then reports a
				// documentation basis.
				this.controlBasedOnDocumentation.EMCalculationMode = EMCalculationModeType.NoneRequired;
				// Unchecking Documentation raises its handler while the group is disabled. The
				// handler shows the time panel, and the next lines hide it again.
				this.radioButtonDocumentation.Checked = false;
				this.radioButtonTime.Checked = false;
				this.controlBasedOnDocumentation.Visible = false;
				this.controlBasedOnTime.Visible = false;
				// The only code is index 1, 99217.
				this.selectorLevelOfService.LabelText = new String[] { "None", "99217" };
			}
			else if (this.radioButtonTypeOfService2.Checked)
			{
				this.TypeOfService = VisitComplexityBase.TypeOfServices.HospitalObervationInitial;

				this.controlBasedOnDocumentation.EMCalculationMode = EMCalculationModeType.HospitalObservationInitial;
				// Three graded codes. The stored level 2 reads as 99219.
				this.selectorLevelOfService.LabelText = new String[] { "None", "(1) 99218", "(2) 99219", "(3) 99220" };
			}
			else if (this.radioButtonTypeOfService3.Checked)
			{
				this.TypeOfService = VisitComplexityBase.TypeOfServices.HospitalObervationInpatient;

				this.controlBasedOnDocumentation.EMCalculationMode = EMCalculationModeType.HospitalObservationInpatient;
				this.SetupInpatientHositalObervation();
			}
		}

		private void SetupHospitalInpatient()
		{
			Uncheck2021();
			this._placeOfService = ListEMServiceSite.PlaceOfServiceTypes.HospitalInpatient;
			
			// time is default
			this.groupBoxBasedOnTime.Enabled = true;

			// type of service
			this.groupBoxTypeOfService.Text = " Hospital Inpatient ";
			this.radioButtonTypeOfService2.Text = "Initial";
			this.radioButtonTypeOfService2.ToolTipText = "";
			this.radioButtonTypeOfService1.Text = "Subsequent";
			this.radioButtonTypeOfService1.ToolTipText = "";
			this.radioButtonTypeOfService3.Text = "Discharge";
			this.radioButtonTypeOfService3.ToolTipText = "";
			this.radioButtonTypeOfService4.Text = "Inpatient";
			this.radioButtonTypeOfService4.ToolTipText = "";
			this.radioButtonTypeOfService5.Text = "Consultation";
			this.radioButtonTypeOfService5.ToolTipText = "";

			// This place has no default slot. All five slots are visible, so the slot carried over
			// from the previous place decides the type. Coming from Office Consultation (slot 3),
			// the result is Discharge.
			this.radioButtonTypeOfService3.Visible = true;
			this.radioButtonTypeOfService4.Visible = true;
			this.radioButtonTypeOfService5.Visible = true;

			// type of service
			if (this.radioButtonTypeOfService1.Checked)
			{
				this.TypeOfService = VisitComplexityBase.TypeOfServices.HospitalInpatientSubsequent;

				this.controlBasedOnDocumentation.EMCalculationMode = EMCalculationModeType.HospitalInpatientSubsequent;
				this.selectorLevelOfService.LabelText = new String[] { "None", "(1) 99231", "(2) 99232", "(3) 99233" };
				this.controlBasedOnTime.LabelTime = new String[] { "None",  "15 mins", "25 mins", "35 mins" };
			}
			else if (this.radioButtonTypeOfService2.Checked)
			{
				this.TypeOfService = VisitComplexityBase.TypeOfServices.HospitalInpatientInitial;

				this.controlBasedOnDocumentation.EMCalculationMode = EMCalculationModeType.HospitalInpatientInitial;
				this.selectorLevelOfService.LabelText = new String[] { "None", "(1) 99221", "(2) 99222", "(3) 99223" };
				this.controlBasedOnTime.LabelTime = new String[] { "None",  "30 mins", "50 mins", "70 mins" };
			}
			else if (this.radioButtonTypeOfService3.Checked)
			{
				this.TypeOfService = VisitComplexityBase.TypeOfServices.HospitalInpatientDischarge;

				// Discharge is forced to time with the Based-on group disabled. The calculation
				// mode stays at the NoneRequired set at the start of setup.
				this.groupBoxBasedOnTime.Enabled = false;
				// Checking Time unchecks Documentation. Its handler runs while the group is
				// disabled, so the time panel is shown and the remembered basis is kept.
				this.radioButtonTime.Checked = true;
				this.controlBasedOnTime.ShowInformationLabel = false;
				// Two codes, ending at index 2 (99239). The time labels below have the same three
				// entries.
				this.selectorLevelOfService.LabelText = new String[] { "None", "(1) 99238", "(2) 99239" };
				this.controlBasedOnTime.LabelTime = new String[] { "None",  "30 mins or least", "greater than 30 mins" };
			}
			else if (this.radioButtonTypeOfService4.Checked)
			{
				this.TypeOfService = VisitComplexityBase.TypeOfServices.HospitalInpatientInpatient;

				this.controlBasedOnDocumentation.EMCalculationMode = EMCalculationModeType.HospitalInpatientInpatient;
				this.SetupInpatientHositalObervation();
			}
			else if (this.radioButtonTypeOfService5.Checked)
			{
				this.TypeOfService = VisitComplexityBase.TypeOfServices.HospitalInpatientConsultation;

				this.controlBasedOnDocumentation.EMCalculationMode = EMCalculationModeType.HospitalInpatientConsultation;
				this.selectorLevelOfService.LabelText = new String[] { "None", "(1) 99251", "(2) 99252", "(3) 99253", "(4) 99254", "(5) 99255" };
				this.controlBasedOnTime.LabelTime = new String[] { "None",  "20 mins", "40 mins", "55 mins", "80 mins", "110 mins" };
			}
		}

		private void SetupHospitalCriticalCare()
		{
			Uncheck2021();
			this._placeOfService = ListEMServiceSite.PlaceOfServiceTypes.HospitalCriticalCare;
			
			// The basis group is disabled and both radios are cleared, so the BasedOn getter
			// reports Documentation unless the 2021 box were on.
			this.groupBoxBasedOnTime.Enabled = false;
			this.radioButtonDocumentation.Checked = false;
			this.radioButtonTime.Checked = false;
			this.controlCriticalCare.Visible = false;
			this.controlBasedOnDocumentation.Visible = false;
			this.controlBasedOnTime.Visible = false;
			this.controlEM2021.Visible = false;
			this.chkBox2021.Checked = false;

			// type of service
			this.groupBoxTypeOfService.Text = " Hospital Critical Care ";
			this.radioButtonTypeOfService1.Text = "Adult";
			this.radioButtonTypeOfService1.ToolTipText = "Over 24 months of age.";
			this.radioButtonTypeOfService2.Text = "Pediatric";
			this.radioButtonTypeOfService2.ToolTipText = "31 days to 24 months of age.";
			this.radioButtonTypeOfService3.Text = "Neonatal";
			this.radioButtonTypeOfService3.ToolTipText = "30 days or less of age.";

			this.radioButtonTypeOfService3.Visible = true;
			this.radioButtonTypeOfService4.Visible = false;
			this.radioButtonTypeOfService5.Visible = false;

			// type of service default
			if (!this.radioButtonTypeOfService1.Checked 
				&& !this.radioButtonTypeOfService2.Checked && !this.radioButtonTypeOfService3.Checked)
			{
				// With none of the three slots checked, Adult is the default.
				this.radioButtonTypeOfService1.Checked = true;
			}

			// type of service indepdent settings
			if (this.radioButtonTypeOfService1.Checked)
			{
				this.TypeOfService = VisitComplexityBase.TypeOfServices.HospitalCriticalCareAdult;
				// Adult uses the critical care panel instead of the level selector, so the level
				// group is hidden.
				this.groupBoxLevelOfService.Visible = false;
				this.controlCriticalCare.Visible = true;
			}
			else if (this.radioButtonTypeOfService2.Checked)
			{
				this.TypeOfService = VisitComplexityBase.TypeOfServices.HospitalCriticalCarePediatric;
				// The two codes here are initial and subsequent rather than graded levels, so the
				// gradient line is hidden.
				this.selectorLevelOfService.ShowGradientLine = false;
				// Index 1 is the initial code and index 2 the subsequent one.
				this.selectorLevelOfService.LabelText = new String[] { "None", "99293 - Initial Pediatric", "99294 - Subsequent Pediatric" };
			}
			else if (this.radioButtonTypeOfService3.Checked)
			{
				this.TypeOfService = VisitComplexityBase.TypeOfServices.HospitalCriticalCareNeonatal;
				this.selectorLevelOfService.ShowGradientLine = false;
				this.selectorLevelOfService.LabelText = new String[] { "None", "99295 - Initial Neonatal", "99296 - Subsequent Neonatal" };
			}
		}

		private void SetupHospitalER()
		{
			Uncheck2021();
			this._placeOfService = ListEMServiceSite.PlaceOfServiceTypes.HospitalER;
			
			// time is disabled, documentation is default
			this.radioButtonDocumentation.Checked = true;
			// Documentation is checked above while the group is still enabled from
			// SetupPlaceOfService. If Time was checked, the handler therefore runs with the group
			// enabled and sets basedOnDocumentation to true.
			this.groupBoxBasedOnTime.Enabled = false;

			// type of service
			this.groupBoxTypeOfService.Text = " Hospital ER ";
			this.radioButtonTypeOfService1.Text = "ER Visit";
			this.radioButtonTypeOfService1.ToolTipText = "New or Established";
			this.radioButtonTypeOfService2.Text = "Advanced Life Support";
			this.radioButtonTypeOfService2.ToolTipText = "";

			this.radioButtonTypeOfService3.Visible = false;
			this.radioButtonTypeOfService4.Visible = false;
			this.radioButtonTypeOfService5.Visible = false;

			// type of service default
			if (!this.radioButtonTypeOfService1.Checked && !this.radioButtonTypeOfService2.Checked)
			{
				// With neither slot checked, ER Visit is the default.
				this.radioButtonTypeOfService1.Checked = true;
			}

			// type of service indepdent settings
			if (this.radioButtonTypeOfService1.Checked)
			{
				this.TypeOfService = VisitComplexityBase.TypeOfServices.HospitalERVisit;

				this.controlBasedOnDocumentation.EMCalculationMode = EMCalculationModeType.HospitalERVisit;
				// The radio is checked again in case the Advanced Life Support branch cleared it
				// on an earlier run. If it is already checked, nothing changes.
				this.radioButtonDocumentation.Checked = true;
				this.selectorLevelOfService.LabelText = new String[] { "None", "(1) 99281", "(2) 99282", "(3) 99283", "(4) 99284", "(5) 99285" };
			}
			else
			{
				// Advanced life support has a single code and hides every entry panel.
				this.TypeOfService = VisitComplexityBase.TypeOfServices.HospitalERAdvancedLifeSupport;
				
				// Unchecking raises the documentation handler with the group disabled. It makes
				// the time panel visible, and the next lines hide it again.
				this.radioButtonDocumentation.Checked = false;
				this.controlBasedOnDocumentation.Visible = false;
				this.controlBasedOnTime.Visible = false;
				this.controlCriticalCare.Visible = false;
				// The single code sits at index 1.
				this.selectorLevelOfService.LabelText = new String[] { "None", "99288" };
			}
		}

		private void SetupNursingFaclity()
		{
			// Every place except Office calls this first, so the 2021 standard is always off for
			// them.
			Uncheck2021();
			this._placeOfService = ListEMServiceSite.PlaceOfServiceTypes.NursingFaclity;

			this.groupBoxTypeOfService.Text = " Nursing Facility ";
			this.radioButtonTypeOfService2.Text = "Initial";
			this.radioButtonTypeOfService2.ToolTipText = "Initial Visit";
			this.radioButtonTypeOfService1.Text = "Subsequent";
			this.radioButtonTypeOfService1.ToolTipText = "Subsequent Visit";
			this.radioButtonTypeOfService3.Visible = false;
			this.radioButtonTypeOfService4.Visible = false;
			this.radioButtonTypeOfService5.Visible = false;


			// type of service default
			if (!this.radioButtonTypeOfService1.Checked && !this.radioButtonTypeOfService2.Checked)
			{
				// Initial (slot 2) is the default when neither visible slot is checked.
				this.radioButtonTypeOfService2.Checked = true;
			}

			// type of service indepdent settings
			if (this.radioButtonTypeOfService2.Checked)
			{
				this.TypeOfService = VisitComplexityBase.TypeOfServices.NursingFaclityInitial;

				this.controlBasedOnDocumentation.EMCalculationMode = EMCalculationModeType.NursingFaclityInitial;
				// Three codes with three matching time labels. Index 3 is 99306 and 45 mins.
				this.selectorLevelOfService.LabelText = new String[] { "None", "(1) 99304", "(2) 99305", "(3) 99306" };
				this.controlBasedOnTime.LabelTime = new String[] { "None", "25 mins", "35 mins", "45 mins" };
			}
			else if (this.radioButtonTypeOfService1.Checked)
			{
				this.TypeOfService = VisitComplexityBase.TypeOfServices.NursingFaclitySubsequent;

				this.controlBasedOnDocumentation.EMCalculationMode = EMCalculationModeType.NursingFaclitySubsequent;
				// Four codes. Index 4 is 99310, with 35 mins on the time panel.
				this.selectorLevelOfService.LabelText = new String[] { "None", "(1) 99307", "(2) 99308", "(3) 99309", "(4) 99310" };
				this.controlBasedOnTime.LabelTime = new String[] { "None", "10 mins", "15 mins", "25 mins", "35 mins" };
			}
			// The 2021 time labels mirror the time labels chosen for the selected type.
			this.controlEM2021.LabelTime = this.controlBasedOnTime.LabelTime;
		}
	
		private void SetupHomeServices()
		{
			Uncheck2021();
			this._placeOfService = ListEMServiceSite.PlaceOfServiceTypes.HomeServices;

			this.groupBoxTypeOfService.Text = " Home Services ";
			this.SetupEstablishedNew();
			this.radioButtonTypeOfService3.Visible = false;
			this.radioButtonTypeOfService4.Visible = false;
			this.radioButtonTypeOfService5.Visible = false;

			// type of service default
			if (!this.radioButtonTypeOfService1.Checked && !this.radioButtonTypeOfService2.Checked)
			{
				// Established is the default when neither visible slot is checked.
				this.radioButtonTypeOfService1.Checked = true;
			}

			// type of service indepdent settings
			if (this.radioButtonTypeOfService1.Checked)
			{
				this.TypeOfService = VisitComplexityBase.TypeOfServices.HomeServicesEstablishedPatient;

				this.controlBasedOnDocumentation.EMCalculationMode = EMCalculationModeType.HomeServicesEstablishedPatient;
				// Four codes. New patients get a fifth (99345) in the branch below.
				this.selectorLevelOfService.LabelText = new String[] { "None", "(1) 99347", "(2) 99348", "(3) 99349", "(4) 99350" };
				this.controlBasedOnTime.LabelTime = new String[] { "None", "15 mins", "25 mins", "40 mins", "60 mins" };
			}
			else if (this.radioButtonTypeOfService2.Checked)
			{
				this.TypeOfService = VisitComplexityBase.TypeOfServices.HomeServicesNewPatient;
				
				this.controlBasedOnDocumentation.EMCalculationMode = EMCalculationModeType.HomeServicesNewPatient;
				this.selectorLevelOfService.LabelText = new String[] { "None", "(1) 99341", "(2) 99342", "(3) 99343", "(4) 99344", "(5) 99345" };
				this.controlBasedOnTime.LabelTime = new String[] { "None", "20 mins", "30 mins", "45 mins", "60 mins", "75 mins" };
			}
			// Same mirroring as in Nursing Facility: the 2021 panel reuses the time labels chosen
			// above.
			this.controlEM2021.LabelTime = this.controlBasedOnTime.LabelTime;
		}

		private void SetupRestHome()
		{
			Uncheck2021();
			this._placeOfService = ListEMServiceSite.PlaceOfServiceTypes.RestHome;

			this.groupBoxTypeOfService.Text = " Rest Home ";
			// Only Rest Home shows the place detail group. SaveData stores a detail only for this
			// place.
			this.groupBoxPlaceOfServiceDetail.Visible = true;
			this.SetupEstablishedNew();
			this.radioButtonTypeOfService3.Visible = false;
			this.radioButtonTypeOfService4.Visible = false;
			this.radioButtonTypeOfService5.Visible = false;

			// type of service default
			if (!this.radioButtonTypeOfService1.Checked && !this.radioButtonTypeOfService2.Checked)
			{
				// Established is the default when neither visible slot is checked.
				this.radioButtonTypeOfService1.Checked = true;
			}

			// type of service indepdent settings
			if (this.radioButtonTypeOfService1.Checked)
			{
				this.TypeOfService = VisitComplexityBase.TypeOfServices.RestHomeEstablishedPatient;

				this.controlBasedOnDocumentation.EMCalculationMode = EMCalculationModeType.RestHomeEstablishedPatient;
				// Four established codes. The New branch below has five.
				this.selectorLevelOfService.LabelText = new String[] { "None", "(1) 99334", "(2) 99335", "(3) 99336", "(4) 99337" };
				this.controlBasedOnTime.LabelTime = new String[] { "None", "15 mins", "25 mins", "40 mins", "60 mins" };
			}
			else if (this.radioButtonTypeOfService2.Checked)
			{
				this.TypeOfService = VisitComplexityBase.TypeOfServices.RestHomeNewPatient;
				
				this.controlBasedOnDocumentation.EMCalculationMode = EMCalculationModeType.RestHomeNewPatient;
				this.selectorLevelOfService.LabelText = new String[] { "None", "(1) 99324", "(2) 99325", "(3) 99326", "(4) 99327", "(5) 99328" };
				this.controlBasedOnTime.LabelTime = new String[] { "None", "20 mins", "30 mins", "45 mins", "60 mins", "75 mins" };
			}
			// The 2021 panel reuses the time labels chosen above.
			this.controlEM2021.LabelTime = this.controlBasedOnTime.LabelTime;
		}

		/// <summary>
		/// For all types except adult critical care, the code is cut from the selected label as
		/// five characters starting at the first "99". "(2) 99232" gives "99232" and "99293 -
		/// Initial Pediatric" gives "99293". A label with no "99", such as "(3)", is returned
		/// whole, and index 0 returns null.
		/// </summary>
		private string[] GetSelectedEMCode()
		{
			if (this.TypeOfService != VisitComplexityBase.TypeOfServices.HospitalCriticalCareAdult)
			{
				// The stored array is rebuilt on every read for these types, so a value left by
				// the critical care handler is discarded here.
				this._selectedEMCodes = null;
				if (this.selectorLevelOfService.IndexValue != 0) 
				{
					string emcode = this.selectorLevelOfService.SelectedValue;
					int location = emcode.IndexOf("99");
					if (location >= 0)
					{
						// Exactly five characters are taken from the "99". "(1) 99304" gives
						// "99304".
						emcode = emcode.Substring(location, 5);
					}
					this._selectedEMCodes = new string[] { emcode };
				}
			}
			
			// For adult critical care this is the array kept by
			// controlCriticalCare_SelectedCodeChanged, or null when that panel has no code
			// selected.
			return this._selectedEMCodes;
		}

		/// <summary>
		/// With the 2021 standard on, its control replaces both the documentation and time panels,
		/// and the Documentation radio is relabelled as decision making.
		/// </summary>
		private void SetupEM2021()
		{
			if (chkBox2021.Checked)
			{
				this.controlEM2021.Visible = true;
				this.controlBasedOnDocumentation.Visible = false;
				this.controlBasedOnTime.Visible = false;
				this.radioButtonDocumentation.Text = "Decision Making";
				this.radioButtonDocumentation.ToolTipText = "Level of service is calculated based on Medical Decision Making.";

				// The panel's view follows the Documentation radio. Unchecked means time mode.
				this.controlEM2021.TimeMode = !this.radioButtonDocumentation.Checked;
			}
			else
			{
				this.controlEM2021.Visible = false;
				this.controlBasedOnDocumentation.Visible = this.radioButtonDocumentation.Checked;
				this.controlBasedOnTime.Visible = !this.radioButtonDocumentation.Checked;
				this.radioButtonDocumentation.Text = "Documentation";
				this.radioButtonDocumentation.ToolTipText = "Level of service is auto calculated based on documented bullets.";
			}
		}

		/// <summary>
		/// The MDM values are cleared only if the 2021 standard was on. The checkbox is left
		/// disabled in every case.
		/// </summary>
		private void Uncheck2021()
		{
			if (chkBox2021.Checked)
			{
				// Unchecking raises chkBox2021_CheckedChanged before SetupEM2021 below hides the
				// 2021 panel.
				chkBox2021.Checked = false;
				SetupEM2021();
				
				// These three MDM values are only cleared when the box was checked before this
				// call.
				this.visitComplexty.DocumentMdmDx5 = 0;
				this.visitComplexty.DocumentMdmData7 = 0;
				this.visitComplexty.DocumentMdmRisk = 0;

			}
			// Disabled whether or not the box was checked.
			chkBox2021.Enabled = false;
		}
		#endregion
		
		#region properties
		/// <summary>
		/// Hidden from designer serialization, so the place is only set at run time by OnLoad,
		/// LoadData or the place radios.
		/// </summary>
		[Category(" Dralano")]
		[Description("Gets or sets the place of service. Default value \"None\".")]
		[DefaultValue(ListEMServiceSite.PlaceOfServiceTypes.None)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ListEMServiceSite.PlaceOfServiceTypes PlaceOfService
		{
			get
			{
				return this._placeOfService;
			}
			// Setup runs only when the value changes, so assigning the current place again does
			// nothing.
			set
			{
				if (this._placeOfService != value)
				{
					this._placeOfService = value;
					// The 2021 panel is told the new place before setup relabels the time lists.
					this.controlEM2021.PlaceOfService = value;
					this.SetupPlaceOfService();
				}
			}
		}

		[Description("Gets or sets type of service.")]
		[DefaultValue(VisitComplexityBase.TypeOfServices.None)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public VisitComplexityBase.TypeOfServices TypeOfService
		{
			get
			{
				return this._emTypeOfService;
			}
			// Only syncs the radios. The place setup then runs from the radio handlers, unless it
			// is already running, in which case those handlers return early.
			set
			{
				if (this._emTypeOfService != value)
				{
					this._emTypeOfService = value;
					// The 2021 panel gets the type before the radios are synced.
					this.controlEM2021.TypeOfService = value;
					this.SetupTypeOfService();
				}
			}
		}

		[Description("Gets or sets based on documentation.")]
		[DefaultValue(VisitComplexityBase.BasedOnTypeIDs.Documentation)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public VisitComplexityBase.BasedOnTypeIDs BasedOn
		{
			// Four combinations of the Time radio and the 2021 checkbox. When neither radio is
			// checked, a documentation basis is reported.
			get
			{
				if (this.radioButtonTime.Checked)
				{
					if (chkBox2021.Checked)
					{
						return VisitComplexityBase.BasedOnTypeIDs.Time2021;
					}
					return VisitComplexityBase.BasedOnTypeIDs.Time;
				}
				
				if (chkBox2021.Checked)
				{
					return VisitComplexityBase.BasedOnTypeIDs.DecisionMaking2021;
				}
				return VisitComplexityBase.BasedOnTypeIDs.Documentation;
			}

			set
			{
				// Each case checks one radio, and the other radio in the group unchecks. That
				// raises radioButtonDocumentation_CheckedChanged, which records the basis while
				// the group is enabled and swaps the panels.
				switch (value)
				{
					case VisitComplexityBase.BasedOnTypeIDs.Time:
						chkBox2021.Checked = false;
						this.radioButtonTime.Checked = true;
						break;

					case VisitComplexityBase.BasedOnTypeIDs.Documentation:
						chkBox2021.Checked = false;
						this.radioButtonDocumentation.Checked = true;
						break;

					case VisitComplexityBase.BasedOnTypeIDs.Time2021:
						chkBox2021.Checked = false;
						this.radioButtonTime.Checked = true;
						break;

					case VisitComplexityBase.BasedOnTypeIDs.DecisionMaking2021:
						chkBox2021.Checked = false;
						this.radioButtonDocumentation.Checked = true;
						break;
				}
			}
		}

		[Description("Gets or sets the level of service.")]
		[DefaultValue(0)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int LevelOfService
		{
			// This is an index into the current selector labels, where 0 means None.
			get
			{
				return this.selectorLevelOfService.IndexValue;
			}
			set
			{
				// Goes straight to the selector, whose IndexValueChanged handler updates both time
				// panels and the label color.
				this.selectorLevelOfService.IndexValue = value;
			}
		}

		/// <summary>
		/// This and the five properties below pass values straight to the documentation panel.
		/// Nothing is kept in this control.
		/// </summary>
		[Description("Gets or sets vitals status.")]
		[DefaultValue("not present")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string VitalsStatus
		{
			get
			{
				return this.controlBasedOnDocumentation.VitalsStatus;
			}
			set
			{
				this.controlBasedOnDocumentation.VitalsStatus = value;
			}
		}

		[Description("Gets or sets chief complaint status.")]
		[DefaultValue("not present")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ChiefComplaintStatus
		{
			get
			{
				return this.controlBasedOnDocumentation.ChiefComplaintStatus;
			}
			set
			{
				this.controlBasedOnDocumentation.ChiefComplaintStatus = value;
			}
		}

		[Description("Gets or sets history of present illness element (bullet) count.")]
		[DefaultValue(0)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int HistoryPresentIllness
		{
			get
			{
				return this.controlBasedOnDocumentation.HistoryPresentIllness;
			}
			set
			{
				this.controlBasedOnDocumentation.HistoryPresentIllness = value;
			}
		}

		[Description("Gets or sets review of systems element (bullet) count.")]
		[DefaultValue(0)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int ReviewOfSystems
		{
			get
			{
				return this.controlBasedOnDocumentation.ReviewOfSystems;
			}
			set
			{
				this.controlBasedOnDocumentation.ReviewOfSystems = value;
			}
		}

		[Description("Gets or sets past family social history item count.")]
		[DefaultValue(0)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int PastFamilySocialHistory
		{
			get
			{
				return this.controlBasedOnDocumentation.PastFamilySocialHistory;
			}
			set
			{
				this.controlBasedOnDocumentation.PastFamilySocialHistory = value;
			}
		}

		[Description("Gets or sets the level of the physical exam.")]
		[DefaultValue(CalculatePELevel.PELevelOfExam.None)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CalculatePELevel.PELevelOfExam LevelOfPhysicalExam
		{
			get
			{
				return this.controlBasedOnDocumentation.LevelOfPhysicalExam;
			}
			set
			{
				this.controlBasedOnDocumentation.LevelOfPhysicalExam = value;
			}
		}

		[Description("Returns the generated and selected EM codes.")]
		public string[] SelectedEMCodes
		{
			get
			{
				// Each read recomputes the codes. For every type other than adult critical care,
				// it also replaces _selectedEMCodes.
				return this.GetSelectedEMCode();
			}
		}
		#endregion

		/// <summary>
		/// The designer container is released here. Child controls are disposed by the base
		/// Control.Dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires the events. Each place radio has its own handler, and the
		/// five type slots share ServiceType_CheckedChanged. The Time radio and the detail radios
		/// have no handler. Both time panels report levels through
		/// controlBasedOnTime_LevelOfServiceChanged. Office, slot 1, detail None and Documentation
		/// start checked, and the 2021 box starts disabled.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.groupBoxPlaceOfService = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioButtonRestHome = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonHospitalER = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonHospitalCriticalCare = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonHospitalInpatient = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonHospitalObservation = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonHomeServices = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonNursingFacility = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonOffice = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmGroupBoxHospitalPlaceOfService = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.groupBoxTypeOfService = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioButtonTypeOfService5 = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonTypeOfService4 = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonTypeOfService3 = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonTypeOfService2 = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonTypeOfService1 = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.groupBoxPlaceOfServiceDetail = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioButtonDetailAFC = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonDetailALF = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonDetailDOM = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonDetailNone = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.groupBoxBasedOnTime = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.chkBox2021 = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.radioButtonTime = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonDocumentation = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.groupBoxLevelOfService = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.selectorLevelOfService = new cyviRix.Prm.Client.UI.BaseControls.ControlTrackSelector();
            this.labelCalculatedLevel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.controlBasedOnDocumentation = new cyviRix.Prm.Client.UI.PrmGeneralControls.EM.ControlBasedOnDocumentation();
            this.controlBasedOnTime = new cyviRix.Prm.Client.UI.PrmGeneralControls.EM.ControlBasedOnTime();
            this.controlCriticalCare = new cyviRix.Prm.Client.UI.PrmGeneralControls.EM.ControlAdultCriticalCare();
            this.controlEM2021 = new cyviRix.Prm.Client.UI.PrmGeneralControls.EM.ControlEM2021();
            this.groupBoxPlaceOfService.SuspendLayout();
            this.groupBoxTypeOfService.SuspendLayout();
            this.groupBoxPlaceOfServiceDetail.SuspendLayout();
            this.groupBoxBasedOnTime.SuspendLayout();
            this.groupBoxLevelOfService.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxPlaceOfService
            // 
            this.groupBoxPlaceOfService.Controls.Add(this.radioButtonRestHome);
            this.groupBoxPlaceOfService.Controls.Add(this.radioButtonHospitalER);
            this.groupBoxPlaceOfService.Controls.Add(this.radioButtonHospitalCriticalCare);
            this.groupBoxPlaceOfService.Controls.Add(this.radioButtonHospitalInpatient);
            this.groupBoxPlaceOfService.Controls.Add(this.radioButtonHospitalObservation);
            this.groupBoxPlaceOfService.Controls.Add(this.radioButtonHomeServices);
            this.groupBoxPlaceOfService.Controls.Add(this.radioButtonNursingFacility);
            this.groupBoxPlaceOfService.Controls.Add(this.radioButtonOffice);
            this.groupBoxPlaceOfService.Controls.Add(this.prmGroupBoxHospitalPlaceOfService);
            this.groupBoxPlaceOfService.Location = new System.Drawing.Point(4, 2);
            this.groupBoxPlaceOfService.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxPlaceOfService.Name = "groupBoxPlaceOfService";
            this.groupBoxPlaceOfService.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxPlaceOfService.Size = new System.Drawing.Size(713, 79);
            this.groupBoxPlaceOfService.TabIndex = 1;
            this.groupBoxPlaceOfService.TabStop = false;
            this.groupBoxPlaceOfService.Text = " Place of Service ";
            // 
            // radioButtonRestHome
            // 
            this.radioButtonRestHome.Actions = null;
            this.radioButtonRestHome.AutoSize = true;
            this.radioButtonRestHome.AutoUseParentDataObject = false;
            this.radioButtonRestHome.Location = new System.Drawing.Point(163, 46);
            this.radioButtonRestHome.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonRestHome.Name = "radioButtonRestHome";
            this.radioButtonRestHome.Size = new System.Drawing.Size(84, 18);
            this.radioButtonRestHome.TabIndex = 6;
            this.radioButtonRestHome.Text = "Rest Home";
            this.radioButtonRestHome.ToolTipText = "Rest Home";
            this.radioButtonRestHome.UseVisualStyleBackColor = true;
            this.radioButtonRestHome.CheckedChanged += new System.EventHandler(this.radioButtonRestHome_CheckedChanged);
            // 
            // radioButtonHospitalER
            // 
            this.radioButtonHospitalER.Actions = null;
            this.radioButtonHospitalER.AutoSize = true;
            this.radioButtonHospitalER.AutoUseParentDataObject = false;
            this.radioButtonHospitalER.Location = new System.Drawing.Point(645, 35);
            this.radioButtonHospitalER.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonHospitalER.Name = "radioButtonHospitalER";
            this.radioButtonHospitalER.Size = new System.Drawing.Size(46, 18);
            this.radioButtonHospitalER.TabIndex = 11;
            this.radioButtonHospitalER.TabStop = true;
            this.radioButtonHospitalER.Text = "ER";
            this.radioButtonHospitalER.ToolTipText = "ER Visit or Advanced Life Support";
            this.radioButtonHospitalER.UseVisualStyleBackColor = true;
            this.radioButtonHospitalER.CheckedChanged += new System.EventHandler(this.radioButtonHospitalER_CheckedChanged);
            // 
            // radioButtonHospitalCriticalCare
            // 
            this.radioButtonHospitalCriticalCare.Actions = null;
            this.radioButtonHospitalCriticalCare.AutoSize = true;
            this.radioButtonHospitalCriticalCare.AutoUseParentDataObject = false;
            this.radioButtonHospitalCriticalCare.Location = new System.Drawing.Point(530, 35);
            this.radioButtonHospitalCriticalCare.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonHospitalCriticalCare.Name = "radioButtonHospitalCriticalCare";
            this.radioButtonHospitalCriticalCare.Size = new System.Drawing.Size(87, 18);
            this.radioButtonHospitalCriticalCare.TabIndex = 10;
            this.radioButtonHospitalCriticalCare.TabStop = true;
            this.radioButtonHospitalCriticalCare.Text = "Critical Care";
            this.radioButtonHospitalCriticalCare.ToolTipText = "Adult, Pediatric or Neonatal";
            this.radioButtonHospitalCriticalCare.UseVisualStyleBackColor = true;
            this.radioButtonHospitalCriticalCare.CheckedChanged += new System.EventHandler(this.radioButtonHospitalCriticalCare_CheckedChanged);
            // 
            // radioButtonHospitalInpatient
            // 
            this.radioButtonHospitalInpatient.Actions = null;
            this.radioButtonHospitalInpatient.AutoSize = true;
            this.radioButtonHospitalInpatient.AutoUseParentDataObject = false;
            this.radioButtonHospitalInpatient.Location = new System.Drawing.Point(436, 35);
            this.radioButtonHospitalInpatient.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonHospitalInpatient.Name = "radioButtonHospitalInpatient";
            this.radioButtonHospitalInpatient.Size = new System.Drawing.Size(72, 18);
            this.radioButtonHospitalInpatient.TabIndex = 9;
            this.radioButtonHospitalInpatient.TabStop = true;
            this.radioButtonHospitalInpatient.Text = "Inpatient";
            this.radioButtonHospitalInpatient.ToolTipText = "Initial Care, Subsequent Care, Discharge, Inpatient Care or Initial Consultation";
            this.radioButtonHospitalInpatient.UseVisualStyleBackColor = true;
            this.radioButtonHospitalInpatient.CheckedChanged += new System.EventHandler(this.radioButtonHospitalInpatient_CheckedChanged);
            // 
            // radioButtonHospitalObservation
            // 
            this.radioButtonHospitalObservation.Actions = null;
            this.radioButtonHospitalObservation.AutoSize = true;
            this.radioButtonHospitalObservation.AutoUseParentDataObject = false;
            this.radioButtonHospitalObservation.Location = new System.Drawing.Point(317, 35);
            this.radioButtonHospitalObservation.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonHospitalObservation.Name = "radioButtonHospitalObservation";
            this.radioButtonHospitalObservation.Size = new System.Drawing.Size(88, 18);
            this.radioButtonHospitalObservation.TabIndex = 8;
            this.radioButtonHospitalObservation.Text = "Observation";
            this.radioButtonHospitalObservation.ToolTipText = "Initial, Discharge or Inpatient";
            this.radioButtonHospitalObservation.UseVisualStyleBackColor = true;
            this.radioButtonHospitalObservation.CheckedChanged += new System.EventHandler(this.radioButtonHospitalObservation_CheckedChanged);
            // 
            // radioButtonHomeServices
            // 
            this.radioButtonHomeServices.Actions = null;
            this.radioButtonHomeServices.AutoSize = true;
            this.radioButtonHomeServices.AutoUseParentDataObject = false;
            this.radioButtonHomeServices.Location = new System.Drawing.Point(18, 46);
            this.radioButtonHomeServices.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonHomeServices.Name = "radioButtonHomeServices";
            this.radioButtonHomeServices.Size = new System.Drawing.Size(103, 18);
            this.radioButtonHomeServices.TabIndex = 5;
            this.radioButtonHomeServices.Text = "Home Services";
            this.radioButtonHomeServices.ToolTipText = "Home Services";
            this.radioButtonHomeServices.UseVisualStyleBackColor = true;
            this.radioButtonHomeServices.CheckedChanged += new System.EventHandler(this.radioButtonHomeServices_CheckedChanged);
            // 
            // radioButtonNursingFacility
            // 
            this.radioButtonNursingFacility.Actions = null;
            this.radioButtonNursingFacility.AutoSize = true;
            this.radioButtonNursingFacility.AutoUseParentDataObject = false;
            this.radioButtonNursingFacility.Location = new System.Drawing.Point(163, 22);
            this.radioButtonNursingFacility.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonNursingFacility.Name = "radioButtonNursingFacility";
            this.radioButtonNursingFacility.Size = new System.Drawing.Size(102, 18);
            this.radioButtonNursingFacility.TabIndex = 4;
            this.radioButtonNursingFacility.Text = "Nursing Facility";
            this.radioButtonNursingFacility.ToolTipText = "Nursing Facility";
            this.radioButtonNursingFacility.UseVisualStyleBackColor = true;
            this.radioButtonNursingFacility.CheckedChanged += new System.EventHandler(this.radioButtonNursingFacility_CheckedChanged);
            // 
            // radioButtonOffice
            // 
            this.radioButtonOffice.Actions = null;
            this.radioButtonOffice.AutoSize = true;
            this.radioButtonOffice.AutoUseParentDataObject = false;
            this.radioButtonOffice.Checked = true;
            this.radioButtonOffice.Location = new System.Drawing.Point(18, 20);
            this.radioButtonOffice.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonOffice.Name = "radioButtonOffice";
            this.radioButtonOffice.Size = new System.Drawing.Size(59, 18);
            this.radioButtonOffice.TabIndex = 3;
            this.radioButtonOffice.TabStop = true;
            this.radioButtonOffice.Text = "Office";
            this.radioButtonOffice.ToolTipText = "New Patient, Established Patient or Consult";
            this.radioButtonOffice.UseVisualStyleBackColor = true;
            this.radioButtonOffice.CheckedChanged += new System.EventHandler(this.radioButtonOffice_CheckedChanged);
            // 
            // prmGroupBoxHospitalPlaceOfService
            // 
            this.prmGroupBoxHospitalPlaceOfService.Location = new System.Drawing.Point(295, 10);
            this.prmGroupBoxHospitalPlaceOfService.Margin = new System.Windows.Forms.Padding(2);
            this.prmGroupBoxHospitalPlaceOfService.Name = "prmGroupBoxHospitalPlaceOfService";
            this.prmGroupBoxHospitalPlaceOfService.Padding = new System.Windows.Forms.Padding(2);
            this.prmGroupBoxHospitalPlaceOfService.Size = new System.Drawing.Size(409, 58);
            this.prmGroupBoxHospitalPlaceOfService.TabIndex = 2;
            this.prmGroupBoxHospitalPlaceOfService.TabStop = false;
            this.prmGroupBoxHospitalPlaceOfService.Text = " Hospital ";
            // 
            // groupBoxTypeOfService
            // 
            this.groupBoxTypeOfService.Controls.Add(this.radioButtonTypeOfService5);
            this.groupBoxTypeOfService.Controls.Add(this.radioButtonTypeOfService4);
            this.groupBoxTypeOfService.Controls.Add(this.radioButtonTypeOfService3);
            this.groupBoxTypeOfService.Controls.Add(this.radioButtonTypeOfService2);
            this.groupBoxTypeOfService.Controls.Add(this.radioButtonTypeOfService1);
            this.groupBoxTypeOfService.Controls.Add(this.groupBoxPlaceOfServiceDetail);
            this.groupBoxTypeOfService.Location = new System.Drawing.Point(4, 87);
            this.groupBoxTypeOfService.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxTypeOfService.Name = "groupBoxTypeOfService";
            this.groupBoxTypeOfService.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxTypeOfService.Size = new System.Drawing.Size(516, 63);
            this.groupBoxTypeOfService.TabIndex = 3;
            this.groupBoxTypeOfService.TabStop = false;
            this.groupBoxTypeOfService.Text = " Office ";
            // 
            // radioButtonTypeOfService5
            // 
            this.radioButtonTypeOfService5.Actions = null;
            this.radioButtonTypeOfService5.AutoSize = true;
            this.radioButtonTypeOfService5.AutoUseParentDataObject = false;
            this.radioButtonTypeOfService5.Location = new System.Drawing.Point(403, 26);
            this.radioButtonTypeOfService5.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonTypeOfService5.Name = "radioButtonTypeOfService5";
            this.radioButtonTypeOfService5.Size = new System.Drawing.Size(89, 18);
            this.radioButtonTypeOfService5.TabIndex = 8;
            this.radioButtonTypeOfService5.Text = "Consultation";
            this.radioButtonTypeOfService5.UseVisualStyleBackColor = true;
            this.radioButtonTypeOfService5.Visible = false;
            this.radioButtonTypeOfService5.CheckedChanged += new System.EventHandler(this.ServiceType_CheckedChanged);
            // 
            // radioButtonTypeOfService4
            // 
            this.radioButtonTypeOfService4.Actions = null;
            this.radioButtonTypeOfService4.AutoSize = true;
            this.radioButtonTypeOfService4.AutoUseParentDataObject = false;
            this.radioButtonTypeOfService4.Location = new System.Drawing.Point(315, 26);
            this.radioButtonTypeOfService4.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonTypeOfService4.Name = "radioButtonTypeOfService4";
            this.radioButtonTypeOfService4.Size = new System.Drawing.Size(72, 18);
            this.radioButtonTypeOfService4.TabIndex = 7;
            this.radioButtonTypeOfService4.Text = "Inpatient";
            this.radioButtonTypeOfService4.UseVisualStyleBackColor = true;
            this.radioButtonTypeOfService4.Visible = false;
            this.radioButtonTypeOfService4.CheckedChanged += new System.EventHandler(this.ServiceType_CheckedChanged);
            // 
            // radioButtonTypeOfService3
            // 
            this.radioButtonTypeOfService3.Actions = null;
            this.radioButtonTypeOfService3.AutoSize = true;
            this.radioButtonTypeOfService3.AutoUseParentDataObject = false;
            this.radioButtonTypeOfService3.Location = new System.Drawing.Point(210, 26);
            this.radioButtonTypeOfService3.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonTypeOfService3.Name = "radioButtonTypeOfService3";
            this.radioButtonTypeOfService3.Size = new System.Drawing.Size(89, 18);
            this.radioButtonTypeOfService3.TabIndex = 6;
            this.radioButtonTypeOfService3.Text = "Consultation";
            this.radioButtonTypeOfService3.ToolTipText = "Consultation";
            this.radioButtonTypeOfService3.UseVisualStyleBackColor = true;
            this.radioButtonTypeOfService3.CheckedChanged += new System.EventHandler(this.ServiceType_CheckedChanged);
            // 
            // radioButtonTypeOfService2
            // 
            this.radioButtonTypeOfService2.Actions = null;
            this.radioButtonTypeOfService2.AutoSize = true;
            this.radioButtonTypeOfService2.AutoUseParentDataObject = false;
            this.radioButtonTypeOfService2.Location = new System.Drawing.Point(115, 26);
            this.radioButtonTypeOfService2.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonTypeOfService2.Name = "radioButtonTypeOfService2";
            this.radioButtonTypeOfService2.Size = new System.Drawing.Size(53, 18);
            this.radioButtonTypeOfService2.TabIndex = 5;
            this.radioButtonTypeOfService2.Text = "New";
            this.radioButtonTypeOfService2.ToolTipText = "New patient";
            this.radioButtonTypeOfService2.UseVisualStyleBackColor = true;
            this.radioButtonTypeOfService2.CheckedChanged += new System.EventHandler(this.ServiceType_CheckedChanged);
            // 
            // radioButtonTypeOfService1
            // 
            this.radioButtonTypeOfService1.Actions = null;
            this.radioButtonTypeOfService1.AutoSize = true;
            this.radioButtonTypeOfService1.AutoUseParentDataObject = false;
            this.radioButtonTypeOfService1.Checked = true;
            this.radioButtonTypeOfService1.Location = new System.Drawing.Point(9, 26);
            this.radioButtonTypeOfService1.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonTypeOfService1.Name = "radioButtonTypeOfService1";
            this.radioButtonTypeOfService1.Size = new System.Drawing.Size(85, 18);
            this.radioButtonTypeOfService1.TabIndex = 4;
            this.radioButtonTypeOfService1.TabStop = true;
            this.radioButtonTypeOfService1.Text = "Established";
            this.radioButtonTypeOfService1.ToolTipText = "Established patient";
            this.radioButtonTypeOfService1.UseVisualStyleBackColor = true;
            this.radioButtonTypeOfService1.CheckedChanged += new System.EventHandler(this.ServiceType_CheckedChanged);
            // 
            // groupBoxPlaceOfServiceDetail
            // 
            this.groupBoxPlaceOfServiceDetail.Controls.Add(this.radioButtonDetailAFC);
            this.groupBoxPlaceOfServiceDetail.Controls.Add(this.radioButtonDetailALF);
            this.groupBoxPlaceOfServiceDetail.Controls.Add(this.radioButtonDetailDOM);
            this.groupBoxPlaceOfServiceDetail.Controls.Add(this.radioButtonDetailNone);
            this.groupBoxPlaceOfServiceDetail.Location = new System.Drawing.Point(205, 9);
            this.groupBoxPlaceOfServiceDetail.Name = "groupBoxPlaceOfServiceDetail";
            this.groupBoxPlaceOfServiceDetail.Size = new System.Drawing.Size(306, 47);
            this.groupBoxPlaceOfServiceDetail.TabIndex = 26;
            this.groupBoxPlaceOfServiceDetail.TabStop = false;
            this.groupBoxPlaceOfServiceDetail.Text = " Place of Service Detail ";
            // 
            // radioButtonDetailAFC
            // 
            this.radioButtonDetailAFC.Actions = null;
            this.radioButtonDetailAFC.AutoSize = true;
            this.radioButtonDetailAFC.AutoUseParentDataObject = false;
            this.radioButtonDetailAFC.Location = new System.Drawing.Point(231, 17);
            this.radioButtonDetailAFC.Name = "radioButtonDetailAFC";
            this.radioButtonDetailAFC.Size = new System.Drawing.Size(51, 18);
            this.radioButtonDetailAFC.TabIndex = 3;
            this.radioButtonDetailAFC.TabStop = true;
            this.radioButtonDetailAFC.Text = "AFC";
            this.radioButtonDetailAFC.ToolTipText = "Adult Foster Care";
            this.radioButtonDetailAFC.UseVisualStyleBackColor = true;
            // 
            // radioButtonDetailALF
            // 
            this.radioButtonDetailALF.Actions = null;
            this.radioButtonDetailALF.AutoSize = true;
            this.radioButtonDetailALF.AutoUseParentDataObject = false;
            this.radioButtonDetailALF.Location = new System.Drawing.Point(152, 17);
            this.radioButtonDetailALF.Name = "radioButtonDetailALF";
            this.radioButtonDetailALF.Size = new System.Drawing.Size(50, 18);
            this.radioButtonDetailALF.TabIndex = 2;
            this.radioButtonDetailALF.TabStop = true;
            this.radioButtonDetailALF.Text = "ALF";
            this.radioButtonDetailALF.ToolTipText = "Assisted Living Facility";
            this.radioButtonDetailALF.UseVisualStyleBackColor = true;
            // 
            // radioButtonDetailDOM
            // 
            this.radioButtonDetailDOM.Actions = null;
            this.radioButtonDetailDOM.AutoSize = true;
            this.radioButtonDetailDOM.AutoUseParentDataObject = false;
            this.radioButtonDetailDOM.Location = new System.Drawing.Point(79, 17);
            this.radioButtonDetailDOM.Name = "radioButtonDetailDOM";
            this.radioButtonDetailDOM.Size = new System.Drawing.Size(56, 18);
            this.radioButtonDetailDOM.TabIndex = 1;
            this.radioButtonDetailDOM.TabStop = true;
            this.radioButtonDetailDOM.Text = "DOM";
            this.radioButtonDetailDOM.ToolTipText = "Domiciliary";
            this.radioButtonDetailDOM.UseVisualStyleBackColor = true;
            // 
            // radioButtonDetailNone
            // 
            this.radioButtonDetailNone.Actions = null;
            this.radioButtonDetailNone.AutoSize = true;
            this.radioButtonDetailNone.AutoUseParentDataObject = false;
            this.radioButtonDetailNone.Checked = true;
            this.radioButtonDetailNone.Location = new System.Drawing.Point(11, 17);
            this.radioButtonDetailNone.Name = "radioButtonDetailNone";
            this.radioButtonDetailNone.Size = new System.Drawing.Size(57, 18);
            this.radioButtonDetailNone.TabIndex = 0;
            this.radioButtonDetailNone.TabStop = true;
            this.radioButtonDetailNone.Text = "None";
            this.radioButtonDetailNone.UseVisualStyleBackColor = true;
            // 
            // groupBoxBasedOnTime
            // 
            this.groupBoxBasedOnTime.Controls.Add(this.radioButtonTime);
            this.groupBoxBasedOnTime.Controls.Add(this.radioButtonDocumentation);
            this.groupBoxBasedOnTime.Controls.Add(this.chkBox2021);
            this.groupBoxBasedOnTime.Location = new System.Drawing.Point(525, 87);
            this.groupBoxBasedOnTime.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxBasedOnTime.Name = "groupBoxBasedOnTime";
            this.groupBoxBasedOnTime.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxBasedOnTime.Size = new System.Drawing.Size(192, 63);
            this.groupBoxBasedOnTime.TabIndex = 4;
            this.groupBoxBasedOnTime.TabStop = false;
            this.groupBoxBasedOnTime.Text = " Based on ";
            // 
            // chkBox2021
            // 
            this.chkBox2021.Actions = null;
            this.chkBox2021.AutoSize = true;
            this.chkBox2021.Enabled = false;
            this.chkBox2021.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.chkBox2021.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.chkBox2021.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkBox2021.Location = new System.Drawing.Point(8, 17);
            this.chkBox2021.Name = "chkBox2021";
            this.chkBox2021.Size = new System.Drawing.Size(91, 17);
            this.chkBox2021.TabIndex = 6;
            this.chkBox2021.Text = "2021 standard";
            this.chkBox2021.UseVisualStyleBackColor = true;
            this.chkBox2021.CheckedChanged += new System.EventHandler(this.chkBox2021_CheckedChanged);
            // 
            // radioButtonTime
            // 
            this.radioButtonTime.Actions = null;
            this.radioButtonTime.AutoSize = true;
            this.radioButtonTime.AutoUseParentDataObject = false;
            this.radioButtonTime.Location = new System.Drawing.Point(125, 36);
            this.radioButtonTime.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonTime.Name = "radioButtonTime";
            this.radioButtonTime.Size = new System.Drawing.Size(54, 18);
            this.radioButtonTime.TabIndex = 5;
            this.radioButtonTime.Text = "Time";
            this.radioButtonTime.ToolTipText = "The time in minutes can be manually selected.";
            this.radioButtonTime.UseVisualStyleBackColor = true;
            // 
            // radioButtonDocumentation
            // 
            this.radioButtonDocumentation.Actions = null;
            this.radioButtonDocumentation.AutoSize = true;
            this.radioButtonDocumentation.AutoUseParentDataObject = false;
            this.radioButtonDocumentation.Checked = true;
            this.radioButtonDocumentation.Location = new System.Drawing.Point(7, 36);
            this.radioButtonDocumentation.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonDocumentation.Name = "radioButtonDocumentation";
            this.radioButtonDocumentation.Size = new System.Drawing.Size(103, 18);
            this.radioButtonDocumentation.TabIndex = 4;
            this.radioButtonDocumentation.TabStop = true;
            this.radioButtonDocumentation.Text = "Documentation";
            this.radioButtonDocumentation.ToolTipText = "Level of service is auto calculated based on documented bullets.";
            this.radioButtonDocumentation.UseVisualStyleBackColor = true;
            this.radioButtonDocumentation.CheckedChanged += new System.EventHandler(this.radioButtonDocumentation_CheckedChanged);
            // 
            // groupBoxLevelOfService
            // 
            this.groupBoxLevelOfService.Controls.Add(this.selectorLevelOfService);
            this.groupBoxLevelOfService.Location = new System.Drawing.Point(4, 466);
            this.groupBoxLevelOfService.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxLevelOfService.Name = "groupBoxLevelOfService";
            this.groupBoxLevelOfService.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxLevelOfService.Size = new System.Drawing.Size(712, 68);
            this.groupBoxLevelOfService.TabIndex = 24;
            this.groupBoxLevelOfService.TabStop = false;
            this.groupBoxLevelOfService.Text = " Level of Service Code                      ";
            // 
            // selectorLevelOfService
            // 
            this.selectorLevelOfService.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.selectorLevelOfService.BackColor = System.Drawing.Color.White;
            this.selectorLevelOfService.Location = new System.Drawing.Point(5, 15);
            this.selectorLevelOfService.Margin = new System.Windows.Forms.Padding(4);
            this.selectorLevelOfService.Name = "selectorLevelOfService";
            this.selectorLevelOfService.Size = new System.Drawing.Size(692, 47);
            this.selectorLevelOfService.TabIndex = 24;
            this.selectorLevelOfService.IndexValueChanged += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.IndexValueChangedArgs>(this.selectorLevelOfService_IndexValueChanged);
            // 
            // labelCalculatedLevel
            // 
            this.labelCalculatedLevel.AutoSize = true;
            this.labelCalculatedLevel.Location = new System.Drawing.Point(156, 465);
            this.labelCalculatedLevel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCalculatedLevel.Name = "labelCalculatedLevel";
            this.labelCalculatedLevel.Size = new System.Drawing.Size(95, 13);
            this.labelCalculatedLevel.TabIndex = 25;
            this.labelCalculatedLevel.Text = "(calculated - none)";
            this.labelCalculatedLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // controlBasedOnDocumentation
            // 
            this.controlBasedOnDocumentation.BackColor = System.Drawing.Color.White;
            this.controlBasedOnDocumentation.Location = new System.Drawing.Point(6, 153);
            this.controlBasedOnDocumentation.Margin = new System.Windows.Forms.Padding(4);
            this.controlBasedOnDocumentation.Name = "controlBasedOnDocumentation";
            this.controlBasedOnDocumentation.Size = new System.Drawing.Size(717, 307);
            this.controlBasedOnDocumentation.TabIndex = 21;
            this.controlBasedOnDocumentation.GotoFNC += new System.EventHandler<cyviRix.Prm.Client.UI.PrmGeneralControls.EM.GotoFNCArgs>(this.controlBasedOnDocumentation_GotoFNC);
            this.controlBasedOnDocumentation.LevelOfServiceChanged += new System.EventHandler<cyviRix.Prm.Client.UI.PrmGeneralControls.EM.LevelOfServiceChangedArgs>(this.controlBasedOnDocumentation_LevelOfServiceChanged);
            this.controlBasedOnDocumentation.VisibleChanged += new System.EventHandler(this.controlBasedOnDocumentation_VisibleChanged);
            // 
            // controlBasedOnTime
            // 
            this.controlBasedOnTime.BackColor = System.Drawing.Color.White;
            this.controlBasedOnTime.Location = new System.Drawing.Point(6, 150);
            this.controlBasedOnTime.Margin = new System.Windows.Forms.Padding(4);
            this.controlBasedOnTime.Name = "controlBasedOnTime";
            this.controlBasedOnTime.Size = new System.Drawing.Size(710, 307);
            this.controlBasedOnTime.TabIndex = 22;
            this.controlBasedOnTime.Visible = false;
            this.controlBasedOnTime.LevelOfServiceChanged += new System.EventHandler<cyviRix.Prm.Client.UI.PrmGeneralControls.EM.LevelOfServiceChangedArgs>(this.controlBasedOnTime_LevelOfServiceChanged);
            // 
            // controlCriticalCare
            // 
            this.controlCriticalCare.BackColor = System.Drawing.Color.White;
            this.controlCriticalCare.Location = new System.Drawing.Point(4, 155);
            this.controlCriticalCare.Margin = new System.Windows.Forms.Padding(4);
            this.controlCriticalCare.Name = "controlCriticalCare";
            this.controlCriticalCare.Size = new System.Drawing.Size(712, 105);
            this.controlCriticalCare.TabIndex = 25;
            this.controlCriticalCare.TimeInMinutes = 0;
            this.controlCriticalCare.Visible = false;
            this.controlCriticalCare.SelectedCodeChanged += new System.EventHandler<cyviRix.Prm.Client.UI.PrmGeneralControls.EM.SelectedCodeChangedArgs>(this.controlCriticalCare_SelectedCodeChanged);
            // 
            // controlEM2021
            // 
            this.controlEM2021.BackColor = System.Drawing.Color.White;
            this.controlEM2021.Location = new System.Drawing.Point(4, 155);
            this.controlEM2021.Margin = new System.Windows.Forms.Padding(4);
            this.controlEM2021.Name = "controlEM2021";
            this.controlEM2021.Size = new System.Drawing.Size(712, 307);
            this.controlEM2021.TabIndex = 25;
            this.controlEM2021.Visible = false;
            this.controlEM2021.LevelOfServiceChanged += new System.EventHandler<cyviRix.Prm.Client.UI.PrmGeneralControls.EM.LevelOfServiceChangedArgs>(this.controlBasedOnTime_LevelOfServiceChanged);
            // 
            // ControlEM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.labelCalculatedLevel);
            this.Controls.Add(this.groupBoxLevelOfService);
            this.Controls.Add(this.groupBoxBasedOnTime);
            this.Controls.Add(this.groupBoxPlaceOfService);
            this.Controls.Add(this.groupBoxTypeOfService);
            this.Controls.Add(this.controlBasedOnDocumentation);
            this.Controls.Add(this.controlBasedOnTime);
            this.Controls.Add(this.controlCriticalCare);
            this.Controls.Add(this.controlEM2021);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ControlEM";
            this.Size = new System.Drawing.Size(731, 539);
            this.groupBoxPlaceOfService.ResumeLayout(false);
            this.groupBoxPlaceOfService.PerformLayout();
            this.groupBoxTypeOfService.ResumeLayout(false);
            this.groupBoxTypeOfService.PerformLayout();
            this.groupBoxPlaceOfServiceDetail.ResumeLayout(false);
            this.groupBoxPlaceOfServiceDetail.PerformLayout();
            this.groupBoxBasedOnTime.ResumeLayout(false);
            this.groupBoxBasedOnTime.PerformLayout();
            this.groupBoxLevelOfService.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
