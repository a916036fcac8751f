/*
 * Builds and maintains the patient tool strip that sits in a form's top tool strip panel: a row of
 * buttons, drop-downs and labels that open patient screens for one patient, with optional
 * appointment, visit, superbill and visit-note context. The constructor starts an asynchronous
 * load of a ViewPatientToolStrip summary and then runs Init. Init creates the fixed buttons,
 * inserts the dynamic ones (reports, add-ins, care-management title, gestational age, programs,
 * HIE, PRE) and hides those masked by HideButtonsEnum; the load callback later swaps button images
 * and adds condition and program items. Each click handler first raises PatientToolStripClick and
 * usually a button-specific CancelEventHandler, so a host can veto the action before the target
 * screen opens. Care-management and patient-program update notifications clear every item and
 * rerun Init, while ReloadPatientToolStrip refreshes only the patient-data parts. The static
 * AddPatientToolStrip overloads replace any existing strip on a form.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls
{
	using System;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Text;
	using System.Windows.Forms;
	using MainMenu = cyviRix.Prm.Client.UI.MainMenu;
	using System.Xml;
	using System.Xml.Serialization;
	using AppService.Core.Models.IntegrationPartners;
	using cyviRix.FrameworkBO;
	using cyviRix.FrameworkBO.Interfaces;
	using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
	using cyviRix.FrameworkBO.Util.Surescripts.Epa;
	using cyviRix.FrameworkBO.WebServices;
	using cyviRix.FrameworkBO.WebServices.RestClients.ClearGage.DTO;
	using cyviRix.FrameworkBO.WebServices.RestClients.ClearGage;
	using cyviRix.Framework.Context;
	using cyviRix.Framework.Exceptions;
	using cyviRix.Framework.NeoWrapper;
	using cyviRix.Framework.Service;
	using cyviRix.Framework.Util;
	using cyviRix.Framework.Xml;
	using cyviRix.Prm.BusinessObject;
	using cyviRix.Prm.BusinessObject.NonEntityObjects;
	using global::FrameworkBO.Util.IntegrationPartners.Common;
	using cyviRix.FrameworkBO.Services.Pregnancy;
	using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.PatientResponsibilityEstimator;
	using cyviRix.Prm.Client.UI.Mobile.PatientInformation;
	using cyviRix.Prm.Client.Data;
	using cyviRix.Prm.Client.Interfaces;
	using cyviRix.Prm.Client.UI.BaseControls;
	using cyviRix.Prm.Client.UI.BaseControls.Voice;
	using cyviRix.Prm.Client.UI.FNC;
	using cyviRix.Prm.Client.UI.Observation;
	using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
	using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
	using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.PatientTrackingEvent;
	using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
	using cyviRix.Prm.Client.UI.PrmGeneralControls.ThirdPartyDrugStuff;
	using cyviRix.Prm.Client.UI.PrmGeneralForms.Edit;
	using cyviRix.Prm.Client.UI.PrmGeneralForms.Misc;
	using cyviRix.Prm.Client.UI.Report;
	using cyviRix.Prm.Client.UI.Scheduler;
	using cyviRix.Prm.WebBrowser;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Database;
	using Neo.Extensions;

	/// <summary>
	/// Derives from PrmToolStrip, and every item lives in the inherited Items collection. Several
	/// methods remember insertion indexes into that collection, so changing the order in which Init
	/// adds items also shifts where rebuilt buttons land.
	/// </summary>
	public class PatientToolStrip : PrmToolStrip
	{
		/// <summary>
		/// Image being displayed on button when advance directive exists
		/// </summary>
		protected const int hasAdvancedDirectiveImageIndex = 173;

		/// <summary>
		/// Image being displayed on button when advance directive does not exist
		/// </summary>
		protected const int noAdvancedDirectiveImageIndex = 172;

		/// <summary>
		/// Assigned only in OpenBrowserWindow's fallback path, when starting the default browser
		/// throws; the control stays referenced here after navigation is requested.
		/// </summary>
		public WebBrowser webBrowser1;

		// Flags to hide buttons
		[System.Flags]
		public enum HideButtonsEnum
		{
			/// <summary>
			/// Bit values for the hideButtons mask; callers combine them with | and each check
			/// tests a bit with &amp;. HideButtons maps nine of them to fixed buttons,
			/// CreateAddInButtons reads AddIns, and CreateNewButton reads Appointment, FNC,
			/// Superbill, PatientCase and PatientTrackingEvent to drop entries from the New menu.
			/// </summary>
			None = 0, OPS = 0x1, RPN = 0x2, Demographics = 0x4, Results = 0x8,
			AddIns = 0x10, FNC = 0x20, Superbill = 0x40, PatientHistory = 0x80,
			PatientCase = PatientHistory + 2, PatientTrackingEvent = 0x100, GrowthChart = 0x200,
			GraphObservation = 0x400, GenerateDocuments = 0x800, Appointment = 0x1000,
			/// <summary>
			/// FullNoteDashboard is only ever added to the mask, by CreateNewButton when the
			/// current user has no setting uid; no check in this class reads it back.
			/// </summary>
			PatientDocuments = 0x2000, FullNoteDashboard = 0x4000
		}
		/// <summary>
		/// Set by Init when an appointment uid was supplied but no Appointment with that uid exists
		/// in the store; the uid is then cleared and this flag is what buttonNewNote_Click passes
		/// to the note opener in its place.
		/// </summary>
		protected bool unsavedAppiontment;

		/// <summary>
		/// Context uids stored by SetPatient (and SetVisit for the visit); Guid.Empty means that
		/// context is absent. Click handlers read these fields at click time, so a later SetPatient
		/// or SetVisit changes what the next click opens without rebuilding any button.
		/// </summary>
		private Guid patientUid;
		private Guid appointmentUid;
		private Guid visitUid;
		private Guid superbillUid;

		/// <summary>
		/// DateTime.MinValue means no visit date is known; buttonNewPatientEvent_Click creates a
		/// visit-typed event only when this is set and visitUid is non-empty.
		/// </summary>
		private DateTime visitDate;
		
		/// <summary>
		/// Assigned only by the VisitNote constructor, after the chained constructor and Init have
		/// finished; the message handlers pass it on, picking the visit-note overloads when it is
		/// not null.
		/// </summary>
		private FNC.VisitNote visitNote;

		/// <summary>
		/// Created lazily on the first graph click and reused for later growth and observation
		/// graphs; Dispose disposes it.
		/// </summary>
		private GraphObservation graphObservation;
		private PrmForm parentForm;
		/// <summary>
		/// Mask passed to the constructor; CreateNewButton may add FullNoteDashboard to it, and the
		/// rebuild handlers pass the current value back into Init.
		/// </summary>
		private HideButtonsEnum hideButtons;

		/// <summary>
		/// Labels for the patient's programs. ReloadPatientProgram removes every label held here
		/// from Items before building new ones, so only labels tracked in this list get replaced on
		/// reload.
		/// </summary>
		private List<PrmToolStripLabel> labelPatientProgramList = new List<PrmToolStripLabel>();

		//Button definitions that need Findability
		private PrmToolStripButton buttonArpBalanceStatus;
		/// <summary>
		/// Kept as fields so HideButtons, ViewPatientToolStrip_Loaded, ReloadPatientToolStrip and
		/// the rebuild handlers can reach each button after Init has added it to Items.
		/// </summary>
		private PrmToolStripButton buttonOPS;
		private PrmToolStripButton buttonRPN;
		private PrmToolStripButton buttonDemographics;
		private PrmToolStripButton buttonResults;
		private PrmToolStripButton buttonPatientHistory;
		private PrmToolStripButton buttonPatientReports;
		private PrmToolStripButton buttonPatientRecall;
		private PrmToolStripDropDownButton buttonPrint;
		private PrmToolStripButton buttonGrowthChart;
		private PrmToolStripButton buttonGraphObservation;
		private PrmToolStripButton buttonPatientInformation;
		private PrmToolStripButton buttonPatientDocuments;
		private PrmToolStripButton buttonGenerateDocuments;
		private PrmToolStripButton buttonAdvanceDirectives;
		private PrmToolStripButton buttonPatientCondition;
		private PrmToolStripButton buttonProviderTracking;
		private PrmToolStripButton buttonOutstandingOrders;
		private PrmToolStripButton buttonCareManagement;
		private PrmToolStripButton buttonePAAccelerator;
		private PrmToolStripButton buttonHIE;
		private PrmToolStripButton buttonPRE;
		/// <summary>
		/// Current care-management title button, or null when the stored procedure returned no
		/// title; CreateCCMCPOButtons removes it before building a replacement.
		/// </summary>
		private PrmToolStripButton buttonCCMCPO;
		/// <summary>
		/// Insertion index recorded on the first CreateCCMCPOButtons call as the item count at that
		/// moment; later calls reinsert the title at the same index. During Init the count covers
		/// only the Print drop-down and add-in buttons, because the fixed buttons are appended
		/// afterwards; for example Print plus two add-ins gives index 3.
		/// </summary>
		private Int32 buttonCCMCPOIndexLocation = 0;
		/// <summary>
		/// When set through ConnectPatientCondition, conditions chosen from the condition button
		/// are handed to this control instead of being saved directly.
		/// </summary>
		private FindTextControl findPatientCondition;

		/// <summary>
		/// Context owned by the strip for its whole life: it backs the async loader, the ARP
		/// balance query, the advance-directive query on rebuild and SetPatient's reload, and
		/// Dispose disposes it.
		/// </summary>
		private ObjectContext oc;
		/// <summary>
		/// Async loader for the ViewPatientToolStrip summary. Its callback sets it to null on both
		/// success and failure, and Init uses that null to decide whether to read the
		/// advance-directive state itself.
		/// </summary>
		private ObjectContextAsync<ViewPatientToolStrip> oca;

		private PrmToolStripButton buttonGestationalAge;
		/// <summary>
		/// Like the care-management index, recorded on the first call that finds an active
		/// pregnancy case and reused for every later reinsertion.
		/// </summary>
		private int buttonGestationalAgeIndexLocation = 0;

		/// <summary>
		/// Static, so one value is shared by every strip: the VisitNote overload of
		/// AddPatientToolStrip sets it (null when no parent is given) and it stays until that
		/// overload runs again; buttonResults_Click passes it to the results screen.
		/// </summary>
		private static IFNCParent _fncParent;

		/// <summary>
		/// Optional save callbacks registered by the host. buttonPRE_Click runs the note save when
		/// one is set and otherwise the superbill save; the note save's result is not checked,
		/// while a false from the superbill save stops the PRE dialog from opening.
		/// </summary>
		private Func<bool> _saveFnc;
        private Func<bool> _saveSuperbill;

		/// <summary>
		/// Constructor for Patient Dashboard
		/// the patient's uid and the toolstrip's initializing form are passed in.
		/// </summary>
		/// <param name="parentForm"></param>
		/// <param name="patientUid"></param>
		public PatientToolStrip(IPrmForm parentForm, Guid patientUid, Guid appointmentUid, Guid visitUid, Guid superbillUid, HideButtonsEnum hideButtons, DateTime visitDate)
		{
			// One context serves both the async loader and the synchronous queries made later; it
			// must exist before Init, which uses it for the ARP balance status.
			oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
			oca = new ObjectContextAsync<ViewPatientToolStrip>(oc, true);

			// Communication failures during the load raise a retry dialog owned by this strip;
			// ViewPatientToolStrip_Loaded removes this subscription again.
			oca.CommunicationExceptionEvent += oca_CommunicationExceptionEvent;

			// Starts the summary load for the patient. The callback sets images on
			// buttonAdvanceDirectives and buttonPatientInformation, which Init creates on the next
			// line, so those buttons must exist by the time the callback is delivered;
			// OnCreateControl tells the loader when the control exists.
			oca.GetObject(ViewPatientToolStrip_Loaded, patientUid);

			// All item building lives in Init so the notification handlers can clear Items and run
			// it again with the stored context.
			Init(parentForm, patientUid, appointmentUid, visitUid, superbillUid, hideButtons, visitDate);

			// An update of either business-object type rebuilds the whole strip; Dispose
			// unsubscribes from both.
			PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(PatientCareManagement), PatientCareManagementUpdated);
			PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(RelPatientProgram), RelPatientProgramUpdated);

		}

		/// <summary>
		/// Resulting order from the left: program labels (inserted at index 0), Print drop-down,
		/// add-in buttons, care-management title, gestational age, the two HIE buttons, optional
		/// Payment Management, the fixed buttons ending with New, and PRE last. The condition
		/// button, when present, goes to index 0 later. Init runs on construction and again on
		/// every notification rebuild.
		/// </summary>
		protected void Init(IPrmForm parentForm, Guid patientUid, Guid appointmentUid, Guid visitUid, Guid superbillUid, HideButtonsEnum hideButtons, DateTime visitDate)
		{
			// Cast with as, so a form that is not a PrmForm leaves parentForm null for every
			// handler.
			this.parentForm = parentForm as PrmForm;
			this.hideButtons = hideButtons;
			this.visitDate = visitDate;

			// An appointment uid with no stored row is treated as unsaved: the flag is raised and
			// the local uid cleared before SetPatient stores it, so handlers see Guid.Empty for
			// the appointment.
			if (appointmentUid != Guid.Empty)
			{
				using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					var appointment = oc.GetObject<Appointment>(appointmentUid);
					if (appointment == null)
					{
						unsavedAppiontment = true;
						appointmentUid = Guid.Empty;
					}
				}
			}

			// Stores the uids before any builder runs, because CreateNewButton reads visitUid and
			// the handlers read all of them; reloadPatient stays false because the dynamic parts
			// are built below.
			SetPatient(patientUid, appointmentUid, visitUid, superbillUid);


			PrmToolStripDropDownButton buttonNew;


			// Arp Balance Status
			buttonArpBalanceStatus = CreateArpBalanceStatusLabel();
			// CreateArpBalanceStatusLabel returns an empty button when there is no status, no
			// image or a disposed context, so there is always an item to configure here.
			buttonArpBalanceStatus.DisplayStyle = ToolStripItemDisplayStyle.Image;

			// Patient Details
			buttonPatientInformation = new PrmToolStripButton("buttonPatientInformation", "Patient Information", "Patient Information",
				buttonPatientInformation_Click, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[127]);
			buttonPatientInformation.DisplayStyle = ToolStripItemDisplayStyle.Image;

			//  Patient Demographics
			buttonDemographics = new PrmToolStripButton("buttonDemographics", "Demographics", "Patient Demographics",
				buttonDemographics_Click, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[12]);
			buttonDemographics.DisplayStyle = ToolStripItemDisplayStyle.Image;

			// OPS
			buttonOPS = new PrmToolStripButton("buttonOPS", "OPS", "One Page Summary",
				buttonOPS_Click, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[17]);
			buttonOPS.DisplayStyle = ToolStripItemDisplayStyle.Image;

			// RPN
			buttonRPN = new PrmToolStripButton("buttonRPN", "RPN", "Review Past Notes",
				buttonRPN_Click, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[15]);
			buttonRPN.DisplayStyle = ToolStripItemDisplayStyle.Image;

			// 	 Results
			buttonResults = new PrmToolStripButton("buttonResults", "Result", "Patient Results",
				buttonResults_Click, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[14]);
			buttonResults.DisplayStyle = ToolStripItemDisplayStyle.Image;

			// Patient History
			buttonPatientHistory = new PrmToolStripButton("buttonPatientHistory", "Patient History", "Patient History",
				buttonPatientHistory_Click, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[77]);
			buttonPatientHistory.DisplayStyle = ToolStripItemDisplayStyle.Image;

			// Graph Growth Chart
			buttonGrowthChart = new PrmToolStripButton("buttonGrowthChart", "Growth", "Graph growth charts",
				buttonGrowthChart_Click, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[70]);
			buttonGrowthChart.DisplayStyle = ToolStripItemDisplayStyle.Image;

			// Graph Observation
			buttonGraphObservation = new PrmToolStripButton("buttonGraphObservation", "Graph", "Graph observation; vitals, lab results, etc",
				buttonGraphObservation_Click, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[32]);
			buttonGraphObservation.DisplayStyle = ToolStripItemDisplayStyle.Image;

			// Patient Documents
			buttonPatientDocuments = new PrmToolStripButton("buttonPatientDocuments", "Patient Documents",
				buttonPatientDocuments_Click, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[80],
				false);
			buttonPatientDocuments.DisplayStyle = ToolStripItemDisplayStyle.Image;

			// Patient Reports
			buttonPatientReports = new PrmToolStripButton("buttonPatientReports", "Patient Reports", "Patient Reports",
				buttonPatientReports_Click, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[197]);
			buttonPatientReports.DisplayStyle = ToolStripItemDisplayStyle.Image;

			// Patient Recalls
			buttonPatientRecall = new PrmToolStripButton("buttonPatientRecall", "Patient Recalls", "Patient Recalls",
				buttonPatientRecall_Click, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[201]);
			buttonPatientRecall.DisplayStyle = ToolStripItemDisplayStyle.Image;

			// Generate Patient Documents
			buttonGenerateDocuments = new PrmToolStripButton("buttonGenerateDocuments", "Generate Documents",
				buttonGenerateDocuments_Click, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[116],
				false);
			buttonGenerateDocuments.DisplayStyle = ToolStripItemDisplayStyle.Image;

			// Advance Directives
			buttonAdvanceDirectives = new PrmToolStripButton("buttonAdvanceDirectives", "Advance Directives",
				buttonAdvanceDirectives_Click, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[noAdvancedDirectiveImageIndex],
				false);
			buttonAdvanceDirectives.DisplayStyle = ToolStripItemDisplayStyle.Image;
			// Once the async load has finished, a rebuild reads the directive state from the store.
			if (oca == null && oc != null && !oc.IsDisposed)
			{
				// Same qualifier as ReloadPatientToolStrip: active attachment groups of the
				// advance-directive type for this person, with one row enough to choose the image.
				Neo.Core.FetchSpecification<UDFAttachmentGroup> adSpec = new Neo.Core.FetchSpecification<UDFAttachmentGroup>(oc);
				adSpec.Qualifier = Neo.Core.Qualifier.Format("PersonUid={0} AND AttachmentTypeUid={1} AND Inactive=0", patientUid, SystemGuid.AttachmentTypeAdvancedDirective);
				adSpec.FetchLimit = 1;
				// With no row the button keeps the no-directive image it was created with.
				if (oc.GetObjects(adSpec).Count > 0)
				{
					buttonAdvanceDirectives.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[hasAdvancedDirectiveImageIndex];
				}
			}

			// Outstanding Orders
			buttonOutstandingOrders = new PrmToolStripButton("buttonOutstandingOrders", "Outstanding Orders",
				buttonOutstandingOrders_Click, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[202],
				false);
			buttonOutstandingOrders.DisplayStyle = ToolStripItemDisplayStyle.Image;

			// Provider Tracking
			buttonProviderTracking = new PrmToolStripButton("buttonProviderTracking", "Provider Tracking",
				buttonProviderTracking_Click, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[68],
				false);
			buttonProviderTracking.DisplayStyle = ToolStripItemDisplayStyle.Image;

			// Care Management
			buttonCareManagement = new PrmToolStripButton("buttonCareManagement", "Care Management", buttonCareManagement_Click, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[214], false);
			buttonCareManagement.DisplayStyle = ToolStripItemDisplayStyle.Image;

			// ePA Accelerator Button
			buttonePAAccelerator = new PrmToolStripButton("buttonePAAccelerator",
				"Review Prior Authorization", buttonePAAccelerator_Click,
				PrmApplication.ApplicationContext.MenuToolbarImageList.Images[212],
				false);
			buttonePAAccelerator.DisplayStyle = ToolStripItemDisplayStyle.Image;
			// show the ePA button only when it is active and licensed
			buttonePAAccelerator.Visible = !ePACommon.Inactive && ePACommon.IsValidePALicense();

			// add patient reports button
			CreatePatientReports();

			// add context add-in buttons
			CreateAddInButtons();

			// add PatientCareManagement buttons
			CreateCCMCPOButtons(patientUid, true);

			// add Gestational Age button
			CreateGestationalAgeButton(patientUid, true);

			// add, if needed, the Marquee for the Patient
			CreatePatientPrograms(patientUid);

			// buttonNew
			buttonNew = CreateNewButton();

			// Both HIE buttons are appended with Items.Add before the AddRange below, so they sit
			// to the left of the fixed buttons.
			SetHIEButtons(patientUid);

			SetCallarexHIEButton(patientUid);

			// Finds the current user's entry for the payment partner by an XPath match on its uid.
			// The Payment Management drop-down is added, leftmost in the fixed group, only when
			// that entry carries an AdditionalOutboundXml attribute, even an empty one.
			XmlElement xClearGage = PrmApplication.ApplicationContext.CurrentUser.GetElement("IntegrationPartners/Partner[@Uid=\"" + SystemGuid.ListIntegrationPartnerClearGageUid.ToString() + "\"]", false);
			if (xClearGage != null && xClearGage.HasAttribute("AdditionalOutboundXml"))
			{
				var buttonPaymentManagement = this.CreatePaymentManagementButton();
				this.Items.AddRange(new ToolStripItem[]{
					buttonPaymentManagement,
					buttonArpBalanceStatus,
					buttonPatientInformation,
					buttonDemographics,
					buttonOPS,
					buttonRPN,
					buttonResults,
					buttonOutstandingOrders,
					buttonProviderTracking,
					buttonPatientHistory,
					buttonGrowthChart,
					buttonGraphObservation,
					buttonPatientDocuments,
					buttonPatientReports,
					buttonPatientRecall,
					buttonGenerateDocuments,
					buttonAdvanceDirectives,
					buttonCareManagement,
					buttonePAAccelerator,
					buttonNew});
			}
			else
			{
				// Same list without the payment drop-down; a new fixed button has to be added to
				// both lists to appear in both cases.
				this.Items.AddRange(new ToolStripItem[]{
					buttonArpBalanceStatus,
					buttonPatientInformation,
					buttonDemographics,
					buttonOPS,
					buttonRPN,
					buttonResults,
					buttonOutstandingOrders,
					buttonProviderTracking,
					buttonPatientHistory,
					buttonGrowthChart,
					buttonGraphObservation,
					buttonPatientDocuments,
					buttonPatientReports,
					buttonPatientRecall,
					buttonGenerateDocuments,
					buttonAdvanceDirectives,
					buttonCareManagement,
					buttonePAAccelerator,
					buttonNew});
			}

			// make visible/hide the buttons per flags
			HideButtons();
			//PRE button
			CreatePreButton(patientUid);

			this.Name = "PatientToolstrip";

			// add the parent form to the opened patient forms service in order to use RefreshPatientToolStrip, should it be needed.
			if (PrmApplication.ApplicationContext.PatientFormsService != null)
			{
				// Registration with the patient forms service happens on every Init, including
				// rebuilds triggered by notifications.
				PrmApplication.ApplicationContext.PatientFormsService.AddForm(patientUid, this.parentForm);
			}
		}

		/// <summary>
		/// Adds the HIE button only when CallarexHIE.hIEButtonEnable returns true for a fresh
		/// context. The click handler checks the same condition again.
		/// </summary>
		private void SetCallarexHIEButton(Guid patientUid)
		{
			using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				if (FrameworkBO.Util.CallarexHIE.hIEButtonEnable(oc))
				{
					// The image comes from an embedded resource in the client data assembly rather
					// than from the shared image list.
					buttonHIE = new PrmToolStripButton("buttonHIE", "HIE", new EventHandler(openCallarexHIE), ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.iconHie.png", "cyviRix.Prm.Client.Data"), false);
					buttonHIE.DisplayStyle = ToolStripItemDisplayStyle.Image;

					this.Items.Add(buttonHIE);
				}
			}
		}

		/// <summary>
		/// Click handler for the consent-gated HIE button: re-checks consent, reads client options
		/// from a product parameter, builds the request object, asks the server for a request URI
		/// and opens it in a browser. Each failed step shows a warning and returns.
		/// </summary>
		private void openCallarexHIE(object sender, EventArgs e)
		{
			// The direct cast throws for a sender that is not a PrmToolStripButton, so the null
			// check below only covers a null sender.
			PrmToolStripButton button = (PrmToolStripButton)sender;

			if (button != null)
			{
				using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					if (!FrameworkBO.Util.CallarexHIE.hIEButtonEnable(oc))
					{
						MessageBox.Show("Patient Consent is required", "Consent error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
					// Get the ProductID from  webSV_Parameters
					ListProductParameter lp = new ListProductParameterFactory(oc).FindFirst("ProductParameterUid={0} and Inactive='0'", "3C26B527-F509-44BE-980A-9FE5CAC553A1");
					if (lp == null || string.IsNullOrEmpty(lp.XMLValue))
					{
						MessageBox.Show("ListProductParameter is missing or XML value is null. Please contact support", "ListProductParameter error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
					XmlDocument XMLValue = new XmlDocument();
					// LoadXml throws XmlException for malformed text, and nothing in this handler
					// catches it.
					XMLValue.LoadXml(lp.XMLValue);

					//Build Object for web service
					FrameworkBO.Util.CallarexObject HIEObject = new FrameworkBO.Util.CallarexObject();
					HIEObject.userName = PrmApplication.ApplicationContext.UserCredentials.UserName;
					// The patient's ExternalID is sent as the identifier, labelled with the type
					// MRN.
					Patient p = new PatientFactory(oc).FindFirst("PersonUid={0}", patientUid);
					HIEObject.patientID = p.ExternalID;
					HIEObject.patientIDType = "MRN";
					HIEObject.localMachine = PrmApplication.ApplicationContext.UserCredentials.Hostname;
					HIEObject.localIP = GetIPAddres();
					// Sent as the domain, a backslash and the user name.
					HIEObject.loggedInUser = String.Format(PrmApplication.ApplicationContext.UserCredentials.Domain + @"\" + PrmApplication.ApplicationContext.UserCredentials.UserName);

					// These three values are attributes of the options document's root element,
					// read through GetMessageOptionValue; a missing attribute gives null.
					HIEObject.clientApplicationId = GetMessageOptionValue(XMLValue, "clientApplicationId");
					HIEObject.assigningAuth = GetMessageOptionValue(XMLValue, "assigningAuth");
					HIEObject.URL = GetMessageOptionValue(XMLValue, "URL");

					// Passing parameters to service for request URI
					string requestURI = SyncTaskManagerClient.StartSyncTaskWithMethod<string>(PrmApplication.RuntimeContext.Server, typeof(FrameworkBO.Util.CallarexHIE), "GenerateSAMLResponse", HIEObject);

					// The URI is the string result of the GenerateSAMLResponse method run
					// synchronously on the server just above; an empty result stops here.
					if (string.IsNullOrEmpty(requestURI))
					{
						MessageBox.Show("Request message failed or returned null", "Application error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}

					OpenBrowserWindow(requestURI);
				}
			}
		}

		/// <summary>
		/// Process.Start with a URI string hands it to the shell, which opens the default browser.
		/// If that throws, the error is shown and the URI is opened instead through a WebBrowser
		/// control with newWindow true, which asks for a separate browser window.
		/// </summary>
		private void OpenBrowserWindow(string requestURI)
		{
			try
			{
				// Start the default browser with the request URI
				Process.Start(requestURI);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Failed to open browser: " + ex.Message, "Browser Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				webBrowser1 = new WebBrowser();
				webBrowser1.Navigate(requestURI, true);
			}
		}

		/// <summary>
		/// Returns one attribute value from an options node. For a whole XmlDocument it steps to
		/// the first child, so the options must sit on that node: if the text begins with an XML
		/// declaration, that declaration is the first child, its Attributes is null and null is
		/// returned. Example: for a root element with URL="x", asking for URL gives x; an absent
		/// attribute gives null.
		/// </summary>
		private string GetMessageOptionValue(XmlNode xMapping, string optionName)
		{
			XmlNode xMessage = xMapping;
			if (xMessage.NodeType == XmlNodeType.Document)
			{
				xMessage = xMessage.FirstChild;
			}

			if (xMessage.Attributes != null
				&& xMessage.Attributes[optionName] != null)
			{
				return xMessage.Attributes[optionName].Value;
			}

			return null;
		}
		/// <summary>
		/// Returns the first IPv4 address resolved for the local host name, or null when no network
		/// is available or the host has only non-IPv4 addresses.
		/// </summary>
		private string GetIPAddres()
		{
			if (!System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
			{
				return null;
			}

			var host = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
			var ipAddress = host.AddressList.FirstOrDefault(ip => ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork);

			if (ipAddress != null)
			{
				return ipAddress.ToString();
			}
			return null;
		}

		/// <summary>
		/// Adds the HIE Partner button only when the partner utility reports at least one HIE
		/// partner for the patient at build time; the click handler queries again, so it sends the
		/// partners current at click time.
		/// </summary>
		private void SetHIEButtons(Guid patientUid)
		{
			using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				List<HIEPatient> partners = global::FrameworkBO.Util.IntegrationPartners.Common.IntegrationPartnerUtil.GetUpdatedHIEPartners(oc, patientUid);
				if (partners != null && partners.Count > 0)
				{
					// The same text serves as item name and label; the image is drawn by
					// DrawHIEButton instead of coming from the image list.
					var button = new PrmToolStripButton("HIE Partner", "HIE Partner", new EventHandler(OpenHIEPartner), DrawHIEButton(), false);
					this.Items.Add(button);
				}
			}
		}

		/// <summary>
		/// Draws the spaced text "H I E" in dark red on a transparent bitmap sized to the measured
		/// text. Measuring needs a Graphics, so a 1x1 bitmap supplies one first; the float size is
		/// truncated, e.g. a measured 24.7 by 13.8 gives a 24 by 13 bitmap.
		/// </summary>
		private Image DrawHIEButton()
		{
			string stringToDisplay = "H I E";
			SizeF textSize = new SizeF();
			using (Graphics graphics = Graphics.FromImage(new Bitmap(1, 1)))
			{
				textSize = graphics.MeasureString(stringToDisplay, Control.DefaultFont);
			}

			Bitmap btnImage = new Bitmap((int)textSize.Width, (int)textSize.Height);
			using (Graphics graphics = Graphics.FromImage(btnImage))
			{
				// The transparent fill keeps the tool strip background visible around the letters.
				graphics.Clear(Color.Transparent);
				Brush brush = new SolidBrush(Color.DarkRed);
				graphics.DrawString(stringToDisplay, Control.DefaultFont, brush, 0, 0);
				graphics.Save();
			}

			return btnImage;
		}

		/// <summary>
		/// Opens the HIE Partner page in the embedded mobile browser, passing the patient uid and
		/// the uids of the partners returned at click time.
		/// </summary>
		private void OpenHIEPartner(object sender, EventArgs e)
		{
			PrmToolStripButton button = (PrmToolStripButton)sender;

			if (button != null)
			{
				using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					List<HIEPatient> partners = global::FrameworkBO.Util.IntegrationPartners.Common.IntegrationPartnerUtil.GetUpdatedHIEPartners(oc, patientUid);

					cyviRix.Prm.Client.UI.BaseControls.PrmForm parentForm = this.parentForm;
					object[] parms = { new PatientOptionsDto() { PatientUid = patientUid, IntegrationPartnerUids = partners.Select(p => p.IntegrationPartnerUid).ToList() } };
					Mobile.MobileBrowser.ControlMobileBrowser.Start(parentForm, EmbeddedBrowserEngine.CefSharp, "HIE Partner", parms, typeof(FormClose));
				}
			}
		}

		/// <summary>
		/// Tells the async loader the control now exists; once the load callback has set oca to
		/// null this step does nothing.
		/// </summary>
		protected override void OnCreateControl()
		{
			if (oca != null)
			{
				oca.UICreated();
			}

			base.OnCreateControl();
		}

		/// <summary>
		/// Shows the retry dialog with this strip as owner, handing it the RetryEventArgs raised by
		/// the loader.
		/// </summary>
		private void oca_CommunicationExceptionEvent(object sender, RetryEventArgs e)
		{
			ControlUtility.CommunicationRetryDialog(this, e);
		}

		/// <summary>
		/// Refreshes the patient-data parts without rebuilding the fixed buttons: advance-directive
		/// image, condition button, care-management title, gestational-age button and program
		/// labels. Queries go through the given patient's own context, so the patient must belong
		/// to a live context; SetPatient with reloadPatient true and a saved new patient case both
		/// call this.
		/// </summary>
		public void ReloadPatientToolStrip(Patient patient)
		{
			// determine whether the patient has advance directives or not
			Neo.Core.FetchSpecification<UDFAttachmentGroup> udfags = new Neo.Core.FetchSpecification<UDFAttachmentGroup>(patient.Context);
			udfags.Qualifier = Neo.Core.Qualifier.Format("PersonUid={0} AND AttachmentTypeUid={1} AND Inactive=0", patientUid, SystemGuid.AttachmentTypeAdvancedDirective);
			// Only the existence of a directive matters, so one row is enough. The query goes
			// to the store through the patient's context.
			udfags.FetchLimit = 1;

			if (buttonAdvanceDirectives != null)
			{
				if (patient.Context.GetObjects(udfags).Count == 0)
				{
					buttonAdvanceDirectives.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[noAdvancedDirectiveImageIndex];
				}
				else
				{
					buttonAdvanceDirectives.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[hasAdvancedDirectiveImageIndex];
				}
			}

			// Get text information about queryString and number of conditions selected or not ..
			StringBuilder sb = new StringBuilder();
			string condition = String.Empty;
			// Conditions are ordered by DisplayOrder, so the first one is the one
			// patientCondition_Click stored with order 0. Example: conditions A (0) and B (1) give
			// the label "A..." and the tooltip "A; B "; a single condition A gives "A".
			IEntityObjectList<RelPatientCondition> list = patient.RelPatientConditionPatient.GetSortedList("DisplayOrder", Neo.Core.SortDirection.Ascending);

			if (list.Count > 1)
			{
				condition = (list[0].PatientCondition.Name + "...");
			}

			if (list.Count == 1)
			{
				condition = (list[0].PatientCondition.Name);
			}

			foreach (RelPatientCondition rpc in list)
			{
				sb.Append(rpc.PatientCondition.Name);
				sb.Append("; ");
			}

			// Only the final semicolon is removed and the trailing space stays; an empty list
			// gives -1 and nothing is removed.
			int i = sb.ToString().LastIndexOf(';');
			if (i > 0)
			{
				sb.Remove(i, 1);
			}

			// get color
			int? color;
			// The color comes from the first condition, and only when there is a label; with no
			// conditions color stays null and ReloadPatientCondition removes the button.
			if (!String.IsNullOrEmpty(condition))
			{
				color = Convert.ToInt32(list[0].PatientCondition.Color);
			}
			else
			{
				color = null;
			}

			// reload pat, co, and prog            
			CreateCCMCPOButtons(patientUid);
			// Like the care-management call above, this passes firstExecution false, so both reuse
			// the insertion indexes recorded when Init first built the strip.
			CreateGestationalAgeButton(patientUid);
			ReloadPatientCondition(condition, color, sb.ToString());
			ReloadPatientProgram(patient);
		}

		/// <summary>
		/// Chains to the main constructor, which runs Init before this body assigns visitNote, so
		/// nothing built during Init sees the note; only handlers that run later do. The visit uid
		/// and date come from the note, with VisitDate cast explicitly to DateTime.
		/// </summary>
		public PatientToolStrip(IPrmForm parentForm, Guid patientUid, Guid appointmentUid, Guid superbillUid, HideButtonsEnum hideButtons, FNC.VisitNote visitNote)
			: this(parentForm, patientUid, appointmentUid, visitNote.VisitUid, superbillUid, hideButtons, (DateTime)visitNote.VisitDate)
		{
			this.visitNote = visitNote;
		}


		/// <summary>
		/// Hooks an external condition find control: its SelectionChanged updates the condition
		/// button, and patientCondition_Click then writes chosen conditions into it instead of
		/// saving them.
		/// </summary>
		public void ConnectPatientCondition(FindTextControl findCtrl)
		{
			findPatientCondition = findCtrl;
			findPatientCondition.SelectionChanged += findPatientCondition_SelectionChanged;
		}

		/// <summary>
		/// Releases what the strip owns: the graph form, the shared context and both notification
		/// subscriptions. The context and subscriptions are released whether disposing is true or
		/// false, and base.Dispose runs last.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				parentForm = null;

			if (graphObservation != null && !graphObservation.IsDisposed)
				graphObservation.Dispose();

			if (oc != null)
			{
				oc.Dispose();
				oc = null;
			}

			oca = null;
			parentForm = null;

			// Unsubscribe from the updates of the Disease Management Program Button.
			PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(PatientCareManagement), this);

			// Unsubscribe from the RelPatientProgram updates.
			PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(RelPatientProgram), this);

			base.Dispose(disposing);

		} 

		/// <summary>
		/// Stores the patient and context uids read by the handlers. With reloadPatient true it
		/// loads the patient through the strip's own context and calls ReloadPatientToolStrip, so
		/// that context must not yet be disposed; the fixed buttons are not rebuilt.
		/// </summary>
		public void SetPatient(Guid patientUid, Guid appointmentUid, Guid visitUid, Guid superbillUid, bool reloadPatient = false)
		{
			this.patientUid = patientUid;
			this.appointmentUid = appointmentUid;
			this.visitUid = visitUid;
			this.superbillUid = superbillUid;


			if (reloadPatient)
			{
				cyviRix.Prm.BusinessObject.Patient patient = oc.GetObject<cyviRix.Prm.BusinessObject.Patient>(this.patientUid);
				ReloadPatientToolStrip(patient);
			}
		}

		/// <summary>
		/// Changes only the visit uid; the New menu's procedure entry, decided from visitUid when
		/// the menu was built, is neither added nor removed by this.
		/// </summary>
		public void SetVisit(Guid visitUid)
		{
			this.visitUid = visitUid;
		}

		/// <summary>
		/// Replaces any patient strip on the form with one for the patient alone, with no
		/// appointment, visit, superbill or visit date. The panel is walked from last control to
		/// first so that removing a control does not shift indexes still to be visited; each
		/// removed strip is disposed, releasing its context and subscriptions.
		/// </summary>
		public static PatientToolStrip AddPatientToolStrip(IPrmForm form, Guid patientUid, HideButtonsEnum hideButtons)
		{
			Control control = null;
			for (int i = form.ToolStripContainer.TopToolStripPanel.Controls.Count - 1; i >= 0; i--)
			{
				control = form.ToolStripContainer.TopToolStripPanel.Controls[i];
				if (control is PatientToolStrip)
				{
					form.ToolStripContainer.TopToolStripPanel.Controls.Remove(control);
					control.Dispose();
				}
			}

			PatientToolStrip tsPatient = new PatientToolStrip(form, patientUid, Guid.Empty, Guid.Empty, Guid.Empty, hideButtons, DateTime.MinValue);
			form.ToolStripContainer.TopToolStripPanel.Controls.Add(tsPatient);

			return tsPatient;
		}

		/// <summary>
		/// Forwards with DateTime.MinValue as visit date, so tracking events created from this
		/// strip are always general ones dated today.
		/// </summary>
		public static PatientToolStrip AddPatientToolStrip(IPrmForm form, Guid patientUid, Guid appointmentUid, Guid visitUid, Guid superbillUid, HideButtonsEnum hideButtons)
		{
			return AddPatientToolStrip(form, patientUid, appointmentUid, visitUid, superbillUid, hideButtons, DateTime.MinValue);
		}

		/// <summary>
		/// Same replacement as the patient-only overload, keeping every context uid and the visit
		/// date.
		/// </summary>
		public static PatientToolStrip AddPatientToolStrip(IPrmForm form, Guid patientUid, Guid appointmentUid, Guid visitUid, Guid superbillUid, HideButtonsEnum hideButtons, DateTime visitDate)
		{

			// Removed strips are taken off the panel and disposed.
			Control control = null;
			for (int i = form.ToolStripContainer.TopToolStripPanel.Controls.Count - 1; i >= 0; i--)
			{
				control = form.ToolStripContainer.TopToolStripPanel.Controls[i];
				if (control is PatientToolStrip)
				{
					form.ToolStripContainer.TopToolStripPanel.Controls.Remove(control);
					control.Dispose();
				}
			}

			PatientToolStrip tsPatient = new PatientToolStrip(form, patientUid, appointmentUid, visitUid, superbillUid, hideButtons, visitDate);
			form.ToolStripContainer.TopToolStripPanel.Controls.Add(tsPatient);

			return tsPatient;
		}

		/// <summary>
		/// Overload for note screens: stores fncParent in the static field shared by all strips,
		/// then builds through the VisitNote constructor with no superbill. Because the field is
		/// static, a later call without fncParent resets it to null for every strip.
		/// </summary>
		public static PatientToolStrip AddPatientToolStrip(IPrmForm form, FNC.VisitNote visitNote, HideButtonsEnum hideButtons, IFNCParent fncParent = null)
		{
			_fncParent = fncParent;

			Control control = null;
			for (int i = form.ToolStripContainer.TopToolStripPanel.Controls.Count - 1; i >= 0; i--)
			{
				control = form.ToolStripContainer.TopToolStripPanel.Controls[i];
				if (control is PatientToolStrip)
				{
					form.ToolStripContainer.TopToolStripPanel.Controls.Remove(control);
					control.Dispose();
				}
			}

			PatientToolStrip tsPatient = new PatientToolStrip(form, visitNote.PatientUid, visitNote.AppointmentUid, Guid.Empty, hideButtons, visitNote);
			form.ToolStripContainer.TopToolStripPanel.Controls.Add(tsPatient);

			return tsPatient;
		}

		/// <summary>
		/// Builds the New drop-down in groups split by separators: appointment, one entry per
		/// clinical note type, superbill and external patient, configured message types, an
		/// optional procedure task, then patient case, tracking event, remark, provider/referral
		/// and record disclosure. Bits in hideButtons drop groups; the last three entries are
		/// always present. Init adds the returned drop-down with the fixed buttons.
		/// </summary>
		protected PrmToolStripDropDownButton CreateNewButton()
		{
			PrmToolStripDropDownButton buttonNew = new PrmToolStripDropDownButton("ddButtonNew");
			buttonNew.Text = "New";
			buttonNew.ToolTipText = "Creates a new ...";

			// Create Appointment
			if ((hideButtons & HideButtonsEnum.Appointment) == 0)
			{
				PrmToolStripMenuItem buttonNewAppointment = new PrmToolStripMenuItem("New Appointment", "Creates a new Appointment",
					buttonNewAppointment_Click, null);
				buttonNewAppointment.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[11];
				buttonNew.DropDownItems.Add(buttonNewAppointment);
				buttonNew.DropDownItems.Add(new ToolStripSeparator());
			}

			// Create Note
			if ((hideButtons & HideButtonsEnum.FNC) == 0)
			{
				bool c = false;
				Guid guid = PrmApplication.ApplicationContext.CurrentUser.UserSettingUid;
				if (guid == Guid.Empty)
				{
					// Writes to the field, so the bit stays set for the life of the strip and is
					// passed back into Init on rebuilds.
					hideButtons |= HideButtonsEnum.FullNoteDashboard;
				}

				// Only note types with a non-empty uid and IncludeInCreate produce an entry; each
				// entry's Tag holds the type uid that buttonNewNote_Click casts back to a Guid.
				// Types other than the two with known uids get no image.
				foreach (UserSettingClinicalNoteType type in PrmApplication.ApplicationContext.CurrentUser.GetClinicalNoteTypes(null))
				{
					Guid typeUid = type.Uid;

					if (typeUid == Guid.Empty)
					{
						continue;
					}

					string typeName = type.Name;
					bool indexCreate = type.IncludeInCreate;

					if (indexCreate)
					{
						Image image = null;

						if (typeUid == SystemGuid.ClinicalNoteType_FNC)
						{
							image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[121];
						}
						else if (typeUid == SystemGuid.ClinicalNoteType_SBC)
						{
							image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[120];
						}

						PrmToolStripMenuItem buttonNewNote = new PrmToolStripMenuItem("New " + typeName, "Creates a new note", buttonNewNote_Click, null, image);
						buttonNewNote.Tag = typeUid;
						buttonNew.DropDownItems.Add(buttonNewNote);

						c = true;
					}
				}

				// c records whether any note entry was added, so an empty note group adds no
				// separator.
				if (c)
				{
					buttonNew.DropDownItems.Add(new ToolStripSeparator());
				}
			}

			// Create Superbill
			if ((hideButtons & HideButtonsEnum.Superbill) == 0)
			{
				PrmToolStripMenuItem buttonNewSuperbill = new PrmToolStripMenuItem("New Superbill", "Creates a new Superbill",
					buttonNewSuperbill_Click, null);
				buttonNewSuperbill.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[103];
				buttonNew.DropDownItems.Add(buttonNewSuperbill);

                // The superbill entry stays listed but is disabled when financials are not enabled
                // on this client.
                if (!Financials.EnableFinancialsOnClient())
                {
					buttonNewSuperbill.Enabled = false;
					buttonNewSuperbill.ToolTipText = "Not available on replication machine";
				}
				
				PrmToolStripMenuItem buttonNewExternalPatient = new PrmToolStripMenuItem("New External Patient", "Creates a new External Patient entry",
					buttonNewExternalPatient_Click, null);
				buttonNew.DropDownItems.Add(buttonNewExternalPatient);

				buttonNew.DropDownItems.Add(new ToolStripSeparator());
			}

			// Create Message
			foreach (XmlElement message in PrmApplication.ApplicationContext.CurrentUser.GetItems("messagetypes/patientnewmenu", false))
			{
				Guid messageUid = XmlUtil.GetAttributeValue<Guid>(message, "Uid", Guid.Empty);
				string name = message.GetAttribute("Name");
				int iconIndex = XmlUtil.GetAttributeValue<int>(message, "IconIndex", 0);

				PrmToolStripMenuItem buttonNewMessage = new PrmToolStripMenuItem("New " + name + "...",
					"Create a new " + name + " Message", buttonNewMessage_Click, null);

				if (iconIndex != 0)
					buttonNewMessage.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[iconIndex];
				buttonNewMessage.Tag = messageUid;
				buttonNewMessage.ToolTipText = message.GetAttribute("Notes");

				buttonNew.DropDownItems.Add(buttonNewMessage);
			}

			// The procedure task entry appears only when the note group is hidden and a visit uid
			// is known at build time.
			if ((hideButtons & HideButtonsEnum.FNC) == HideButtonsEnum.FNC &&
				visitUid != Guid.Empty)
			{
				PrmToolStripMenuItem buttonNewProcedure = new PrmToolStripMenuItem("New &Procedure Task Message",
					buttonNewMessage_Click);
				buttonNewProcedure.Tag = SystemGuid.TaskMessageType_Procedure;

				buttonNew.DropDownItems.Add(buttonNewProcedure);
			}

			// This separator is added every time, even when the message group above is empty.
			buttonNew.DropDownItems.Add(new ToolStripSeparator());

			// Create Patient Case
			if ((hideButtons & HideButtonsEnum.PatientCase) == 0)
			{
				PrmToolStripMenuItem buttonNewPatientCase = new PrmToolStripMenuItem("New Patient Case...", buttonNewPatientCase_Click, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[40]);

				buttonNew.DropDownItems.Add(buttonNewPatientCase);
			}

			// Create Tracking Event
			if ((hideButtons & HideButtonsEnum.PatientTrackingEvent) == 0)
			{
				PrmToolStripMenuItem buttonNewPatientEvent = new PrmToolStripMenuItem("New Patient Tracking Event...", buttonNewPatientEvent_Click, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[129]);

				buttonNew.DropDownItems.Add(buttonNewPatientEvent);
			}

			// Create Remark
			PrmToolStripMenuItem buttonNewPatientRemark = new PrmToolStripMenuItem("New &Remark...", "Create a new Remark.",
				buttonNewPatientRemark_Click, null, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[119]);
			buttonNew.DropDownItems.Add(buttonNewPatientRemark);

			// Create Patient Provider
			PrmToolStripMenuItem buttonNewPatientProvider = new PrmToolStripMenuItem("New Patient Provider/Referral...",
				"Create a new Provider or Referral associated with this Patient.", buttonNewPatientProvider_Click, null, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[68]);
			buttonNew.DropDownItems.Add(buttonNewPatientProvider);

			PrmToolStripMenuItem buttonNewPatientRecordDisclosure = new PrmToolStripMenuItem("New Record Disclosure...",
				"Create a new Record Disclosure associated with this Patient.", buttonNewPatientRecordDisclosure_Click, null, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[198]);
			buttonNew.DropDownItems.Add(buttonNewPatientRecordDisclosure);

			return buttonNew;
		}

		/// <summary>
		/// Adds one button per child of the user's patient-toolbar add-in group, each tagged with
		/// its XmlElement so buttonAddIn_Click can read the viewer type and uid. The foreach casts
		/// every child node to XmlElement, so the group must contain only elements. Nothing is
		/// added when the AddIns bit is set.
		/// </summary>
		protected void CreateAddInButtons()
		{
			// Add-In buttons
			if ((hideButtons & HideButtonsEnum.AddIns) == HideButtonsEnum.AddIns)
				return;

			XmlElement addInGroup = PrmApplication.ApplicationContext.CurrentUser.GetAddIn(CurrentUserBase.AddIn.PatientToolbar);
			if (addInGroup != null)
			{
				foreach (XmlElement xAddIn in addInGroup.ChildNodes)
				{
					Guid uid = XmlUtil.GetAttributeValue<Guid>(xAddIn, "Uid", Guid.Empty);
					string name = xAddIn.GetAttribute("Name");

					// Item names are built from the add-in name, so two add-ins with the same name
					// share an item name.
					PrmToolStripButton buttonAcquisition =
						new PrmToolStripButton("buttonAcquistion_" + name,
							name, buttonAddIn_Click, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[20], false);
					buttonAcquisition.Tag = xAddIn;

					Items.Add(buttonAcquisition);
				}
			}
		}

		/// <summary>
		/// Loads the patient in a short-lived context and builds the program labels from it; the
		/// context is disposed on return, while the labels keep only the text and colors copied
		/// from it.
		/// </summary>
		protected void CreatePatientPrograms(Guid patientUid)
		{
			if (patientUid != Guid.Empty)
			{
				using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					Patient patient = new PatientFactory(oc).FindObject(patientUid);

					ReloadPatientProgram(patient);
				}
			}
		}

		/// <summary>
		/// When the pregnancy service reports an active case, replaces the gestational-age button
		/// with one whose text is the service's quick view, inserted at the index recorded on the
		/// first call that found a case. Without an active case the method changes nothing.
		/// </summary>
		protected void CreateGestationalAgeButton(Guid patientUid, bool firstExecution = false)
		{
			if (patientUid != Guid.Empty)
			{
				using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					PregnancyCalculatorService service = new PregnancyCalculatorService();

					bool hasActivePregnancyCase = service.HasActivePregnancyCase(oc, patientUid);

					if (hasActivePregnancyCase)
					{
						String text = PregnancyConstants.GA_UNK;

						if (firstExecution)
						{
							// Recording Items.Count here places the button after everything
							// already added, ahead of the fixed buttons Init appends later.
							buttonGestationalAgeIndexLocation = Items.Count;
						}

						if (buttonGestationalAge != null)
						{
							Items.Remove(buttonGestationalAge);
						}

						buttonGestationalAge = null;

						text = service.GetPregnancyDataQuickView(oc, patientUid);

						PrmToolStripButton buttonExtendedGestationalAge = new PrmToolStripButton("GestationalAge", text, buttonGestationalAge_Click, null,
							true);

						buttonGestationalAge = buttonExtendedGestationalAge;
						Items.Insert(buttonGestationalAgeIndexLocation, buttonExtendedGestationalAge);
					}
				}
			}
		}

		/// <summary>
		/// Appends a text-only PRE button when the estimator endpoint reports a license and the
		/// user passes the patientresponsibilityestimator permission check. Init calls this after
		/// the main AddRange and HideButtons, so the button ends up last. The endpoint is resolved
		/// from the dependency service on each call.
		/// </summary>
		protected void CreatePreButton(Guid patientUid)
		{
			if (patientUid != Guid.Empty)
			{
				// create button
				IPatientResponsibilityEstimatorEndpoint pre = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPatientResponsibilityEstimatorEndpoint>();
				bool hasLicense = pre.IsLicensed();
				bool hasUserPermission = PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(this.parentForm, "patientresponsibilityestimator", true);
				//if user has permission allow use of PRE button in patient Tool strip
				if (hasLicense && hasUserPermission)
				{
					PrmToolStripButton buttonPRE = new PrmToolStripButton("buttonPRE", "PRE", "Patient Responsibility Editor",
						buttonPRE_Click, null);
					buttonPRE.DisplayStyle = ToolStripItemDisplayStyle.Text;
					buttonPRE.Visible = true;
					this.buttonPRE = buttonPRE;
					Items.Add(buttonPRE);

				}
			}
		}

		/// <summary>
		/// Rebuilds the care-management title button: removes the old one, runs the
		/// CreatePatientCareManagementTitle procedure for the patient as of now, and inserts a
		/// button with the trimmed result at the recorded index. A null, non-string or blank result
		/// leaves no button; the old one is removed even then.
		/// </summary>
		protected void CreateCCMCPOButtons(Guid patientUid, bool firstExecution = false)
		{
			if (patientUid != Guid.Empty)
			{
				if (firstExecution)
				{
					buttonCCMCPOIndexLocation = Items.Count;
				}

				//delete the button if exist.
				if (buttonCCMCPO != null)
				{
					Items.Remove(buttonCCMCPO);
				}

				buttonCCMCPO = null;

				using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					DbObjectContextCommand dbc = new DbObjectContextCommand("CreatePatientCareManagementTitle");
					dbc.AddParameter("@PatientUid", patientUid);
					dbc.AddParameter("@AsOfDate", DateTime.Now);
					object result = oc.ExecuteScalar(dbc);

					// The is-string test already excludes null and any non-string value such as
					// DBNull.
					if (result != null && result is string)
					{
						string condition = ((string)result).Trim();
						if (condition.Length > 0)
						{
							PrmToolStripButton buttonExtendedCCMCPO = new PrmToolStripButton("CPOPatient", condition, buttonCPO_Click, null, false);
							buttonCCMCPO = buttonExtendedCCMCPO;
							Items.Insert(buttonCCMCPOIndexLocation, buttonExtendedCCMCPO);
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds a Print drop-down only when the user has at least one patient print configured.
		/// Each item carries the report Uid in its Tag for buttonContextReport_Click, Guid.Empty
		/// when the attribute is missing.
		/// </summary>
		protected void CreatePatientReports()
		{
			XmlElement reports = PrmApplication.ApplicationContext.CurrentUser.GetPatientPrints();
			if (reports == null || reports.ChildNodes.Count == 0)
				return;

			buttonPrint = new PrmToolStripDropDownButton("ddButtonPrint");
			buttonPrint.Text = "Print";
			buttonPrint.ToolTipText = "Prints a report...";
			Items.Add(buttonPrint);

			foreach (XmlElement report in reports.ChildNodes)
			{
				PrmToolStripMenuItem buttonItem = new PrmToolStripMenuItem(report.GetAttribute("Name"), buttonContextReport_Click);
				buttonItem.Tag = XmlUtil.GetAttributeValue<Guid>(report, "Uid", Guid.Empty);

				buttonPrint.DropDownItems.Add(buttonItem);
			}
		}

		/// <summary>
		/// Builds the Payment Management drop-down with one Payment Dashboard item; its Tag string
		/// becomes the typeOfCall parameter in buttonPaymentManagementOption_Click.
		/// </summary>
		protected PrmToolStripDropDownButton CreatePaymentManagementButton()
		{
			PrmToolStripDropDownButton buttonPaymentManagement = new PrmToolStripDropDownButton("ddbuttonPaymentManagement");
			buttonPaymentManagement.Text = "Payment Management";

			PrmToolStripMenuItem buttonPatientDashboardOption = new PrmToolStripMenuItem("Payment Dashboard", buttonPaymentManagementOption_Click);
			buttonPatientDashboardOption.Tag = "PatientDashboard";
			buttonPaymentManagement.DropDownItems.Add(buttonPatientDashboardOption);
			buttonPaymentManagement.DropDownItems.Add(new ToolStripSeparator());

			return buttonPaymentManagement;

		}

		/// <summary>
		/// Hides each fixed button whose bit is set. It only sets Visible to false, never back to
		/// true, and relies on Init having created all nine buttons first.
		/// </summary>
		protected void HideButtons()
		{
			if ((hideButtons & HideButtonsEnum.Demographics) == HideButtonsEnum.Demographics)
			{
				buttonDemographics.Visible = false;
			}

			if ((hideButtons & HideButtonsEnum.OPS) == HideButtonsEnum.OPS)
			{
				buttonOPS.Visible = false;
			}

			if ((hideButtons & HideButtonsEnum.Results) == HideButtonsEnum.Results)
			{
				buttonResults.Visible = false;
			}

			if ((hideButtons & HideButtonsEnum.RPN) == HideButtonsEnum.RPN)
			{
				buttonRPN.Visible = false;
			}

			if ((hideButtons & HideButtonsEnum.PatientHistory) == HideButtonsEnum.PatientHistory)
			{
				buttonPatientHistory.Visible = false;
			}

			if ((hideButtons & HideButtonsEnum.GrowthChart) == HideButtonsEnum.GrowthChart)
			{
				buttonGrowthChart.Visible = false;
			}

			if ((hideButtons & HideButtonsEnum.GraphObservation) == HideButtonsEnum.GraphObservation)
			{
				buttonGraphObservation.Visible = false;
			}

			if ((hideButtons & HideButtonsEnum.GenerateDocuments) == HideButtonsEnum.GenerateDocuments)
			{
				buttonGenerateDocuments.Visible = false;
			}

			if ((hideButtons & HideButtonsEnum.PatientDocuments) == HideButtonsEnum.PatientDocuments)
			{
				buttonPatientDocuments.Visible = false;
			}
		}

		/// <summary>
		/// Opens the graph form for the patient after two permission checks, ClinicalInformation
		/// then RPN; failing either one returns without opening anything. Voice capture is stopped
		/// first, and one GraphObservation instance serves both display modes.
		/// </summary>
		protected void ShowGraphForm(GraphDisplayModeType graphDisplayMode)
		{
			if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "ClinicalInformation"))
			{
				return;
			}

			if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "RPN"))
			{
				return;
			}
			// Need to stop any voice voice capture process
			VoiceCapture.ForceStop();

			// If graph observations is null, then create a new instance

			if (graphObservation == null)
				graphObservation = new GraphObservation();

			// Show the graph form    
			graphObservation.ShowObservationGraphForm(patientUid, graphDisplayMode);
		}

		/// <summary>
		/// Raises PatientToolStripClick with a fresh CancelEventArgs and returns false if a handler
		/// set Cancel; with no subscribers it returns true. Handlers call this first, and most then
		/// raise their own button event with a second CancelEventArgs, so a host can veto all
		/// clicks or only one kind.
		/// </summary>
		protected bool OnPatientToolStripClick(object sender)
		{
			if (PatientToolStripClick != null)
			{
				CancelEventArgs ce = new CancelEventArgs();
				PatientToolStripClick(sender, ce);

				return !ce.Cancel;
			}
			return true;
		}

		/// <summary>
		/// Shows, updates or removes the condition button. An empty label removes and disposes it;
		/// otherwise the button is created once at index 0 and its text, tooltip and color are
		/// updated. A null color leaves the previous color in place, and a value is read by
		/// Color.FromArgb as a 32-bit ARGB number.
		/// </summary>
		protected void ReloadPatientCondition(string patientCondition, int? patientConditionColor, string allConditions)
		{
			if (String.IsNullOrEmpty(patientCondition))
			{
				if (buttonPatientCondition != null)
				{
					Items.Remove(buttonPatientCondition);
					buttonPatientCondition.Click -= patientCondition_Click;
					buttonPatientCondition.Dispose();
					buttonPatientCondition = null;
				}
				return;
			}

			if (buttonPatientCondition == null)
			{
				buttonPatientCondition = new PrmToolStripButton();
				buttonPatientCondition.Name = "PatientCondition";
				buttonPatientCondition.Click += patientCondition_Click;

				Items.Insert(0, buttonPatientCondition);
			}

			buttonPatientCondition.Text = patientCondition;
			buttonPatientCondition.ToolTipText = allConditions;
			if (patientConditionColor != null)
				buttonPatientCondition.ForeColor = Color.FromArgb(patientConditionColor.Value);
		}

		/// <summary>
		/// Rebuilds the program labels from the patient's programs sorted by LastModifiedDate
		/// ascending. A label is created for every program but inserted only when the program has
		/// toolbar text, has started by today and has not expired before today or has no expiry.
		/// Each shown label goes to index 0, so programs modified on days 1, 2 and 3 appear as 3,
		/// 2, 1.
		/// </summary>
		public void ReloadPatientProgram(Patient patient)
		{
			//Check if there are Patient Programs and if there are more than one.
			IEntityObjectList<RelPatientProgram> rpgList = patient.RelPatientProgramPatient.GetSortedList("LastModifiedDate", Neo.Core.SortDirection.Ascending);

			for (int i = 0; i < labelPatientProgramList.Count; i++)
			{
				Items.Remove(labelPatientProgramList[i]);
			}
			labelPatientProgramList.Clear();

			if (labelPatientProgramList.Count == 0)
			{
				for (int i = 0; i < rpgList.Count; i++)
				{
					labelPatientProgramList.Add(new PrmToolStripLabel());
					labelPatientProgramList[i].Name = "PatientProgram" + i.ToString();
					labelPatientProgramList[i].Click += patientProgram_Click;

					// Both dates are compared with today at midnight, so a program expiring today
					// is still shown.
					if (!String.IsNullOrEmpty(rpgList[i].PatientProgram.ToolbarText) && rpgList[i].EffectiveDate <= DateTime.Today)
					{
						if (rpgList[i].ExpirationDate >= DateTime.Today || rpgList[i].ExpirationDate == null)
						{
							Items.Insert(0, labelPatientProgramList[i]);

							labelPatientProgramList[i].Text = rpgList[i].PatientProgram.ToolbarText;
							labelPatientProgramList[i].ToolTipText = rpgList[i].PatientProgram.Name;

							if (!String.IsNullOrEmpty(rpgList[i].PatientProgram.Color.ToString()))
								labelPatientProgramList[i].ForeColor = Color.FromArgb(rpgList[i].PatientProgram.Color);
						}
					}
				}
			}
		}

		// Patient Reports
		private void buttonPatientReports_Click(object sender, EventArgs e)
		{
			// Handler pattern shared by most buttons: busy cursor, the general veto, a
			// button-specific veto through PatientReportsClick, then the screen for the patientUid
			// stored at click time.
			using (new PrmCursor(this))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				CancelEventArgs ce = new CancelEventArgs();

				if (PatientReportsClick != null)
				{
					PatientReportsClick(sender, ce);
				}

				if (ce.Cancel)
					return;

				MainMenu.PatientReports(parentForm, patientUid);
			}
		}

		//Patient Recalls
		private void buttonPatientRecall_Click(object sender, EventArgs e)
		{
			// Here the busy cursor is tied to the parent form rather than to the strip.
			using (new PrmCursor(parentForm))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				CancelEventArgs ce = new CancelEventArgs();

				if (PatientRecallClick != null)
				{
					PatientRecallClick(sender, ce);
				}

				if (ce.Cancel)
					return;

				ControlPatientRecallFilter.PatientRecall(parentForm, patientUid);
			}
		}

		private void buttonOPS_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				CancelEventArgs ce = new CancelEventArgs();

				if (OPSClick != null)
				{
					OPSClick(sender, ce);
				}

				if (ce.Cancel)
					return;

				MainMenu.OnePageSummary(parentForm, patientUid);
			}
		}

		private void buttonRPN_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				CancelEventArgs ce = new CancelEventArgs();

				if (RPNClick != null)
				{
					RPNClick(sender, ce);
				}

				if (ce.Cancel)
					return;

				MainMenu.ReviewPastNotes(parentForm, patientUid);
			}
		}

		/// <summary>
		/// add documentManagement on top of this form
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonGenerateDocuments_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(parentForm))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				CancelEventArgs ce = new CancelEventArgs();

				if (DocGenClick != null)
				{
					DocGenClick(sender, ce);
				}

				if (ce.Cancel)
					return;

				// Passes the visit and appointment uids as well; Guid.Empty stands for any context
				// this strip does not have.
				ControlGeneratePatientDocument.GenerateDocument(parentForm, patientUid, visitUid, appointmentUid);
			}
		}

		private void buttonPatientDocuments_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(parentForm))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				CancelEventArgs ce = new CancelEventArgs();

				if (DocGenClick != null)
				{
					DocGenClick(sender, ce);
				}

				if (ce.Cancel)
					return;

				ControlDocumentManagementFilter.PatientDocuments(parentForm, patientUid);
			}
		}

		private void buttonAdvanceDirectives_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(parentForm))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				CancelEventArgs ce = new CancelEventArgs();

				if (ADClick != null)
				{
					ADClick(sender, ce);
				}

				if (ce.Cancel)
					return;

				// A true result from the directive screen switches to the has-directive image; a
				// false result keeps the current image, so a removal shows only after a reload or
				// rebuild.
				if (MainMenu.ViewAdvanceDirectives(parentForm, patientUid))
				{
					PrmToolStripButton senderButton = sender as PrmToolStripButton;
					senderButton.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[hasAdvancedDirectiveImageIndex];
				}
			}
		}

		private void buttonProviderTracking_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(parentForm))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				CancelEventArgs ce = new CancelEventArgs();

				if (ProviderTrackingEventClick != null)
				{
					ProviderTrackingEventClick(sender, ce);
				}

				if (ce.Cancel)
					return;

				// Provider relationships open with the visit uid as well, Guid.Empty when no visit
				// is set.
				ControlPatientProviderRelationshipFilter.PatientProviderRelationships(parentForm, patientUid, visitUid);
			}
		}

		private void buttonCareManagement_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(parentForm))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				CancelEventArgs ce = new CancelEventArgs();

				if (ProviderTrackingEventClick != null)
				{
					ProviderTrackingEventClick(sender, ce);
				}

				if (ce.Cancel)
					return;

				ControlCareManagementFilter.CareManagementFilters(parentForm, patientUid);
			}
		}

		private void buttonOutstandingOrders_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(parentForm))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				CancelEventArgs ce = new CancelEventArgs();

				if (OutstandingOrdersEventClick != null)
				{
					OutstandingOrdersEventClick(sender, ce);
				}

				if (ce.Cancel)
					return;

				// Outstanding orders also receive the visit uid.
				cyviRix.Prm.Client.UI.Filters.ControlFilterOutstandingOrders.OutstandingOrders(parentForm, patientUid, visitUid);
			}
		}

		/// <summary>
		/// Button OnClick Method to start ClinicalePA in
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonePAAccelerator_Click(object sender, EventArgs e)
		{
			// No veto events are raised here; the dialog opens directly for the current user with
			// an empty final argument.
			ControlePAAccelerator.ShowPatientDialog(this.parentForm, AcceleratorTypes.ePA, this.patientUid, PrmApplication.ApplicationContext.CurrentUser.CurrentUserUid, "");
		}

		/// <summary>
		/// Button OnClick Method to start PRE in
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonPRE_Click(object sender, EventArgs e)
		{

			//get uid
			Guid sbUid = Guid.Empty;//superbill
			// Exactly one uid is passed on, the most specific one known: superbill, else visit,
			// else appointment, else patient. For example, with a visit and an appointment set
			// only the visit uid reaches the dialog and the other three stay Guid.Empty.
			Guid vsUid = Guid.Empty;//visit
			Guid apUid = Guid.Empty;//appt
			Guid ptUid = Guid.Empty; // patient

			//superbill
			if (superbillUid != Guid.Empty)
			{
				sbUid = superbillUid;
			}
			//visit
			else if (visitUid != Guid.Empty)
			{
				vsUid = visitUid;
			}
			//appt
			else if (appointmentUid != Guid.Empty)
			{
				apUid = appointmentUid;
			}
			//just the patient
			else if (patientUid != Guid.Empty)
			{
				ptUid = patientUid;
			}
			// Reached only when all four stored uids are empty.
			if (sbUid == Guid.Empty && vsUid == Guid.Empty && apUid == Guid.Empty && ptUid == Guid.Empty)
			{
				MessageBox.Show("No superbill, visit, appointment, or patient detected", "No Action");
				return;
			}

			// check for save before opening
			if (_saveFnc != null)
			{
				_saveFnc();
			}
			else if (_saveSuperbill != null)
			{
				var success = _saveSuperbill();
				if (!success)
					return;
			}

			try
			{
				// Any exception from launching is shown in a message box instead of leaving the
				// click handler.
				PatientResponsibilityEstimatorMobileDialog.Launch(this.parentForm, ptUid, apUid, vsUid, sbUid);

			}
			catch (Exception ex)
			{
				MessageBox.Show("Exception: " + ex.Message, "buttonPRE clicked - Failed");
			}
		}

		/// <summary>
		/// Button OnClick Method to start Clinical Case Management in
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonCPO_Click(object sender, EventArgs e)
		{
			// The care-management title button opens the same screen as the Care Management
			// button, through the same veto events.
			buttonCareManagement_Click(sender, e);
		}

		/// <summary>
		/// Button OnClick Method to start gestational age in
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonGestationalAge_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(parentForm))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				CancelEventArgs ce = new CancelEventArgs();


				if (ce.Cancel)
					return;

				ControlCasesOfPatientFilter.CasesOfPatient(parentForm, patientUid);
			}
		}

		/// <summary>
		/// Button OnClick Method to start Context report
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonContextReport_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				// Tag was set to the report uid by CreatePatientReports; the three context uids
				// are sent as strings, including empty ones.
				PrmToolStripMenuItem button = (PrmToolStripMenuItem)sender;

				NameValueCollection parms = new NameValueCollection();
				parms.Add("PatientUid", patientUid.ToString());
				parms.Add("AppointmentUid", appointmentUid.ToString());
				parms.Add("VisitUid", visitUid.ToString());

				ClientPrint.PrintReport(this, (Guid)button.Tag, parms);
			}
		}

		/// <summary>
		/// Button OnClick Method to start Patient Information
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonDemographics_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				CancelEventArgs ce = new CancelEventArgs();

				if (DemographicsClick != null)
				{
					DemographicsClick(sender, ce);
				}

				if (ce.Cancel)
					return;

				MainMenu.OpenPatientDemographics(parentForm, patientUid);
			}
		}

		private void buttonResults_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				CancelEventArgs ce = new CancelEventArgs();

				if (ResultsClick != null)
				{
					ResultsClick(sender, ce);
				}

				if (ce.Cancel)
					return;

				// Results open with the static FNC parent, which belongs to whichever caller last
				// used the VisitNote overload of AddPatientToolStrip.
				MainMenu.TrackPatientResultsEx(parentForm, patientUid, _fncParent);
			}
		}

		private void buttonPatientHistory_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				CancelEventArgs ce = new CancelEventArgs();

				if (PatientHistoryClick != null)
				{
					PatientHistoryClick(sender, ce);
				}

				if (ce.Cancel)
					return;

				ControlHistoryTab.OpenPatientHistory(parentForm, patientUid);
			}
		}

		private void buttonNewNote_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				// New notes need both the ClinicalInformation and the FNC permission.
				if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(parentForm, "ClinicalInformation"))
					return;

				if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(parentForm, "FNC"))
					return;

				PrmToolStripMenuItem button = (PrmToolStripMenuItem)sender;
				Guid noteTypeUid = (Guid)button.Tag;

				// unsavedAppiontment is forwarded so the opener learns an appointment uid was
				// given but not stored; the visit argument is always Guid.Empty here.
				ControlNoteBase.OpenNote(parentForm, noteTypeUid, patientUid, appointmentUid, Guid.Empty, unsavedAppiontment);
			}
		}

		private void buttonNewSuperbill_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				// The appointment uid passed here is the one Init cleared when the appointment was
				// not in the store.
				MainMenu.NewSuperbill(parentForm, patientUid, appointmentUid);
			}
		}

		private void buttonNewExternalPatient_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				// The external patient editor is modal; the patient uid is placed in its control
				// context before a new HospitalRound is loaded.
				using (FormEdit form = new FormEdit("External Patient", Guid.Empty, new ControlHospitalRound()))
				{
					form.ControlContext.Add("PatientUid", patientUid, true, false);
					form.LoadDataObject(null, typeof(HospitalRound), form.Guid);
					form.ShowDialog();
				}
			}
		}

		private void buttonNewAppointment_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				ControlAppointmentEdit.NewAppointment(parentForm, patientUid, false);
			}
		}

		private void buttonNewPatientRemark_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				ControlRemarkEntry.NewRemark(parentForm, patientUid);
			}
		}

		private void buttonNewPatientProvider_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				// The outbound referral is tied to the visit uid when one is set.
				FormPatientOutboundReferral.PatientNewOutboundReferral(parentForm, patientUid, visitUid);
			}
		}

		private void buttonNewPatientRecordDisclosure_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				NameValueCollection parms = new NameValueCollection();
				parms.Add("PatientUid", patientUid.ToString());
				// The record disclosure receives the runtime's current user guid alongside the
				// patient.
				parms.Add("UserUid", PrmApplication.RuntimeContext.CurrentUserGuid.ToString());

				ControlCreateRecordDisclosure.ViewCreateRecordDisclosureDialog(this, patientUid, parms);
			}
		}

		private void buttonNewMessage_Click(object sender, EventArgs e)
		{
			// Dispatches on the message type uid in the item's Tag; each known type opens its
			// screen and returns, several choosing the visit-note overload when a note is set. A
			// uid not listed here, such as one configured in messagetypes/patientnewmenu without a
			// matching branch, throws DeveloperException with the item text and uid.
			using (new PrmCursor(this))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				PrmToolStripMenuItem button = (PrmToolStripMenuItem)sender;
				Guid messageTypeUid = (Guid)button.Tag;

				if (messageTypeUid == SystemGuid.TCMessageType)
				{
					MainMenu.NewCallMessage(parentForm, patientUid);
					return;
				}

				if (messageTypeUid == SystemGuid.TaskMessageType)
				{
					MainMenu.NewTaskMessage(parentForm, Guid.Empty, patientUid, Guid.Empty, visitNote, false);
					return;
				}

				if (messageTypeUid == SystemGuid.TaskMessageType_Procedure)
				{
					// The procedure entry opens a task message with the procedure request sub-type
					// and true as last flag, where the plain task message passes false.
					MainMenu.NewTaskMessage(parentForm, SystemGuid.MessageProcedureRequestSubType, patientUid, Guid.Empty, visitNote, true);
					return;
				}

				if (messageTypeUid == SystemGuid.AuthorizationMessageType)
				{
					if (visitNote != null)
					{
						MainMenu.NewAuthorizationMessage(parentForm, patientUid, visitNote, false);
						return;
					}
					MainMenu.NewAuthorizationMessage(parentForm, patientUid);
					return;
				}

				if (messageTypeUid == SystemGuid.PatientLabOrderMessageType)
				{
					if (visitNote != null)
					{
						MainMenu.NewPatientLabOrderMessage(parentForm, patientUid, visitNote);
						return;
					}
					MainMenu.NewPatientLabOrderMessage(parentForm, patientUid);
					return;
				}

				if (messageTypeUid == SystemGuid.VaccineAdministrationMessageType)
				{
					if (visitNote != null)
					{
						MainMenu.NewVaccineAdministrationMessage(parentForm, patientUid, visitNote);
						return;
					}
					MainMenu.NewVaccineAdministrationMessage(parentForm, patientUid);
					return;
				}

				if (messageTypeUid == SystemGuid.PatientReferralMessageType)
				{
					if (visitNote != null)
					{
						MainMenu.NewPatientReferralMessage(parentForm, patientUid, visitNote);
						return;
					}
					MainMenu.NewPatientReferralMessage(parentForm, patientUid);
					return;
				}

				if (messageTypeUid == SystemGuid.SurveyMessageType)
				{
					MainMenu.NewPatientPortalOrInternetMessage(parentForm, patientUid);
					return;
				}

				if (messageTypeUid == SystemGuid.SurveyPremiumMessageType)
				{
					MainMenu.NewPremiumPatientPortalOrInternetMessage(parentForm, patientUid);
					return;
				}

				if (messageTypeUid == SystemGuid.FacilityPortalMessageType)
				{
					MainMenu.NewPatientFacilityPortalMessage(parentForm, patientUid);
					return;
				}

				if (messageTypeUid == SystemGuid.AmendmentMessageType)
				{
					MainMenu.NewPatientAmendmentMessage(parentForm, patientUid, visitNote);
					return;
				}

				if (messageTypeUid == SystemGuid.RxRefillRequestMessageType)
				{
					MainMenu.NewRxRefillRequest(parentForm, patientUid);
					return;
				}

				throw new DeveloperException("The Message Type " + button.Text + "(" + messageTypeUid.ToString() + ") was not of a handled type");
			}
		}

		private void buttonNewPatientCase_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				// The new case lives in its own context: it is saved only after the dialog returns
				// OK, and the reload then uses the case's patient so gestational age and
				// care-management title reflect it. Any other result disposes the context and
				// discards the case.
				using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					PatientCaseFactory factory = new PatientCaseFactory(oc);
					PatientCase patientCase = factory.CreateObject();
					patientCase.PatientUid = patientUid;

					using (FormEdit form = new FormEdit("Patient Case", new PrmDataObject(patientCase), new ControlPatientCase()))
					{
						if (form.ShowDialog() == DialogResult.OK)
						{
							oc.SaveChanges(true, 30);
							ReloadPatientToolStrip(patientCase.Patient);
						}
					}
				}
			}
		}

		private void buttonNewPatientEvent_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				CancelEventArgs ce = new CancelEventArgs();

				if (NewPatientEventClick != null)
				{
					NewPatientEventClick(sender, ce);
				}

				if (ce.Cancel)
					return;

				using (new PrmCursor(parentForm))
				{
					DateTime eventDate = DateTime.Today;
					Guid eventTypeUid = SystemGuid.PatientTrackingEvent_General;

					// A visit event needs both a visit date and a visit uid; a strip built by the
					// patient-only AddPatientToolStrip has DateTime.MinValue and always creates a
					// general event dated today.
					if (visitDate != DateTime.MinValue && visitUid != Guid.Empty)
					{
						eventDate = visitDate;
						eventTypeUid = SystemGuid.PatientTrackingEvent_Visit;
					}

					ControlPatientEventTracking.CreatePatientTrackingEvent(parentForm, patientUid, eventTypeUid, eventDate);
				}
			}
		}

		private void buttonAddIn_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				CancelEventArgs ce = new CancelEventArgs();

				if (AddInClick != null)
				{
					AddInClick(sender, ce);
				}

				if (ce.Cancel)
					return;

				PrmToolStripButton button = (PrmToolStripButton)sender;

				using (new PrmCursor(parentForm))
				{
					XmlElement xAddIn = (XmlElement)button.Tag;
					string viewerTypeName = xAddIn.GetAttribute("ViewerAssemblyQualifiedName");
					if (string.IsNullOrEmpty(viewerTypeName))
					{
						MessageBox.Show(parentForm, "Missing the \"Viewer Assembly Qualified Name\" for \"" + xAddIn.GetAttribute("Name") + "\", cannot continue.", "Missing AddIn information", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}

					// The add-in shares the parent form's context when that form is a PrmDOForm
					// with a context; otherwise it gets a new one that this method owns.
					bool disposeContext = false;
					ObjectContext addInContext = null;
					if (parentForm is PrmDOForm)
					{
						addInContext = ((PrmDOForm)parentForm).ObjectContext;
					}

					if (addInContext == null)
					{
						disposeContext = true;
						addInContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
					}

					Patient patient = new PatientFactory(addInContext).FindObject(patientUid);
					// The viewer is created from its assembly-qualified type name and cast to
					// IAddIn and IAddInPatient, so the type must implement both as well as
					// IAddInForm.
					IAddInForm addInForm = global::Framework.Activation.TypeResolver.CreateInstance(viewerTypeName) as IAddInForm;
					ListAddIn listAddIn = addInContext.GetObjectFromTable<ListAddIn>(XmlUtil.GetAttributeValue<Guid>(xAddIn, "Uid", Guid.Empty), ObjectContext.LoadRules.Preferred);

					((IAddIn)addInForm).Init(listAddIn, parentForm);
					((IAddInPatient)addInForm).Patient = patient;

					try
					{
						addInForm.Show(SystemGuid.AddInType_PatientDemographics);
					}
					finally
					{
						// Only a modal add-in has finished when Show returns, so only then are the
						// form and any owned context disposed; a modeless add-in keeps both.
						if (addInForm.Modal)
						{
							((IDisposable)addInForm).Dispose();
							if (disposeContext)
							{
								addInContext.Dispose();
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Button OnClick Method to start Graph Growth
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonGrowthChart_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				// Growth and observation graphs share ShowGraphForm and its permission checks;
				// only the display mode differs.
				ShowGraphForm(GraphDisplayModeType.GraphGrowthChart);
			}
		}

		/// <summary>
		/// Button OnClick Method to start Graph Observation
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonGraphObservation_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				ShowGraphForm(GraphDisplayModeType.GraphObservation);
			}
		}

		/// <summary>
		/// PatientInformation Display;
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonPatientInformation_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				if (!OnPatientToolStripClick(sender))
					return;

				// Needs the demographics permission; the page opens in the embedded mobile browser
				// with patient, appointment and visit uids and no account.
				if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "demographics"))
				{
					return;
				}
				var parm = new OptionsDto() { PatientUid = patientUid, AppointmentUid = appointmentUid, VisitUid = visitUid, AccountUid = Guid.Empty };
				object[] parms = new object[] { parm };
				Mobile.MobileBrowser.ControlMobileBrowser.Start(this, EmbeddedBrowserEngine.CefSharp, "Patient Information", parms, typeof(FormClose));
			}
		}

		/// <summary>
		/// Links for the Patient Information.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void fbc_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
		{

			if (e.Path == "/NewPatientPortalOrInternetMessage")
			{
				MainMenu.NewPatientPortalOrInternetMessage(this.parentForm, this.patientUid);
			}
		}

		/// <summary>
		/// Lets the user pick conditions in a multi-select find dialog pre-checked with the current
		/// ones. On OK it deletes every existing condition link, creates new links with
		/// DisplayOrder following selection order (0, 1, 2 ...), then either saves at once or hands
		/// the uids to the connected find control, and finally refreshes the condition button.
		/// </summary>
		private void patientCondition_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					Patient patient = new PatientFactory(oc).FindObject(patientUid);

					SelectedItemsCollection selectedItemsCollection = new SelectedItemsCollection();

					// Get list of all conditions that have been selected.
					if (patient.RelPatientConditionPatient != null && patient.RelPatientConditionPatient.Count > 0)
					{
						foreach (RelPatientCondition pc in patient.RelPatientConditionPatient)
						{
							selectedItemsCollection.Add(new SelectedItem { GuidKey = pc.PatientCondition.PatientConditionUid, Name = pc.PatientCondition.Name });
						}
					}

					using (FormFind ff = new FormFind(oc, "ListPatientCondition"))
					{
						ControlFind f = ff.ControlFind;
						f.MultiSelect = true;
						if (selectedItemsCollection.Count > 0)
						{
							f.CloneSelectedItems(selectedItemsCollection);
						}
						if (ff.ShowDialog(parentForm) == DialogResult.OK)
						{
							// Get text information about queryString and number of conditions selected or not ..
							StringBuilder sb = new StringBuilder();

							// Removes index 0 until the list is empty, since removing inside a
							// foreach would change the collection being enumerated.
							while (patient.RelPatientConditionPatient.Count > 0)
							{
								RelPatientCondition rmr = patient.RelPatientConditionPatient[0];

								patient.RelPatientConditionPatient.Remove(rmr);
								rmr.Delete();
							}

							RelPatientConditionFactory factory = new RelPatientConditionFactory(oc);
							List<Guid> conditionUids = new List<Guid>();
							int displayOrder = 0;
							foreach (SelectedItem item in ff.ControlFind.SelectedItems)
							{
								RelPatientCondition rmp = factory.CreateObject();
								rmp.PatientConditionUid = item.GuidKey;
								rmp.PatientCondition.Name = item.Name;
								rmp.DisplayOrder = displayOrder;

								patient.RelPatientConditionPatient.Add(rmp);

								sb.Append(item.Name);
								sb.Append("; ");

								conditionUids.Add(item.GuidKey);
								rmp.UpdateCompleted();
								displayOrder++;
							}

							// Same trimming as in ReloadPatientToolStrip: only the last semicolon
							// goes, so A and B give "A; B ".
							int i = sb.ToString().LastIndexOf(';');
							if (i >= 0)
							{
								sb.Remove(i, 1);
							}

							// Without a connected find control the change is saved here and the
							// parent form's cached RelPatientCondition and ListPatientCondition
							// tables are dropped; this path casts parentForm to PrmDOForm, so it
							// requires that form type.
							if (findPatientCondition == null)
							{
								oc.SaveChanges(true, 30);
								ObjectContext parentOC = ((PrmDOForm)parentForm).ObjectContext;
								if (parentOC != null)
								{
									parentOC.RemoveTable("RelPatientCondition", false);
									parentOC.RemoveTable("ListPatientCondition", false);
								}
							}
							else
							{
								// With a connected control the uids go to it and it is marked
								// modified, leaving the save to the form that owns it.
								findPatientCondition.LoadData(conditionUids.ToArray());
								findPatientCondition.Modified = true;
							}

							string condition = String.Empty;
							if (ff.ControlFind.SelectedItems.Count > 1)
							{
								condition = (patient.RelPatientConditionPatient[0].PatientCondition.Name + "...");
							}

							if (ff.ControlFind.SelectedItems.Count == 1)
							{
								condition = (patient.RelPatientConditionPatient[0].PatientCondition.Name);
							}

							if (ff.ControlFind.SelectedItems.Count == 0)
							{
								ReloadPatientCondition(null, null, null);
							}
							else
							{
								// The color is taken from the entry at index 0 of the patient's
								// condition list.
								ReloadPatientCondition(condition,
									Convert.ToInt32(patient.RelPatientConditionPatient[0].PatientCondition.Color), sb.ToString());
							}
						}
					}
				}
			}
		}

		private void patientProgram_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Opens the payment-management page for the patient. It reads the user's partner entry,
		/// deserializes its AdditionalOutboundXml into credentials, picks a credential node (a
		/// chosen financial center, or the single noFinancialCenter node), asks the service for a
		/// URL and shows it in a modal browser form. Missing configuration, an empty attribute or a
		/// cancelled center dialog end the method without a message.
		/// </summary>
		private void buttonPaymentManagementOption_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				PrmToolStripMenuItem menuItem = (PrmToolStripMenuItem)sender;

				using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					XmlElement xCredentials = PrmApplication.ApplicationContext.CurrentUser.GetElement("IntegrationPartners/Partner[@Uid=\"" + SystemGuid.ListIntegrationPartnerClearGageUid.ToString() + "\"]", false);

					if (xCredentials != null)
					{
						string additionalOutboundCredentials = xCredentials.GetAttribute("AdditionalOutboundXml");
						// TestMode selects TEST when its lower-cased text contains "true": "True"
						// gives TEST, while an empty or missing attribute or "false" gives PROD.
						string testMode = xCredentials.GetAttribute("TestMode");
						if (!string.IsNullOrEmpty(additionalOutboundCredentials))
						{
							ClearGageCredentials credentials = new ClearGageCredentials();

							XmlSerializer xs = new XmlSerializer(typeof(ClearGageCredentials));

							using (StringReader sr = new StringReader(additionalOutboundCredentials))
							{
								// XmlSerializer throws InvalidOperationException when the text
								// does not match the credentials type; nothing here catches it.
								credentials = (ClearGageCredentials)xs.Deserialize(sr);
							}

							if(credentials.UseFinancialCenters)
							{
								// Start finding finance center to get URL
								Guid uid = Guid.Empty;
								using (FormFind ff = new FormFind(oc, "FinancialCenter", true))
								{
									if (ff.ShowDialog(this) == DialogResult.OK)
									{
										uid = ff.ControlFind.SelectedGuid;
									}
								}

								if (uid != Guid.Empty)
								{
									// Matches by lower-casing each configured Guid text and
									// comparing it with uid.ToString(), which yields lower-case
									// hyphenated digits, so the configured value must use that
									// hyphenated form in any letter case; the first match supplies
									// the values.
									var focusedFinancialCenter = credentials?.financialCenters?.Where(p => string.Equals(p.Guid.ToLower(), uid.ToString(), StringComparison.CurrentCulture))?.ToList();
									if (focusedFinancialCenter != null && focusedFinancialCenter.Any())
									{
										ClearGageService cgService = new ClearGageService();
										ParametersDTO parameters = new ParametersDTO();
										parameters.patientUid = patientUid;
										parameters.clientID = focusedFinancialCenter.First().ClearGageID;
										if(!string.IsNullOrEmpty(testMode) && testMode.ToLower().Contains("true"))
										{
											parameters.environment = "TEST";
										}
										else
										{
											parameters.environment = "PROD";
										}
										parameters.prodUrl = credentials?.ProductionUrl;
										parameters.key = focusedFinancialCenter.First().Key;
										parameters.username = focusedFinancialCenter.First().Username;
										parameters.password = focusedFinancialCenter.First().Password;
										parameters.name = PrmApplication.ApplicationContext.CurrentUser.FullName;
										// typeOfCall is the menu item's Tag, "PatientDashboard"
										// for the only item CreatePaymentManagementButton creates.
										parameters.typeOfCall = menuItem.Tag.ToString();
										parameters.planId = "";
										parameters.subscriptionId = "";

										string url = cgService.GetClearGageUrl(oc, parameters);

										if (!string.IsNullOrEmpty(url))
										{
											ControlChromeBrowserUrl cfu = new ControlChromeBrowserUrl(url);

											using (FormClose fc = new FormClose("ClearGage", cfu))
											{
												fc.ShowDialog();
											}
										}
										else
										{
											MessageBox.Show(this.parentForm, "ClearGage Request Failed to Return URL", "Payment Management Request", MessageBoxButtons.OK);
										}

									}
									else
									{
										MessageBox.Show(this.parentForm, "This Financial Center is Not Configured for the ClearGage Integration", "Payment Management Request", MessageBoxButtons.OK);
										return;
									}
								}
							}
							else if(credentials?.noFinancialCenter != null)
							{
								// Without financial centers the single noFinancialCenter node
								// supplies client id and keys; a null node means nothing happens.
								FinancialCenterNode focusedFinancialCenter = credentials.noFinancialCenter;

								ClearGageService cgService = new ClearGageService();
								ParametersDTO parameters = new ParametersDTO();
								parameters.patientUid = patientUid;
								parameters.clientID = focusedFinancialCenter.ClearGageID;
								if (!string.IsNullOrEmpty(testMode) && testMode.ToLower().Contains("true"))
								{
									parameters.environment = "TEST";
								}
								else
								{
									parameters.environment = "PROD";
								}
								parameters.prodUrl = credentials?.ProductionUrl;
								parameters.key = focusedFinancialCenter.Key;
								parameters.username = focusedFinancialCenter.Username;
								parameters.password = focusedFinancialCenter.Password;
								parameters.name = PrmApplication.ApplicationContext.CurrentUser.FullName;
								parameters.typeOfCall = menuItem.Tag.ToString();
								parameters.planId = "";
								parameters.subscriptionId = "";

								string url = cgService.GetClearGageUrl(oc, parameters);

								if (!string.IsNullOrEmpty(url))
								{
									ControlChromeBrowserUrl cfu = new ControlChromeBrowserUrl(url);

									using (FormClose fc = new FormClose("ClearGage", cfu))
									{
										fc.ShowDialog();
									}
								}
								else
								{
									MessageBox.Show(this.parentForm, "ClearGage Request Failed to Return URL", "ClearGage Request", MessageBoxButtons.OK);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Mirrors the external find control's selection into the condition button: the label is
		/// SelectedName, plus "..." when more than one item is selected, the tooltip lists all
		/// names, and the color is SelectedTag parsed as an integer (null when empty).
		/// Convert.ToInt32 throws FormatException for non-numeric tag text.
		/// </summary>
		private void findPatientCondition_SelectionChanged(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				FindTextControl fndCondition = sender as FindTextControl;
				string condition = fndCondition.SelectedName;
				int? conditionColor = !String.IsNullOrEmpty(fndCondition.SelectedTag) ? (int?)Convert.ToInt32(fndCondition.SelectedTag) : null;

				using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					Patient patient = new PatientFactory(oc).FindObject(patientUid);

					StringBuilder sb = new StringBuilder();

					foreach (SelectedItem s in fndCondition.SelectedItems)
					{
						sb.Append(s.Name);
						sb.Append("; ");
					}

					int i = sb.ToString().LastIndexOf(';');
					if (i > 0)
					{
						sb.Remove(i, 1);
					}

					if (fndCondition.SelectedItems.Count > 1)
					{
						condition = (fndCondition.SelectedName + "...");
					}

					ReloadPatientCondition(condition, conditionColor, sb.ToString());
				}
			}
		}

		/// <summary>
		/// Callback of the summary load started in the constructor. On failure it shows the
		/// exception, unhooks the retry handler and disposes the loader's context. On success it
		/// sets the directive image, adds condition and program items and picks the Patient
		/// Information image before disposing the loader. Both paths set oca to null, which later
		/// makes Init query the directive state itself and OnCreateControl skip the loader.
		/// </summary>
		protected void ViewPatientToolStrip_Loaded(
			ObjectContextAsyncBase<cyviRix.Prm.BusinessObject.ViewPatientToolStrip> objectContext,
			ViewPatientToolStrip viewPatientToolStrip, Exception exLoad)
		{
			if (exLoad != null)
			{
				ExceptionUI.DisplayException(exLoad);

				objectContext.CommunicationExceptionEvent -= oca_CommunicationExceptionEvent;
				objectContext.ObjectContext.Dispose();
				oca = null;
				return;
			}

			//ADButton
			if (PrmApplication.ApplicationContext != null && PrmApplication.ApplicationContext.MenuToolbarImageList != null)
			{
				// A null summary is treated as having no directive.
				buttonAdvanceDirectives.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[viewPatientToolStrip != null && viewPatientToolStrip.HasAdvancedDirective ? hasAdvancedDirectiveImageIndex : noAdvancedDirectiveImageIndex];
			}

			// BEGIN PROGRAM/CONDITION LABEL
			if (viewPatientToolStrip != null && viewPatientToolStrip.PatientConditionUid != Guid.Empty)
			{
				// Users who may select from the condition table get the clickable condition
				// button; others get a plain label, appended at the end, with the summary's
				// condition text and color.
				if (PrmApplication.ApplicationContext.SecurityAccessControl.GetFindTablePermission("ListPatientCondition").Select)
				{
					ReloadPatientCondition(viewPatientToolStrip.PatientCondition, viewPatientToolStrip.PatientConditionColorNull, viewPatientToolStrip.GetAllConditions);
				}
				else
				{
					PrmToolStripLabel label = new PrmToolStripLabel();
					label.Text = viewPatientToolStrip.PatientCondition;
					if (viewPatientToolStrip.PatientConditionColorNull != null)
						label.ForeColor = Color.FromArgb(viewPatientToolStrip.PatientConditionColor);
					Items.Add(label);
				}
			}
			if (viewPatientToolStrip != null && viewPatientToolStrip.PatientProgramUid != Guid.Empty)
			{
				// Programs follow the same rule: full labels through ReloadPatientProgram with the
				// summary's patient, or one plain label with the summary's program text.
				if (PrmApplication.ApplicationContext.SecurityAccessControl.GetFindTablePermission("ListPatientProgram").Select)
				{
					ReloadPatientProgram(viewPatientToolStrip.Patient);
				}
				else
				{
					PrmToolStripLabel label = new PrmToolStripLabel();
					label.Text = viewPatientToolStrip.PatientProgram;
					if (viewPatientToolStrip.PatientProgramColorNull != null)
						label.ForeColor = Color.FromArgb(viewPatientToolStrip.PatientProgramColor);
					Items.Add(label);
				}
			}
			// END PROGRAM/CONDITION LABEL

			bool isHIE = IntegrationPartnerUtil.IsPatientEnrolledInHIE(objectContext.ObjectContext, patientUid);

			// Eight cases from three facts, most specific first: email, patient web access and HIE
			// enrolment. For example email and HIE without web access fails the first three tests
			// and shows the email-HIE icon; none of the three shows the plain patient icon.
			if (!string.IsNullOrEmpty(viewPatientToolStrip?.Email1) && viewPatientToolStrip.PatientWebAccess && isHIE)
			{
				buttonPatientInformation.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.ipatient-Portal-Email-HIE.png", "cyviRix.Prm.Client.Data");
			}
			else if (!string.IsNullOrEmpty(viewPatientToolStrip?.Email1) && viewPatientToolStrip.PatientWebAccess)
			{
				buttonPatientInformation.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.ipatient-Portal-Email.png", "cyviRix.Prm.Client.Data");
			}
			else if (viewPatientToolStrip?.PatientWebAccess == true && isHIE)
			{
				buttonPatientInformation.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.ipatient-Portal-HIE.png", "cyviRix.Prm.Client.Data");
			}
			else if (!string.IsNullOrEmpty(viewPatientToolStrip?.Email1) && isHIE)
			{
				buttonPatientInformation.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.ipatient-email-HIE.png", "cyviRix.Prm.Client.Data");
			}
			else if (!string.IsNullOrEmpty(viewPatientToolStrip?.Email1))
			{
				buttonPatientInformation.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.ipatient-email.png", "cyviRix.Prm.Client.Data");
			}
			else if (viewPatientToolStrip?.PatientWebAccess == true)
			{
				buttonPatientInformation.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.ipatient-Portal.png", "cyviRix.Prm.Client.Data");
			}
			else if (isHIE)
			{
				buttonPatientInformation.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.ipatient-HIE.png", "cyviRix.Prm.Client.Data");
			}
			else
			{
				buttonPatientInformation.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.ipatient.png", "cyviRix.Prm.Client.Data");
			}

			objectContext.CommunicationExceptionEvent -= oca_CommunicationExceptionEvent;

			oca.Dispose();
			objectContext = null;
			oca = null;
		}

		/// <summary>
		/// Handles any PatientCareManagement update, whatever its uid, by rebuilding the whole
		/// strip: named buttons are disposed and nulled, Items is cleared, Init runs again with the
		/// stored context, and the kept condition button returns to index 0. Items without a field,
		/// such as add-in, HIE and PRE buttons, are only cleared from Items here.
		/// </summary>
		protected void PatientCareManagementUpdated(Type type, Guid uid, object[] parms)
		{
			if (patientUid != Guid.Empty)
			{
				if (buttonPatientInformation != null)
				{
					buttonPatientInformation.Dispose();
					buttonPatientInformation = null;
				}

				if (buttonDemographics != null)
				{
					buttonDemographics.Dispose();
					buttonDemographics = null;
				}

				if (buttonOPS != null)
				{
					buttonOPS.Dispose();
					buttonOPS = null;
				}

				if (buttonRPN != null)
				{
					buttonRPN.Dispose();
					buttonRPN = null;
				}

				if (buttonResults != null)
				{
					buttonResults.Dispose();
					buttonResults = null;
				}

				if (buttonPatientHistory != null)
				{
					buttonPatientHistory.Dispose();
					buttonPatientHistory = null;
				}

				if (buttonGrowthChart != null)
				{
					buttonGrowthChart.Dispose();
					buttonGrowthChart = null;
				}

				if (buttonGraphObservation != null)
				{
					buttonGraphObservation.Dispose();
					buttonGraphObservation = null;
				}

				if (buttonPatientDocuments != null)
				{
					buttonPatientDocuments.Dispose();
					buttonPatientDocuments = null;
				}

				if (buttonPatientReports != null)
				{
					buttonPatientReports.Dispose();
					buttonPatientReports = null;
				}

				if (buttonPatientRecall != null)
				{
					buttonPatientRecall.Dispose();
					buttonPatientRecall = null;
				}

				if (buttonGenerateDocuments != null)
				{
					buttonGenerateDocuments.Dispose();
					buttonGenerateDocuments = null;
				}

				if (buttonAdvanceDirectives != null)
				{
					buttonAdvanceDirectives.Dispose();
					buttonAdvanceDirectives = null;
				}

				if (buttonOutstandingOrders != null)
				{
					buttonOutstandingOrders.Dispose();
					buttonOutstandingOrders = null;
				}

				if (buttonProviderTracking != null)
				{
					buttonProviderTracking.Dispose();
					buttonProviderTracking = null;
				}

				if (buttonCareManagement != null)
				{
					buttonCareManagement.Dispose();
					buttonCareManagement = null;
				}

				if (buttonePAAccelerator != null)
				{
					buttonePAAccelerator.Dispose();
					buttonePAAccelerator = null;
				}

				if (buttonPrint != null)
				{
					buttonPrint.Dispose();
					buttonPrint = null;
				}

				// Clear detaches every item, including the condition button and program labels;
				// Init recreates all of them except the condition button.
				Items.Clear();

				// Init also re-registers the form with the patient forms service and, when oca is
				// already null, reads the advance-directive state directly.
				Init(parentForm, patientUid, appointmentUid, visitUid, superbillUid, hideButtons, visitDate);

				if (buttonPatientCondition != null)
				{
					// The condition button survives the rebuild because Init never calls
					// ReloadPatientCondition, so its state from the summary load or a condition
					// edit would otherwise be lost.
					Items.Insert(0, buttonPatientCondition);
				}
			}
		}

		/// <summary>
		/// Same full rebuild as PatientCareManagementUpdated, triggered by any RelPatientProgram
		/// update; the two bodies need to change together.
		/// </summary>
		protected void RelPatientProgramUpdated(Type type, Guid uid, object[] parms)
		{
			if (patientUid != Guid.Empty)
			{
				if (buttonPatientInformation != null)
				{
					buttonPatientInformation.Dispose();
					buttonPatientInformation = null;
				}

				if (buttonDemographics != null)
				{
					buttonDemographics.Dispose();
					buttonDemographics = null;
				}

				if (buttonOPS != null)
				{
					buttonOPS.Dispose();
					buttonOPS = null;
				}

				if (buttonRPN != null)
				{
					buttonRPN.Dispose();
					buttonRPN = null;
				}

				if (buttonResults != null)
				{
					buttonResults.Dispose();
					buttonResults = null;
				}

				if (buttonPatientHistory != null)
				{
					buttonPatientHistory.Dispose();
					buttonPatientHistory = null;
				}

				if (buttonGrowthChart != null)
				{
					buttonGrowthChart.Dispose();
					buttonGrowthChart = null;
				}

				if (buttonGraphObservation != null)
				{
					buttonGraphObservation.Dispose();
					buttonGraphObservation = null;
				}

				if (buttonPatientDocuments != null)
				{
					buttonPatientDocuments.Dispose();
					buttonPatientDocuments = null;
				}

				if (buttonPatientReports != null)
				{
					buttonPatientReports.Dispose();
					buttonPatientReports = null;
				}

				if (buttonPatientRecall != null)
				{
					buttonPatientRecall.Dispose();
					buttonPatientRecall = null;
				}

				if (buttonGenerateDocuments != null)
				{
					buttonGenerateDocuments.Dispose();
					buttonGenerateDocuments = null;
				}

				if (buttonAdvanceDirectives != null)
				{
					buttonAdvanceDirectives.Dispose();
					buttonAdvanceDirectives = null;
				}

				if (buttonOutstandingOrders != null)
				{
					buttonOutstandingOrders.Dispose();
					buttonOutstandingOrders = null;
				}

				if (buttonProviderTracking != null)
				{
					buttonProviderTracking.Dispose();
					buttonProviderTracking = null;
				}

				if (buttonCareManagement != null)
				{
					buttonCareManagement.Dispose();
					buttonCareManagement = null;
				}

				if (buttonePAAccelerator != null)
				{
					buttonePAAccelerator.Dispose();
					buttonePAAccelerator = null;
				}

				if (buttonPrint != null)
				{
					buttonPrint.Dispose();
					buttonPrint = null;
				}

				Items.Clear();

				Init(parentForm, patientUid, appointmentUid, visitUid, superbillUid, hideButtons, visitDate);

				if (buttonPatientCondition != null)
				{
					Items.Insert(0, buttonPatientCondition);
				}
			}
		}

		/// <summary>
		/// Create Label for ARP Balance Status
		/// </summary>
		/// <returns></returns>
		private PrmToolStripButton CreateArpBalanceStatusLabel()
		{
			#region declarations

			// Builds the ARP balance button from the patient's per-account collection status
			// through the strip's oc. A collection status text gives the red dollar image, else an
			// alert status gives yellow, else any responsible-party balance gives the plain dollar
			// image with a fixed tooltip. When none applies, the context is disposed or
			// ObjectDisposedException occurs, an empty PrmToolStripButton is returned so Init
			// always has an item.
			string id = "buttonArpBalanceStatus";
			string text = "ARP Balance Status";
			EventHandler click = buttonArpBalanceStatus_Click;
			string toolTipText = "";
			Image image = null;

			#endregion

			#region code

			try
			{
				IPatientCollectionStatusByAccount collectionStatus = new PatientCollectionStatusByAccount();

				// check whether the object context has been disposed prior to fetching anything.
				if (oc.IsDisposed)
				{
					// nothing to do, move next.
					return new PrmToolStripButton();
				}

				var viewStatus = collectionStatus.GetPatientCollectionStatusByAccount(oc, patientUid);

				if (viewStatus == null || !viewStatus.Any())
				{
					return new PrmToolStripButton();
				}

				string collectionStatusAllAccounts = collectionStatus.GetCollectionStatusAllAccounts(viewStatus);
				string collectionAlertStatusAllAccounts = collectionStatus.GetCollectionAlertStatusAllAccounts(viewStatus);

				if (!string.IsNullOrEmpty(collectionStatusAllAccounts))
				{
					image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images["dollarsignRed.png"];
					toolTipText = collectionStatusAllAccounts;
				}
				else if (!string.IsNullOrEmpty(collectionAlertStatusAllAccounts))
				{
					image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images["dollarsignYellow.png"];
					toolTipText = collectionAlertStatusAllAccounts;

				}
				else if (collectionStatus.HasArpBalace(viewStatus))
				{
					image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images["dollarsign.png"];
					toolTipText = "Responsible Party Balance";
				}

				if (image == null)
				{
					return new PrmToolStripButton();
				}

				PrmToolStripButton buttonCollection = new PrmToolStripButton(id, text, toolTipText, click, image);
				return buttonCollection;
			}
			catch (System.ObjectDisposedException)
			{
				// the object context has been disposed, this occurs when the form has closed prior to the call to GetObject.
				return new PrmToolStripButton();
			}

			#endregion
		}

		// Label for ARP Balance Status
		private void buttonArpBalanceStatus_Click(object sender, EventArgs e)
		{

		}
		/// <summary>
		/// Hosts register these so the PRE button can save pending work first; each call replaces
		/// the previous callback.
		/// </summary>
		public void SetSaveFncForPre(Func<bool> saveFunc) => _saveFnc = saveFunc;
		public void SetSaveFncForSuperbill(Func<bool> saveFunc) => _saveSuperbill = saveFunc;


		// events
		public event CancelEventHandler PatientToolStripClick;
		/// <summary>
		/// Button-specific veto events: each is raised, when subscribed, after
		/// PatientToolStripClick allowed the click, with a fresh CancelEventArgs, and setting
		/// Cancel stops only that action. Some are shared: DocGenClick by both document buttons,
		/// and ProviderTrackingEventClick also by the care-management buttons.
		/// </summary>
		public event CancelEventHandler OPSClick;
		public event CancelEventHandler RPNClick;
		public event CancelEventHandler DemographicsClick;
		public event CancelEventHandler ResultsClick;
		public event CancelEventHandler PatientHistoryClick;
		public event CancelEventHandler PatientReportsClick;
		public event CancelEventHandler PatientRecallClick;
		public event CancelEventHandler NewPatientEventClick;
		public event CancelEventHandler AddInClick;
		public event CancelEventHandler DocGenClick;
		public event CancelEventHandler ADClick;
		public event CancelEventHandler ProviderTrackingEventClick;
		public event CancelEventHandler OutstandingOrdersEventClick;
	}
}
