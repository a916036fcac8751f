/*
 * Builds the patient tab of a ribbon menu: a row of designer-created buttons, each with a
 * drop-down menu filled from the current user's settings and the toolbar mode, plus an alert
 * strip. The strip shows patient conditions, programs, contact icons, balance status and a
 * care-management title. OnLoad defers menu building, and BuildAlerts defers alert building, to
 * continuations on the UI synchronization context; both tasks are cancelled and waited for when
 * the handle is destroyed. The alert strip is rebuilt when PatientUid changes, when
 * RelPatientProgram or ListPatientProgram objects are updated, and after conditions are edited
 * from an alert. Most click handlers close the toolbar extension, raise the cancellable
 * PatientToolStripClick event and then open a screen for the current patient through static
 * helpers.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;

using AppService.Frameworks.Core.Extensions;
using AppService.Core.Models.IntegrationPartners;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util.Surescripts.Epa;
using cyviRix.FrameworkBO.WebServices;
using cyviRix.FrameworkBO.WebServices.RestClients.ClearGage;
using cyviRix.FrameworkBO.WebServices.RestClients.ClearGage.DTO;

using Framework.Activation;
using cyviRix.Framework.Xml;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.NeoWrapper;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects;
using cyviRix.Prm.Client.UI.Mobile.PatientInformation;
using cyviRix.Prm.BusinessObject.Interfaces;

using Neo;
using Neo.Core;
using Neo.Database;
using Neo.Framework;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.PatientTrackingEvent;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
using cyviRix.Prm.Client.UI.BaseControls.Voice;
using cyviRix.Prm.Client.UI.Observation;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.FNC;
using cyviRix.Prm.Client.UI.Properties;
using cyviRix.Prm.Client.UI.Report;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Misc;
using cyviRix.Prm.Client.UI.Scheduler;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UI.PrmGeneralControls.ThirdPartyDrugStuff;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Edit;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;

using _FormFind = cyviRix.Prm.Client.UI.BaseControls.FormFind;
using _PatientCare = cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
using _ControlGeneratePatientDocument = cyviRix.Prm.Client.UI.Report.ControlGeneratePatientDocument;
using _PatientDocumentFilter = cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlDocumentManagementFilter;
using _FilterControl = cyviRix.Prm.Client.UI.Filters.ControlFilterOutstandingOrders;
using _PatientCenterFilter = cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlCasesOfPatientFilter;
using _ControlPatientTrackingEvent = cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.PatientTrackingEvent.ControlPatientEventTracking;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls
{
	/// <summary>
	/// Patient Tool bar control
	/// </summary>
	public class PatientToolRibbon : BaseControls.PrmRibbonToolTab
	{
		/// <summary>
		/// Supplies the token for the deferred load and alert tasks. It is cancelled once in
		/// OnHandleDestroyed and never recreated, so any task started after that receives an
		/// already-cancelled token.
		/// </summary>
		private CancellationTokenSource cancelTask = new CancellationTokenSource();

		/// <summary>
		/// Set by the hosting screen, this mode decides which items the New, Patient Information,
		/// Order/Result and Print menus contain. For example, ResultTrackingPatient drops the
		/// Results item, and EditDemographics drops Global Periods, Superbill and External Patient.
		/// </summary>
		public enum PatientToolBarModeType
		{
			None,
			FNC,
			Demographics,
			EditDemographics,
			Superbill,
			Dashboard,
			ResultTrackingPatient,
		}

		/// <summary>
		/// Backing field of PatientUid; assign through the property so that the alert strip is
		/// rebuilt.
		/// </summary>
		protected Guid patientUid;
		/// <summary>
		/// Visit of the hosting note, or Guid.Empty when built without a visit note. An empty value
		/// keeps visit-only items, such as the FNC Print entry and the Procedure Task Message, out
		/// of the menus.
		/// </summary>
		protected Guid visitUid;
		/// <summary>
		/// Set only by the visit-note constructor and null otherwise; the message handlers then
		/// open the variants that take no note.
		/// </summary>
		protected FNC.VisitNote visitNote;
		/// <summary>
		/// Created on first use by ShowGraphForm and reused for later graph requests; disposed in
		/// Dispose.
		/// </summary>
		private cyviRix.Prm.Client.UI.Observation.GraphObservation graphObservation;
		
		/// <summary>
		/// Continuation that builds the drop-down menus; BuildAlerts checks IsCompleted on it to
		/// decide whether to add the care-management alert again.
		/// </summary>
		private Task loadTask;
		/// <summary>
		/// Most recent alert-building continuation; replaced on every BuildAlerts call.
		/// </summary>
		private Task buildAlertTask;


		#region Constructor

		/// <summary>
		/// Designer constructor: only creates the buttons, with no patient, no subscriptions and
		/// the default Demographics mode.
		/// </summary>
		public PatientToolRibbon()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Create the toolbar
		/// </summary>
		/// <param name="visitNote">The visit note</param>
		/// <param name="patientToolBarMode">Mode for the toolbar</param>
		public PatientToolRibbon(FNC.VisitNote visitNote, PatientToolBarModeType patientToolBarMode)
			: this(visitNote.PatientUid, patientToolBarMode)
		{
			// The chained constructor has already set PatientUid, so any alert build it triggered
			// ran before these visit fields were assigned.
			this.visitNote = visitNote;
			this.AppointmentUid = visitNote.AppointmentUid;
			this.visitUid = visitNote.VisitUid;
			this.VisitDate = (DateTime)visitNote.VisitDate;
		}

		public PatientToolRibbon(Guid patientUid, PatientToolBarModeType patientToolBarMode)
			: this()
		{
			// The mode is read only when menus are built from OnLoad, so changing it afterwards
			// does not rebuild them.
			PatientToolBarMode = patientToolBarMode;

			// A non-empty uid differs from the initial Guid.Empty and so runs BuildAlerts through
			// the setter, which also sets Enabled. An empty uid makes no change and triggers
			// nothing.
			this.PatientUid = patientUid;

			// Any update to a RelPatientProgram or ListPatientProgram object, whatever its uid,
			// rebuilds the whole alert strip through UpdateAlerts; Dispose removes both
			// subscriptions.
			PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(RelPatientProgram), new BusinessObjectUpdated(UpdateAlerts));
			PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(ListPatientProgram), new BusinessObjectUpdated(UpdateAlerts));
		}
		#endregion

		/// <summary>
		/// Gets or sets patient tool ribbon mode.  Default is "Demographics".
		/// </summary>
		[DefaultValue(PatientToolBarModeType.Demographics)]
		[Description("Gets or sets patient tool ribbon mode.  Default is \"Demographics\".")]
		public PatientToolBarModeType PatientToolBarMode { get; set; } = PatientToolBarModeType.Demographics;

		#region Events/Triggers

		#region PatientToolStripClick Event
		/// <summary>
		/// Raised before most patient actions; a subscriber sets Cancel to stop the action.
		/// </summary>
		public event CancelEventHandler PatientToolStripClick;

		/// <summary>
		/// Returns true when there are no subscribers. Otherwise all handlers share one
		/// CancelEventArgs, and the action proceeds only if Cancel is still false after the last
		/// handler has run.
		/// </summary>
		protected bool OnPatientToolStripClick(Object sender)
		{
			if (PatientToolStripClick != null)
			{
				CancelEventArgs e = new CancelEventArgs();
				PatientToolStripClick(sender, e);
				return !e.Cancel;
			}

			return true;
		}
		#endregion

		#region PrintClick Event

		/// <summary>
		/// Raised by bntPrint_Click, either from the Print button in Normal mode or from the Print
		/// menu item; the host does the actual printing.
		/// </summary>
		public event EventHandler PrintClick;

		protected void OnPrintClick(Object sender)
		{
			if (PrintClick != null)
			{
				PrintClick(sender, new EventArgs());
			}
		}
		#endregion

		#endregion

		#region OnLoad, AddIn's Related Functions
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Skipped at design time, so the designer never touches the application context or the
			// database.
			if (DesignMode == false)
			{
				// Payment Management is shown only when the user's settings hold a partner element
				// for the ClearGage integration uid carrying an AdditionalOutboundXml attribute. A
				// missing element yields null, which fails the pattern and hides the button.
				bntPaymentManagement.Visible = (XmlElement)PrmApplication.ApplicationContext.CurrentUser.GetElement($"IntegrationPartners/Partner[@Uid=\"{SystemGuid.ListIntegrationPartnerClearGageUid}\"]", false) is XmlElement ClearGageSettings && ClearGageSettings.HasAttribute("AdditionalOutboundXml");


				#region Load Events
				// The empty task completes at once. Its continuation is queued to the UI
				// synchronization context captured here, so the menus are built on the UI thread
				// after OnLoad returns rather than inside it.
				loadTask = Task.Run(() =>
				{
					return;
				}, cancelTask.Token).ContinueWith(t =>
				{
						// Each call fills a different button's menu. CreateCCMCPOButtons adds an
						// alert instead, using its own object context that is disposed right
						// after.
						CreateAddInMenu();
						CreateNewDropDownMenu();
						CreatePatientReports();
                        CreateMiscDropDowns();
                        using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
						{
							CreateCCMCPOButtons(objectContext);
						}
				}, TaskScheduler.FromCurrentSynchronizationContext());
				#endregion

				// Scheduled on the same UI context, after the menu continuation has been queued.
				BuildAlerts();
			}
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			// Cancels first, then waits for both continuations before the base handler runs; each
			// task is disposed after its wait.
			this.cancelTask.Cancel();
			if (this.loadTask != null)
			{
				this.loadTask.Wait();
				this.loadTask.Dispose();
			}

			if (this.buildAlertTask != null)
			{
				this.buildAlertTask.Wait();
				this.buildAlertTask.Dispose();
			}

			base.OnHandleDestroyed(e);
		}

		/// <summary>
		/// Create the items on the AddIn buttons
		/// </summary>
		protected void CreateAddInMenu()
		{
			// Items come from the user's add-in settings for the patient demographics location,
			// and each one is wired to buttonAddIn_Click.
			List<PrmToolStripMenuItem> AddInButtons = ToolStripUtil.CreateAddInMenuItems(true, CurrentUserBase.AddIn.PatientDemographic, buttonAddIn_Click);
			// With no add-ins, the Add-Ins button is disabled instead of showing an empty menu.
			if (AddInButtons.Count > 0)
			{
				ContextMenuStrip menu = new ContextMenuStrip();
				for (int i = 0; i < AddInButtons.Count; i++)
				{
					menu.Items.Add(AddInButtons[i]);
				}
				bntAddIns.ContextMenuStrip = menu;
			}
			else
			{
				bntAddIns.Enabled = false;
			}
		}
		#endregion

		#region Patient Reports
		protected void CreatePatientReports()
		{
			List<PrmToolStripMenuItem> customNotes = new List<PrmToolStripMenuItem>();

			List<PrmToolStripMenuItem> menuItems = new List<PrmToolStripMenuItem>();

			// Custom note prints are offered only in Demographics and FNC modes; other modes get
			// only the patient prints below.
			if (PatientToolBarMode == PatientToolBarModeType.Demographics || PatientToolBarMode == PatientToolBarModeType.FNC)
			{
				CurrentUserBase.CustomNotePrint customNotePrint = CurrentUserBase.CustomNotePrint.PatientDemographics;
				// An FNC toolbar tied to a visit lists progress-note prints; otherwise the
				// demographics print set is used.
				if (PatientToolBarMode == PatientToolBarModeType.FNC && visitUid != Guid.Empty)
				{
					customNotePrint = CurrentUserBase.CustomNotePrint.Progress;
				}
				XmlElement reports = PrmApplication.ApplicationContext.CurrentUser.GetCustomNotePrint(customNotePrint);
				if (reports != null)
				{
					// Each child element becomes one item whose Tag holds its Uid as a Guid, or
					// Guid.Empty when the attribute is missing; customNote_Click casts it back.
					foreach (XmlElement elem in reports.ChildNodes)
					{
						string name = XmlUtil.GetAttributeValue<String>(elem, "Name", null);
						PrmToolStripMenuItem bntCustomNote = new PrmToolStripMenuItem(name, customNote_Click);
						bntCustomNote.Name = "menuCust_" + name;
						bntCustomNote.Tag = XmlUtil.GetAttributeValue(elem, "Uid", default(Guid));
						bntCustomNote.ToolTipText = XmlUtil.GetAttributeValue<String>(elem, "Notes", null);
						customNotes.Add(bntCustomNote);
					}
				}
			}

			// Patient prints are added in every mode and handled by buttonContextPrint_Click with
			// the Tag uid.
			XmlElement contextMenu = PrmApplication.ApplicationContext.CurrentUser.GetPatientPrints();
			if (contextMenu != null)
			{
				foreach (XmlElement elem in contextMenu.ChildNodes)
				{
					PrmToolStripMenuItem bntCustomNote = new PrmToolStripMenuItem(elem.GetAttribute("Name"), buttonContextPrint_Click);
					bntCustomNote.Tag = XmlUtil.GetAttributeValue(elem, "Uid", default(Guid));
					menuItems.Add(bntCustomNote);
				}
			}

			// With nothing to list, Print works as a plain button. It is enabled only for an FNC
			// toolbar with a visit, where a click raises PrintClick through bntPrint_Click.
			if (customNotes.Count == 0 && menuItems.Count == 0)
			{
				bntPrint.Enabled = (PatientToolBarMode == PatientToolBarModeType.FNC && visitUid != Guid.Empty);
				bntPrint.ButtonMode = PrmRibbonButton.ButtonModeType.Normal;
			}
			else
			{
				ContextMenuStrip menu = new ContextMenuStrip();
				bntPrint.Enabled = true;
				// With a visit in FNC mode, the button keeps its designer Context mode and a Print
				// item heads the menu, so the host's PrintClick stays reachable. bntPrint_Click
				// lets this through because the sender is the item, not the button.
				if (PatientToolBarMode == PatientToolBarModeType.FNC && visitUid != Guid.Empty)
				{
					PrmToolStripMenuItem itemPrint = new PrmToolStripMenuItem("Print", bntPrint_Click);
					menu.Items.Add(itemPrint);
				}
				else
				{
					bntPrint.ButtonMode = PrmRibbonButton.ButtonModeType.Context;
				}
				if (customNotes.Count > 0)
				{
					for (int i = 0; i < customNotes.Count; i++)
					{
						menu.Items.Add(customNotes[i]);
					}
				}
				// A separator divides the two groups only when both exist. For example, 2 custom
				// notes and 3 patient prints give 2 items, a separator and 3 items, after the
				// leading Print item in FNC with a visit.
				if (customNotes.Count > 0 && menuItems.Count > 0)
				{
					menu.Items.Add(new ToolStripSeparator());
				}
				if (menuItems.Count > 0)
				{
					for (int i = 0; i < menuItems.Count; i++)
					{
						menu.Items.Add(menuItems[i]);
					}
				}

				bntPrint.ContextMenuStrip = menu;
			}
		}
		#endregion

		#region Misc Context Menus
		private void CreateMiscDropDowns()
		{
			
			// Patient Information
			bntPatientInformation.ContextMenuStrip = new ContextMenuStrip();
			ToolStripItemCollection patientInformation = bntPatientInformation.ContextMenuStrip.Items;
			// The first two items appear in every mode; the items further down depend on
			// PatientToolBarMode.
			PrmToolStripMenuItem item01 = new PrmToolStripMenuItem("Review Past Note", buttonRPN_Click);
			patientInformation.Add(item01);
			PrmToolStripMenuItem item02 = new PrmToolStripMenuItem("One Page Summary", buttonOPS_Click);
			patientInformation.Add(item02);
			// Patient History is left out in FNC, Superbill and ResultTrackingPatient modes.
			if (this.PatientToolBarMode == PatientToolBarModeType.None || this.PatientToolBarMode == PatientToolBarModeType.Demographics || this.PatientToolBarMode == PatientToolBarModeType.EditDemographics || this.PatientToolBarMode == PatientToolBarModeType.Dashboard)
			{
				PrmToolStripMenuItem item03 = new PrmToolStripMenuItem("Patient History", buttonPatientHistory_Click);
				patientInformation.Add(item03);
			}
			patientInformation.Add(new ToolStripSeparator());
			PrmToolStripMenuItem itemPatientInformation = new PrmToolStripMenuItem("Patient Information", buttonPatientInformation_Click);
			patientInformation.Add(itemPatientInformation);
			PrmToolStripMenuItem itemDemographics = null;
			// The demographics entry is hidden when the toolbar already sits in Demographics or
			// EditDemographics mode.
			if (PatientToolBarMode != PatientToolBarModeType.Demographics && PatientToolBarMode != PatientToolBarModeType.EditDemographics)
			{
				itemDemographics = new PrmToolStripMenuItem("Patient Demographics", buttonDemographics_Click);
				patientInformation.Add(itemDemographics);
			}
			PrmToolStripMenuItem itemRemarks = new PrmToolStripMenuItem("Patient Remarks", buttonPatientRemarks_Click);
			patientInformation.Add(itemRemarks);

			PrmToolStripMenuItem itemPatientGlobalPeriods = null;
			// Global Periods is hidden only in EditDemographics mode.
			if (PatientToolBarMode != PatientToolBarModeType.EditDemographics)
			{
				itemPatientGlobalPeriods = new PrmToolStripMenuItem("Global Periods", buttonGlobalPeriods_Click);
				patientInformation.Add(itemPatientGlobalPeriods);
			}

			patientInformation.Add(new ToolStripSeparator());
			// The handlers of these four financial items skip the PatientToolStripClick check, so
			// subscribers cannot cancel them.
			PrmToolStripMenuItem itemLedger = new PrmToolStripMenuItem("Ledger", menuPL_Click);
			patientInformation.Add(itemLedger);
			PrmToolStripMenuItem itemLedgerFilter = new PrmToolStripMenuItem("Ledger Filter", menuPLF_Click);
			patientInformation.Add(itemLedgerFilter);
			PrmToolStripMenuItem itemRPS = new PrmToolStripMenuItem("Responsible Party Statement", menuRPS_Click);
			patientInformation.Add(itemRPS);
			PrmToolStripMenuItem itemRPSM = new PrmToolStripMenuItem("Responsible Party Statement - Main Account", menuRPSM_Click);
			patientInformation.Add(itemRPSM);
			
			//! Graphs
			bntGraph.ContextMenuStrip = new ContextMenuStrip();
			ToolStripItemCollection graphObservations = bntGraph.ContextMenuStrip.Items;

			// Growth charts and observation graphs both go through ShowGraphForm and its two
			// access checks.
			PrmToolStripMenuItem item06GC = new PrmToolStripMenuItem("Growth charts", bntGrowthCharts_Click);
			graphObservations.Add(item06GC);
			PrmToolStripMenuItem item07WT = new PrmToolStripMenuItem("Graphs: Observation, Vitals, Labs, etc", bntGraphObservation_Click);
			graphObservations.Add(item07WT);

			PrmToolStripMenuItem itemPTE = new PrmToolStripMenuItem("Patient Tracking Events", bntViewPatientTrackingEvents_Click);
			graphObservations.Add(itemPTE);

			//! Documents

			bntDocuments.ContextMenuStrip = new ContextMenuStrip();
			ToolStripItemCollection documents = bntDocuments.ContextMenuStrip.Items;
			PrmToolStripMenuItem itemManage = new PrmToolStripMenuItem("Management", buttonPatientDocuments_Click);
			documents.Add(itemManage);
			PrmToolStripMenuItem itemGenerate = new PrmToolStripMenuItem("Generate", buttonGenerateDocuments_Click);
			documents.Add(itemGenerate); 

			// Order/Result
			bntOrderResult.ContextMenuStrip = new ContextMenuStrip();
			ToolStripItemCollection orderResult = bntOrderResult.ContextMenuStrip.Items;
			PrmToolStripMenuItem itemOutstandingOrder = new PrmToolStripMenuItem("Outstanding orders", buttonOutstandingOrders_Click);
			orderResult.Add(itemOutstandingOrder);
			// Results is left out in ResultTrackingPatient mode.
			if (PatientToolBarMode != PatientToolBarModeType.ResultTrackingPatient)
			{
				PrmToolStripMenuItem itemResults = new PrmToolStripMenuItem("Results", buttonResults_Click);
				orderResult.Add(itemResults);
			}

			//! Patient Management
			bntPatientManagement.ContextMenuStrip = new ContextMenuStrip();
			ToolStripItemCollection managements = bntPatientManagement.ContextMenuStrip.Items;
			PrmToolStripMenuItem itemCareManagement = new PrmToolStripMenuItem("Care Management", bntCareManagement_Click);
			managements.Add(itemCareManagement);
			PrmToolStripMenuItem itemCarePlan = new PrmToolStripMenuItem("Care Plan", buttonCarePlan_Click);
			managements.Add(itemCarePlan);
			PrmToolStripMenuItem itemPatientCases = new PrmToolStripMenuItem("Patient Cases", buttonPatientCase_Click);
			managements.Add(itemPatientCases);

			managements.Add(new ToolStripSeparator());
			// Opened by buttonePAAccelerator_Click without raising PatientToolStripClick.
			PrmToolStripMenuItem itemePAAccelerator = new PrmToolStripMenuItem("Review Electronic Prior Auth./Specialty Patient Enrollment", buttonePAAccelerator_Click);
			managements.Add(itemePAAccelerator);

			PrmToolStripMenuItem itemProviderTracking = new PrmToolStripMenuItem("Patient Provider Tracking", buttonProviderTracking_Click);
			managements.Add(itemProviderTracking);
			PrmToolStripMenuItem itemRecalls = new PrmToolStripMenuItem("Patient Recalls", buttonPatientRecall_Click);
			managements.Add(itemRecalls);

			// This menu is built even when OnLoad hid the Payment Management button.
			bntPaymentManagement.ContextMenuStrip = new ContextMenuStrip();
			ToolStripItemCollection managementOpt = bntPaymentManagement.ContextMenuStrip.Items;

			var itemClearGage = new PrmToolStripMenuItem("Payment Dashboard", buttonPaymentManagementOption_Click);
			// buttonPaymentManagementOption_Click passes this Tag string to the ClearGage service
			// as typeOfCall.
			itemClearGage.Tag = "PatientDashboard";
			managementOpt.Add(itemClearGage);
		}
		#endregion

		#region New Drop Down
		/// <summary>
		/// Create the items on the New button
		/// </summary>
		private void CreateNewDropDownMenu()
		{
			// Appointment always heads the New menu, followed by a separator.
			bntNew.ContextMenuStrip = new ContextMenuStrip();
			ToolStripItemCollection items = bntNew.ContextMenuStrip.Items;

			PrmToolStripMenuItem item011 = new PrmToolStripMenuItem("Appointment", buttonNewAppointment_Click);
			items.Add(item011);

			items.Add(new ToolStripSeparator());

			#region Add User Clinical Types to New Dropdownlist

			// User note types are listed only in Demographics, None and ResultTrackingPatient
			// modes.
			if (PatientToolBarMode == PatientToolBarModeType.Demographics
				|| PatientToolBarMode == PatientToolBarModeType.None
				|| PatientToolBarMode == PatientToolBarModeType.ResultTrackingPatient)
			{
				bool hasOnePoint = false;
				foreach (UserSettingClinicalNoteType noteSetting in PrmApplication.ApplicationContext.CurrentUser.GetClinicalNoteTypes())
				{
					Guid clinicalNoteTypeUid = noteSetting.Uid;
					// Entries with an empty uid are skipped; for the rest, the uid becomes the Tag
					// that buttonNewNote_Click casts back.
					if (clinicalNoteTypeUid == Guid.Empty)
						continue;

					string caption = noteSetting.Name;
					bool includeInCreate = noteSetting.IncludeInCreate;

					if (includeInCreate)
					{
						PrmToolStripMenuItem item05 = new PrmToolStripMenuItem(caption, buttonNewNote_Click);
						item05.Tag = clinicalNoteTypeUid;
						items.Add(item05);

						hasOnePoint = true;
					}
				}

				// The closing separator is added only when at least one note type was listed, so
				// an empty block leaves no extra separator.
				if (hasOnePoint)
				{
					items.Add(new ToolStripSeparator());
				}
			}

			#endregion

			// Superbill and External Patient are left out in EditDemographics and Superbill modes.
			if (PatientToolBarMode != PatientToolBarModeType.EditDemographics
				&& PatientToolBarMode != PatientToolBarModeType.Superbill)
			{
				PrmToolStripMenuItem item061 = new PrmToolStripMenuItem("Superbill", buttonNewSuperbill_Click);
				items.Add(item061);
				// Where financials are disabled on the client, the Superbill item stays visible
				// but disabled, with a tooltip giving the reason.
				if (Financials.EnableFinancialsOnClient() == false)
				{
					item061.Enabled = false;
					item061.ToolTipText = "Not available on replication machine";
				}

				PrmToolStripMenuItem itemEternalPatient = new PrmToolStripMenuItem("External Patient", buttonNewExternalPatient_Click);
				items.Add(itemEternalPatient);

				items.Add(new ToolStripSeparator());
			}

			#region Add User Messages to New Dropdownlist

			// Message types come from the user's patientnewmenu settings. Their Guid Tag selects a
			// branch in buttonNewMessage_Click, and a type with no branch there does nothing when
			// clicked.
			foreach (XmlElement msgElem in PrmApplication.ApplicationContext.CurrentUser.GetItems("messagetypes/patientnewmenu", false))
			{
				Guid messageTypeUid = XmlUtil.GetAttributeValue<Guid>(msgElem, "Uid", default(Guid));
				string caption = msgElem.GetAttribute("Name");
				PrmToolStripMenuItem item06 = new PrmToolStripMenuItem(caption, buttonNewMessage_Click);
				item06.Tag = messageTypeUid;
				item06.ToolTipText = msgElem.GetAttribute("Notes");
				items.Add(item06);
			}
			// The procedure task entry needs a visit, so it appears only on an FNC toolbar with a
			// visit uid.
			if (PatientToolBarMode == PatientToolBarModeType.FNC
				&& visitUid != Guid.Empty)
			{
				PrmToolStripMenuItem itemProcedureTask = new PrmToolStripMenuItem("&Procedure Task Message", buttonNewMessage_Click);
				itemProcedureTask.Tag = SystemGuid.TaskMessageType_Procedure;
				items.Add(itemProcedureTask);
			}

			#endregion

			// The entries below appear in every mode.
			items.Add(new ToolStripSeparator());

			PrmToolStripMenuItem item012 = new PrmToolStripMenuItem("Patient Case", buttonNewPatientCase_Click);
			items.Add(item012);

			PrmToolStripMenuItem item013 = new PrmToolStripMenuItem("Patient Tracking Event", buttonNewPatientEvent_Click);
			items.Add(item013);

			PrmToolStripMenuItem itemPatientRemark = new PrmToolStripMenuItem("Remark", buttonNewPatientRemark_Click);
			items.Add(itemPatientRemark);

			PrmToolStripMenuItem itemPatientProvider = new PrmToolStripMenuItem("Patient Provider/Referral", buttonNewPatientProvider_Click);
			items.Add(itemPatientProvider);

			PrmToolStripMenuItem itemDisclosures = new PrmToolStripMenuItem("Record Disclosure", buttonNewPatientRecordDisclosure_Click);
			items.Add(itemDisclosures);
		}
		#endregion

		#region Patient Alerts Menu
		/// <summary>
		/// Adds a "$" alert whose color ranks the collection state across all the patient's
		/// accounts. A collection status wins (red), then a pending alert status (yellow), then a
		/// responsible party balance; with none of these, no alert is added.
		/// </summary>
		private void ApplyArpBalanceStatusLabel(ObjectContext oc)
		{
			// An ObjectDisposedException anywhere in the lookup or alert creation is caught and
			// ignored, leaving the strip without a balance alert.
			try
			{
				IPatientCollectionStatusByAccount PCS = new PatientCollectionStatusByAccount();

				//! Balance Status
				var results = PCS.GetPatientCollectionStatusByAccount(oc, this.PatientUid);
				// Returns without an alert when the ribbon is missing or no account status rows
				// come back.
				if (this.MenuRibbon == null || results == null || !results.Any())
					return;

				string balanceStatusName = string.Empty;
				Color balanceStatusColor = Color.Green;

				//! Check if there is no status
				string status = PCS.GetCollectionStatusAllAccounts(results);
				string pending = PCS.GetCollectionAlertStatusAllAccounts(results);

				if (!string.IsNullOrEmpty(status))
				{
					balanceStatusName = status;
					balanceStatusColor = Color.Red;
				}
				else if (!string.IsNullOrEmpty(pending))
				{
					balanceStatusName = pending;
					balanceStatusColor = Color.Yellow;
				}
				else if (PCS.HasArpBalace(results))
				{
					balanceStatusName = "Responsible Party Balance";
					balanceStatusColor = Color.FromArgb(0x00, 0xFF, 0x00);
				}

				//! Only added if the chance is actived
				if (!string.IsNullOrEmpty(balanceStatusName))
				{
					var balacenStatus = new PrmRibbonAlert();
					balacenStatus.Name = ("balancestatus");
					balacenStatus.CaptionText = "$";
					balacenStatus.ToolTipText = balanceStatusName;
					balacenStatus.CaptionForeColor = balanceStatusColor;
					balacenStatus.Font = new Font("Arial Black", 10.0F, FontStyle.Regular);
					this.MenuRibbon.AddAlert(balacenStatus);
				}
			}
			catch (ObjectDisposedException)
			{

			}
		}

		/// <summary>
		/// Notification callback for program updates. The type, uid and extra arguments are
		/// ignored, and the whole strip is rebuilt.
		/// </summary>
		protected void UpdateAlerts(Type type, Guid uid, params object[] parms)
		{
			BuildAlerts();
		}

		private void BuildAlerts()
		{
			// Enabled tracks whether a patient is set, and it is updated even when the method
			// returns early below.
			this.Enabled = (this.PatientUid != Guid.Empty);

			// No alerts are built when there is no ribbon or when ribbon menus are turned off.
			if (this.MenuRibbon == null || UIStandard.ShowRibbonMenu == false)
			{
				return;
			}

			// A build that is still running is waited for before a new one replaces
			// buildAlertTask.
			if (this.buildAlertTask != null && this.buildAlertTask.Status == TaskStatus.Running)
			{
				this.buildAlertTask.Wait();
			}

			// Uses the same deferral as OnLoad: the work runs on the UI thread after this call
			// returns, with a fresh object context disposed when it ends.
			this.buildAlertTask = Task.Run(() =>
			{
				return;
			}, cancelTask.Token).ContinueWith(t =>
			{
				#region Build Labels
				using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					using (new PrmSuspendLayout(this.MenuRibbon.AlertContainer))
					{
						// Removes from the last index down to the first so each RemoveAt index
						// stays valid. Layout is suspended while the strip is emptied and
						// refilled.
						for (int i = this.MenuRibbon.AlertContainer.panelAlerts.Controls.Count; i > 0; i--)
						{
							this.MenuRibbon.AlertContainer.panelAlerts.Controls.RemoveAt(i - 1);
						}
						
						#region AlertContainer
						if (this.PatientUid != Guid.Empty)
						{
							// An unknown uid yields null and leaves the strip empty.
							Patient patient = new PatientFactory(objectContext).FindObject(this.PatientUid);
							if (patient != null)
							{
								// These calls run in the order their alerts are added: contact
								// icons, balance, conditions, programs, then care management.
								// LoadAdvancedDirective only flags its button.
								LoadAdvancedDirective(patient);
								LoadPatientInformationIcon(patient);
								ApplyArpBalanceStatusLabel(objectContext);

								LoadPatientCondition(patient);
								LoadPatientProgram(patient);

								// The care management alert is added by the deferred menu build on
								// first load. Once that has run, it is added again here after the
								// panel was cleared.
								if (this.loadTask != null && this.loadTask.IsCompleted)
								{
									CreateCCMCPOButtons(objectContext);
								}
							}
						}
						#endregion
					}
				}
				#endregion
			}, TaskScheduler.FromCurrentSynchronizationContext());
		}
		#endregion
		/// <summary>
		/// Common alert settings.
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		private PrmRibbonAlert CreateAlert(string name)
		{
			// Adds the alert to the ribbon before the caller fills in caption, colors and
			// handlers.
			var alert = new PrmRibbonAlert();
			alert.Name = name;
			MenuRibbon.AddAlert(alert);
			return (alert);
		}

		private void LoadAdvancedDirective(Patient patient)
		{
			RelAttachmentGroup attachmentGroup = null;
			// Attachment groups are queried by the PatientUid property in the patient's own
			// context. Only whether one with the advanced-directive type exists is used.
			IEntityObjectList<RelAttachmentGroup> objList = new RelAttachmentGroupFactory(patient.Context).Find("PersonUid={0}", PatientUid);
			// Sorted newest first, so the loop stops at the most recently modified advanced
			// directive.
			objList.Sort("LastModifiedDate", SortDirection.Descending);
			foreach (RelAttachmentGroup rag in objList)
			{
				if (rag.AttachmentGroup.AttachmentTypeUid == SystemGuid.AttachmentTypeAdvancedDirective)
				{
					attachmentGroup = rag;
					break;
				}
			}

			// HasContent marks the button; it does not change Enabled.
			this.bntAdvancedDirective.HasContent = attachmentGroup != null;
		}

		/// <summary>
		/// If patient is enrolled in the HIE or has an email add the icon.
		/// </summary>
		/// <param name="patient"></param>
		private void LoadPatientInformationIcon(Patient patient)
		{
			// Returns before the HIE lookup when there is no ribbon.
			if (this.MenuRibbon == null)
			{
				return;
			}

			bool patientEnrolledInHIE = global::FrameworkBO.Util.IntegrationPartners.Common.IntegrationPartnerUtil.IsPatientEnrolledInHIE(patient.Context, this.PatientUid);

			//! eMail
			bool hasEmail = !string.IsNullOrEmpty(patient.Person.Email1);
			bool hasWebAccess = patient.Person.PersonWebPerson != null && patient.Person.PersonWebPerson.PatientWebAccess;

			//! eMail
			if (hasEmail)
			{
				// Email and portal alerts share the name patientinformation, so a patient with
				// both gets two alerts with the same name.
				PrmRibbonAlert mailAlert = CreateAlert("patientinformation");
				mailAlert.CaptionText = "";
				mailAlert.Image = Resources.eMail;
			}

			//! Web Access
			if (hasWebAccess)
			{
				PrmRibbonAlert portalAlert = CreateAlert("patientinformation");
				portalAlert.CaptionText = "";
				portalAlert.Image = Resources.Portal;
			}

			// Only the enrolled branch sets HasContent; otherwise the button is just disabled.
			if (patientEnrolledInHIE)
			{
				this.bntHIE.HasContent = true;
				this.bntHIE.Enabled = true;
			}
			else
			{
				this.bntHIE.Enabled = false;
			}
		}

		protected void LoadPatientProgram(Patient patient)
		{
			// Programs are sorted by LastModifiedDate ascending, which sets their order on the
			// strip.
			IEntityObjectList<RelPatientProgram> objList = patient.RelPatientProgramPatient.GetSortedList("LastModifiedDate", SortDirection.Ascending);
			for (int i = 0; i < objList.Count; i++)
			{

				// A program is shown only if it has toolbar text and today falls between its
				// effective date and its expiration date (inclusive), or it has no expiration
				// date.
				if (!string.IsNullOrEmpty(objList[i].PatientProgram.ToolbarText)
					&& objList[i].EffectiveDate <= DateTime.Today
					&& (objList[i].ExpirationDate >= DateTime.Today || objList[i].ExpirationDate == (NeoDate)(DateTime?)null))
				{
					PrmRibbonAlert alert = CreateAlert("patientprogram");

					// The name is replaced by one carrying the list index. For example, if index 0
					// is expired and index 1 is active, the only alert is named patientprogram1.
					alert.Name = "patientprogram" + i.ToString();
					alert.CaptionText = objList[i].PatientProgram.ToolbarText;
					alert.ToolTipText = objList[i].PatientProgram.Name;
					alert.CaptionForeColor = Color.FromArgb(objList[i].PatientProgram.Color);
				}
			}
		}

		/// <summary>
		/// Load patient conditions on the ribbon.  load is done here so that patient rel patient condition is loaded only  once.
		/// </summary>
		/// <param name="patient">The patient</param>
		protected void LoadPatientCondition(Patient patient)
		{
			// Sorted by DisplayOrder, which patientCondition_Click assigns as 0, 1, 2 in selection
			// order.
			IEntityObjectList<RelPatientCondition> objList = patient.RelPatientConditionPatient.GetSortedList("DisplayOrder", SortDirection.Ascending);
			if (objList.Count > 0)
			{
				foreach (RelPatientCondition entity in objList)
				{
					PrmRibbonAlert alert = CreateAlert("patientcondition");
					alert.CaptionText = entity.PatientCondition.Name;
					alert.Cursor = Cursors.Hand;
					alert.CaptionForeColor = Color.FromArgb(entity.PatientCondition.Color);
					// Every condition alert opens the condition editor in patientCondition_Click.
					alert.Click += new EventHandler(this.patientCondition_Click);
				}
			}
		}

		protected void CreateCCMCPOButtons(Neo.Core.ObjectContext oc)
		{
			// Nothing is queried without a patient.
			if (PatientUid != Guid.Empty)
			{
				// create CPO button
				{
					// Runs the database command CreatePatientCareManagementTitle with the patient
					// and the current local time.
					DbObjectContextCommand command = new DbObjectContextCommand("CreatePatientCareManagementTitle");

					command.AddParameter("@PatientUid", PatientUid);
					command.AddParameter("@AsOfDate", DateTime.Now);

					object result = oc.ExecuteScalar(command);
					// Only a string result counts. Null, another type, or a string that is blank
					// after trimming adds no alert.
					if (result != null && result is string)
					{
						string title = ((string)result).Trim();
						if (title.Length > 0)
						{
							PrmRibbonAlert alert = new PrmRibbonAlert();
							alert.Name = "CPOPatient";
							alert.CaptionText = title;
							// Clicking the alert goes to buttonCareManagement_Click.
							alert.Click += new EventHandler(this.buttonCareManagement_Click);
							alert.CaptionForeColor = UIStandard.RibbonSelectectForeColor;
							this.MenuRibbon.AddAlert(alert);
						}
					}
				}
			}
		}

		#region Show
		protected void ShowGraphForm(GraphDisplayModeType graphDisplayMode)
		{
			// Both the ClinicalInformation and RPN rights are required. A failed check returns
			// quietly here, with null passed as the owner.
			if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "ClinicalInformation"))
			{
				return;
			}

			if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "RPN"))
			{
				return;
			}

			// Voice capture is stopped before the graph form opens.
			VoiceCapture.ForceStop();
			if (graphObservation == null)
			{
				graphObservation = new GraphObservation();
			}
			graphObservation.ShowObservationGraphForm(PatientUid, graphDisplayMode);
		}
		#endregion

		#region AddIns
		private void buttonAddIn_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				// As in most handlers here, the toolbar extension is closed before subscribers get
				// the chance to cancel the action.
				this.CloseToolBarExtension(true);

				if (!OnPatientToolStripClick(sender))
				{
					return;
				}

				PrmToolStripMenuItem menuItem = sender as PrmToolStripMenuItem;
				if (menuItem == null)
				{
					return;
				}

				// The Tag is cast to the add-in's settings element, whose
				// ViewerAssemblyQualifiedName names the form type to create.
				XmlElement element = (XmlElement)menuItem.Tag;
				string viewerTypeString = element.GetAttribute("ViewerAssemblyQualifiedName");

				if (string.IsNullOrEmpty(viewerTypeString))
				{
					MessageBox.Show(this.MenuRibbon.RibbonPrmForm, "Missing the \"Viewer Assembly Qualified Name\" for \"" + element.GetAttribute("Name") + "\", cannot continue.", "Missing AddIn information", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				bool mustDispose = false;
				ObjectContext objectContext = null;

				// A data-object form lends its own object context; otherwise a new default context
				// is created and marked for disposal.
				if (this.MenuRibbon.RibbonPrmForm is PrmDOForm)
				{
					objectContext = ((PrmDOForm)this.MenuRibbon.RibbonPrmForm).ObjectContext;
				}

				if (objectContext == null)
				{
					mustDispose = true;
					objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
				}

				Patient patient = new PatientFactory(objectContext).FindObject(this.PatientUid);
				IAddInForm viewer = TypeResolver.CreateInstance(viewerTypeString) as IAddInForm;
				// The add-in row is looked up by the element's Uid attribute.
				ListAddIn listAddIn = objectContext.GetObjectFromTable<ListAddIn>(XmlUtil.GetAttributeValue<Guid>(element, "Uid", default(Guid)));

				viewer.Init(listAddIn, this.MenuRibbon.RibbonPrmForm);
				viewer.Patient = patient;

				try
				{
					viewer.Show(SystemGuid.AddInType_PatientDemographics);
				}
				finally
				{
					// Only a modal viewer is disposed here, together with any context created
					// above; a modeless viewer keeps both after this method returns.
					if (viewer.Modal)
					{
						viewer.Dispose();

						if (mustDispose)
						{
							objectContext.Dispose();
						}
					}
				}
			}
		}
		#endregion

		#region Care Management
		private void buttonCareManagement_Click(object sender, EventArgs e)
		{
			this.CloseToolBarExtension(true);

			MessageBox.Show("needs work");
		}
		#endregion

		#region Patient Information

		#region buttonPatientInformation_Click
		private void buttonPatientInformation_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				if (!OnPatientToolStripClick(sender))
				{
					return;
				}

				// The demographics right is checked after subscribers have had their say.
				if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "demographics"))
				{
					return; 
				}

				// The account is left empty; this toolbar's patient, appointment and visit uids go
				// to the embedded browser.
				OptionsDto optionsDto = new OptionsDto()
				{
					PatientUid = this.PatientUid,
					AppointmentUid = this.AppointmentUid,
					VisitUid = this.visitUid,
					AccountUid = Guid.Empty
				};

				ControlMobileBrowser.Start(this, Interfaces.EmbeddedBrowserEngine.CefSharp, "Patient Information", new[] { optionsDto }, typeof(FormClose));
			}
		}
		#endregion

		#region Ledger & Responsible Party Statement & Patient Options

		private void menuPL_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				MainMenu.ViewReportPatientLedger_PatientContext(this.MenuRibbon.RibbonPrmForm, this.PatientUid);
			}
		}

		private void menuPLF_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				MainMenu.LedgerReport(this.MenuRibbon.RibbonPrmForm, this.PatientUid);
			}
		}

		private void menuRPS_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				MainMenu.ResponsiblePartyOnDemandStatement(this.MenuRibbon.RibbonPrmForm, this.PatientUid);
			}
		}

		private void menuRPSM_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				MainMenu.ResponsiblePartyOnDemandStatementMainAccount(this.MenuRibbon.RibbonPrmForm, this.PatientUid);
			}
		}
		#endregion

		#region Demographics
		private void buttonDemographics_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				if (!OnPatientToolStripClick(sender))
				{
					return;
				}
				MainMenu.OpenPatientDemographics(this.MenuRibbon.RibbonPrmForm, this.PatientUid);
			}
		}
		#endregion

		#region One Page Summary

		private void buttonOPS_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				if (!OnPatientToolStripClick(sender))
				{
					return;
				}

				MainMenu.OnePageSummary(this.MenuRibbon.RibbonPrmForm, this.PatientUid);
			}
		}
		#endregion

		#region Patient Remarks

		private void buttonRPN_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				if (!OnPatientToolStripClick(sender))
				{
					return;
				}
				MainMenu.ReviewPastNotes(this.MenuRibbon.RibbonPrmForm, this.PatientUid);
			}
		}
		#endregion

		#region Patient Monitoring
		private void buttonFND_Click(Object send, EventArgs e)
		{
			// Does nothing in Dashboard mode.
			if (PatientToolBarMode == PatientToolBarModeType.Dashboard)
				return;

			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				PrmToolStripMenuItem menuItem = (PrmToolStripMenuItem)send;
				// The Tag must be a boxed Guid, or the cast throws.
				Guid dashboardUid = (Guid)menuItem.Tag;

				MainMenu.PatientDashboard(this.MenuRibbon.RibbonPrmForm, this.PatientUid, dashboardUid, this.AppointmentUid.AsNullable());
			}
		}
		#endregion

		#region Patient Results
		private void buttonResults_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				if (!OnPatientToolStripClick(sender))
				{
					return;
				}
				MainMenu.TrackPatientResultsEx(this.MenuRibbon.RibbonPrmForm, this.PatientUid);
			}
		}
		#endregion

		#region Growth Charts
		// Menu Graph Grow
		private void bntGrowthCharts_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				ShowGraphForm(GraphDisplayModeType.GraphGrowthChart);
			}
		}
		#endregion

		#region View Patient History
		private void buttonPatientHistory_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				if (!OnPatientToolStripClick(sender))
				{
					return;
				}

				ControlHistoryTab.OpenPatientHistory(this.MenuRibbon.RibbonPrmForm, this.PatientUid);
			}
		}
		#endregion

		#region View Observations Graph
		private void bntGraphObservation_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				ShowGraphForm(GraphDisplayModeType.GraphObservation);
			}
		}
		#endregion

		#region Review Patient Tracking Events
		private void bntViewPatientTrackingEvents_Click(Object sender, EventArgs e)
		{
			// Unlike most handlers, this one neither sets the wait cursor nor raises
			// PatientToolStripClick.
			this.CloseToolBarExtension(true);

			MainMenu.ReviewPatientTrackingEvent(this.MenuRibbon.RibbonPrmForm, this.PatientUid);
		}
		#endregion
		#endregion

		#region New Form
		private void buttonNewNote_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				if (!OnPatientToolStripClick(sender))
				{
					return;
				}

				// Both the ClinicalInformation and FNC rights are checked, with the ribbon form as
				// owner.
				if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(this.MenuRibbon.RibbonPrmForm, "ClinicalInformation"))
				{
					return;
				}

				if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(this.MenuRibbon.RibbonPrmForm, "FNC"))
				{
					return;
				}

				PrmToolStripMenuItem menuItem = (PrmToolStripMenuItem)sender;
				// The Tag carries the clinical note type uid set by CreateNewDropDownMenu.
				Guid clinicalNoteTypeUid = (Guid)menuItem.Tag;
				UI.FNC.ControlNoteBase.OpenNote(this.MenuRibbon.RibbonPrmForm, clinicalNoteTypeUid, this.patientUid, this.AppointmentUid, Guid.Empty, false);
			}
		}

		private void buttonNewSuperbill_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				if (!OnPatientToolStripClick(sender))
				{
					return;
				}
				MainMenu.NewSuperbill(this.MenuRibbon.RibbonPrmForm, this.patientUid, this.AppointmentUid);
			}
		}

		private void buttonNewExternalPatient_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				if (!OnPatientToolStripClick(sender))
				{
					return;
				}

				// The external patient is edited as a new HospitalRound record, with PatientUid
				// placed in the form context; the using block disposes the dialog after it closes.
				using (FormEdit form = new FormEdit("External Patient", Guid.Empty, new ControlHospitalRound()))
				{
					form.ControlContext.Add("PatientUid", this.PatientUid, true, false);
					form.LoadDataObject(null, typeof(HospitalRound), form.Guid);
					form.ShowDialog();
				}
			}
		}
		#endregion

		#region New Appointment
		private void buttonNewAppointment_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				if (!OnPatientToolStripClick(sender))
				{
					return;
				}

				ControlAppointmentEdit.NewAppointment(this.MenuRibbon.RibbonPrmForm, this.PatientUid, false);
			}
		}
		#endregion

		#region New Patient Remark
		private void buttonNewPatientRemark_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				if (!OnPatientToolStripClick(sender))
				{
					return;
				}

				ControlRemarkEntry.NewRemark(this.MenuRibbon.RibbonPrmForm, this.PatientUid);
			}
		}
		#endregion

		#region New Patient Provider
		private void buttonNewPatientProvider_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				if (!OnPatientToolStripClick(sender))
				{
					return;
				}
				// The visit uid is passed along as well; it is Guid.Empty without a visit note.
				FormPatientOutboundReferral.PatientNewOutboundReferral(this.MenuRibbon.RibbonPrmForm, this.PatientUid, visitUid);
			}
		}
		#endregion

		#region New Patient Record Disclosure
		private void buttonNewPatientRecordDisclosure_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				if (!OnPatientToolStripClick(sender))
				{
					return;
				}
				// The patient uid is passed both directly and as a PatientUid entry in the
				// name-value collection.
				NameValueCollection nv = new NameValueCollection();
				nv.Add("PatientUid", this.PatientUid.ToString());
				bool result = ControlCreateRecordDisclosure.ViewCreateRecordDisclosureDialog(this, this.PatientUid, nv);
			}
		}
		#endregion

		#region New Message

		private void buttonNewMessage_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				if (!OnPatientToolStripClick(sender))
				{
					return;
				}

				PrmToolStripMenuItem menuItem = (PrmToolStripMenuItem)sender;
				// The Tag holds the message type uid, taken from the user's settings or the
				// procedure task constant.
				Guid messageTypeUid = (Guid)menuItem.Tag;
				// Each known type has its own branch; types that have a visit-note variant use it
				// when the toolbar was built from a visit note.
				if (messageTypeUid == SystemGuid.TCMessageType)
				{
					MainMenu.NewCallMessage(this.MenuRibbon.RibbonPrmForm, this.PatientUid);
				}
				else if (messageTypeUid == SystemGuid.TaskMessageType)
				{
					MainMenu.NewTaskMessage(this.MenuRibbon.RibbonPrmForm, Guid.Empty, this.PatientUid, Guid.Empty, this.visitNote, false);
				}
				else if (messageTypeUid == SystemGuid.TaskMessageType_Procedure)
				{
					// The procedure task opens with the procedure request subtype and true as its
					// last argument, unlike the plain task message.
					MainMenu.NewTaskMessage(this.MenuRibbon.RibbonPrmForm, SystemGuid.MessageProcedureRequestSubType, this.PatientUid, Guid.Empty, this.visitNote, true);
				}
				else if (messageTypeUid == SystemGuid.AuthorizationMessageType)
				{
					if (visitNote != null)
					{
						MainMenu.NewAuthorizationMessage(this.MenuRibbon.RibbonPrmForm, this.PatientUid, this.visitNote, false);
					}
					else
					{
						MainMenu.NewAuthorizationMessage(this.MenuRibbon.RibbonPrmForm, this.PatientUid);
					}
				}
				else if (messageTypeUid == SystemGuid.PatientLabOrderMessageType)
				{
					if (visitNote != null)
					{
						MainMenu.NewPatientLabOrderMessage(this.MenuRibbon.RibbonPrmForm, this.PatientUid, this.visitNote);
					}
					else
					{
						MainMenu.NewPatientLabOrderMessage(this.MenuRibbon.RibbonPrmForm, this.PatientUid);
					}
				}
				else if (messageTypeUid == SystemGuid.VaccineAdministrationMessageType)
				{
					if (visitNote != null)
					{
						MainMenu.NewVaccineAdministrationMessage(this.MenuRibbon.RibbonPrmForm, this.PatientUid, this.visitNote);
					}
					else
					{
						MainMenu.NewVaccineAdministrationMessage(this.MenuRibbon.RibbonPrmForm, this.PatientUid);
					}
				}
				else if (messageTypeUid == SystemGuid.PatientReferralMessageType)
				{
					if (visitNote != null)
					{
						MainMenu.NewPatientReferralMessage(this.MenuRibbon.RibbonPrmForm, this.PatientUid, this.visitNote);
					}
					else
					{
						MainMenu.NewPatientReferralMessage(this.MenuRibbon.RibbonPrmForm, this.PatientUid);
					}
				}
				else if (messageTypeUid == SystemGuid.SurveyMessageType)
				{
					MainMenu.NewPatientPortalOrInternetMessage(this.MenuRibbon.RibbonPrmForm, this.PatientUid);
				}
				else if (messageTypeUid == SystemGuid.SurveyPremiumMessageType)
				{
					MainMenu.NewPremiumPatientPortalOrInternetMessage(this.MenuRibbon.RibbonPrmForm, this.PatientUid);
				}
				else if (messageTypeUid == SystemGuid.AmendmentMessageType)
				{
					MainMenu.NewPatientAmendmentMessage(this.MenuRibbon.RibbonPrmForm, this.PatientUid, this.visitNote);
				}
				else if (messageTypeUid == SystemGuid.RxRefillRequestMessageType)
				{
					// A refill request opens only without a visit note; with one, a
					// DeveloperException naming the item and uid is thrown.
					if (visitNote == null)
					{
						MainMenu.NewRxRefillRequest(this.MenuRibbon.RibbonPrmForm, patientUid);
					}
					else
					{
						throw new DeveloperException("The Message Type " + menuItem.Text + "(" + messageTypeUid.ToString() + ") was not of a handled type");
					}
				}
			}
		}
		#endregion

		#region New Patient Case
		private void buttonNewPatientCase_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);
				if (!OnPatientToolStripClick(sender))
				{
					return;
				}

				// A fresh context holds the new case. It is saved only when the dialog returns OK
				// and is otherwise discarded with the context.
				using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					PatientCaseFactory factory = new PatientCaseFactory(objectContext);

					PatientCase obj = factory.CreateObject();
					obj.PatientUid = this.PatientUid;

					using (FormEdit form = new FormEdit("Patient Case", new PrmDataObject(obj), new ControlPatientCase())) 
                    {
						DialogResult dialogResult = form.ShowDialog();
						if (dialogResult == DialogResult.OK)
						{
							objectContext.SaveChanges();
						}
					}
				}
			}
		}
		#endregion

		#region New Patient Event
		private void buttonNewPatientEvent_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				if (!OnPatientToolStripClick(sender))
				{
					return;
				}

				// Defaults to today and the general event type; with a visit, the visit date and
				// the visit event type are used instead.
				DateTime serviceDate = DateTime.Today;
				Guid patientTrackingEventTypeUid = cyviRix.Prm.BusinessObject.SystemGuid.PatientTrackingEvent_General;

				if (serviceDate != DateTime.MinValue)
				{
					if (this.visitUid != Guid.Empty)
					{
						// VisitDate is the date copied from the visit note, or whatever a host
						// assigned to the property.
						serviceDate = this.VisitDate;
						patientTrackingEventTypeUid = cyviRix.Prm.BusinessObject.SystemGuid.PatientTrackingEvent_Visit;
					}
				}

				_ControlPatientTrackingEvent.CreatePatientTrackingEvent(this.MenuRibbon.RibbonPrmForm, this.PatientUid, patientTrackingEventTypeUid, serviceDate);
			}
		}
		#endregion

		#region Context Menu

		private void customNote_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);
				// Prints the custom note whose Guid Tag was set in CreatePatientReports; no
				// PatientToolStripClick check is made.
				PrmToolStripMenuItem item = sender as PrmToolStripMenuItem;
				FormCompleteChartPrint.PrintFromToolbar(this.MenuRibbon.RibbonPrmForm
					, (Guid)item.Tag
					, this.PatientUid
					, Guid.Empty);
			}
		}

		private void buttonContextPrint_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				if (!OnPatientToolStripClick(sender))
				{
					return;
				}
				PrmToolStripMenuItem item = (PrmToolStripMenuItem)sender;
				NameValueCollection nameValueCollection = new NameValueCollection();
				// The report receives the current patient, appointment and visit uids as text
				// parameters.
				nameValueCollection.Add("PatientUid", this.PatientUid.ToString());
				nameValueCollection.Add("AppointmentUid", this.AppointmentUid.ToString());
				nameValueCollection.Add("VisitUid", this.visitUid.ToString());
				ClientPrint.PrintReport(this, (Guid)item.Tag, nameValueCollection, true);
			}
		}
		#endregion

		#region Patient Condition

		private void patientCondition_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				ObjectContext oc = null;

				// A data-object form gets a child of its context; any other form gets a new
				// default context. In either case the context is disposed in the finally block.
				PrmDOForm form = this.MenuRibbon.RibbonPrmForm as PrmDOForm;

				if (form != null)
				{
					oc = ObjectContextFactory.CreateChildContext(form.ObjectContext, "PatientRibbonConditionClick");
				}
				else
				{
					oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
				}

				try
				{
					var patient = new PatientFactory(oc).FindObject(PatientUid);
					// The patient's current conditions are collected and handed to the finder
					// through CloneSelectedItems before the dialog opens.
					SelectedItemsCollection selectedItemsCollection = new SelectedItemsCollection();
					//  Load the selected issues
					if (patient.RelPatientConditionPatient != null && patient.RelPatientConditionPatient.Count > 0)
					{
						foreach (RelPatientCondition item in patient.RelPatientConditionPatient)
						{
							selectedItemsCollection.Add(new SelectedItem() { GuidKey = item.PatientCondition.PatientConditionUid, Name = item.PatientCondition.Name });
						}
					}

					using (FormFind form1 = new FormFind(oc, "ListPatientCondition"))
					{
						ControlFind control = form1.ControlFind;
						control.MultiSelect = true;
						if (selectedItemsCollection.Count > 0)
						{
							control.CloneSelectedItems(selectedItemsCollection);
						}

						// Cancelling leaves the conditions unchanged.
						if (form1.ShowDialog(this.MenuRibbon.RibbonPrmForm) == DialogResult.OK)
						{
							//  Remove selected ones
							while (patient.RelPatientConditionPatient.Count > 0)
							{
								// Always takes index 0, so removal never invalidates the position
								// being read; each removed link is also deleted.
								var item = patient.RelPatientConditionPatient[0];
								patient.RelPatientConditionPatient.Remove(item);
								item.Delete();
							}

							//  Add selected ones
							var factory = new RelPatientConditionFactory(oc);

							// Selections are added again with DisplayOrder 0, 1, 2 in the finder's
							// order. For example, picking A then B stores A at 0 and B at 1, the
							// order in which LoadPatientCondition shows them.
							int displayOrder = 0;

							foreach (cyviRix.Prm.Client.Data.SelectedItem item in form1.ControlFind.SelectedItems)
							{
								RelPatientCondition obj = factory.CreateObject();
								obj.PatientConditionUid = item.GuidKey;
								obj.PatientCondition.Name = item.Name;
								obj.DisplayOrder = displayOrder;
								patient.RelPatientConditionPatient.Add(obj);
								obj.UpdateCompleted(null);

								displayOrder++;
							}

							// The alert strip is rebuilt right after the save.
							oc.SaveChanges();

							BuildAlerts();
						}
					}
				}
				finally
				{
					if (oc != null)
					{
						oc.Dispose();
					}
				}
			}
		}

		#endregion

		#region Patient Document
		private void buttonGenerateDocuments_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				if (!OnPatientToolStripClick(sender))
				{
					return;
				}
				// Document generation also receives the visit and appointment uids.
				_ControlGeneratePatientDocument.GenerateDocument(this.MenuRibbon.RibbonPrmForm, this.patientUid, this.visitUid, this.AppointmentUid);
			}
		}

		private void buttonPatientDocuments_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				if (!OnPatientToolStripClick(sender))
				{
					return;
				}
				_PatientDocumentFilter.PatientDocuments(this.MenuRibbon.RibbonPrmForm, this.patientUid);
			}
		}
		#endregion

		#region Order Result

		private void buttonOutstandingOrders_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				if (!OnPatientToolStripClick(sender))
				{
					return;
				}
				// The visit uid goes to the outstanding orders filter along with the patient.
				_FilterControl.OutstandingOrders(this.MenuRibbon.RibbonPrmForm, this.patientUid, this.visitUid);
			}
		}
		#endregion

		#region Directives

		private void bntCareManagement_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				if (!OnPatientToolStripClick(sender))
				{
					return;
				}
				_PatientCare.ControlCareManagementFilter.CareManagementFilters(this.MenuRibbon.RibbonPrmForm, this.patientUid);
			}
		}

		private void buttonCarePlan_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				// Care Plan opens without a PatientToolStripClick check.
				MainMenu.PatientCarePlan(this.MenuRibbon.RibbonPrmForm, this.patientUid);
			}
		}


		private void buttonePAAccelerator_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				ControlePAAccelerator.ShowPatientDialog(this.MenuRibbon.RibbonPrmForm, AcceleratorTypes.ePA, this.patientUid, PrmApplication.ApplicationContext.CurrentUser.CurrentUserUid, "");
			}
		}

		private void buttonProviderTracking_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				if (!OnPatientToolStripClick(sender))
				{
					return;
				}
				// The provider relationship filter also receives the visit uid.
				ControlPatientProviderRelationshipFilter.PatientProviderRelationships(this.MenuRibbon.RibbonPrmForm, this.patientUid, this.visitUid);
			}
		}

		private void buttonPatientRecall_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				if (!OnPatientToolStripClick(sender))
				{
					return;
				}
				ControlPatientRecallFilter.PatientRecall(this.MenuRibbon.RibbonPrmForm, this.patientUid);
			}
		}

		private void buttonPatientCase_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				if (!OnPatientToolStripClick(sender))
				{
					return;
				}
				_PatientCenterFilter.CasesOfPatient(this.MenuRibbon.RibbonPrmForm, this.patientUid);
			}
		}

		private void buttonPatientRemarks_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				MainMenu.OpenPatientRemarks(this.MenuRibbon.RibbonPrmForm, this.PatientUid);
			}
		}
		private void buttonGlobalPeriods_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				// Close ToolBarExtension
				this.CloseToolBarExtension(true);

				// With a visit note, global periods are shown for the note's patient and visit
				// date in the note's own context. Task.WaitAll blocks the UI thread until the
				// returned task ends.
				if (visitNote != null)
				{
					Task.WaitAll(
							ControlGlobalPeriodFilter.ShowGlobalPeriod(
								this.MenuRibbon.RibbonPrmForm,
								this.visitNote.ObjectContext,
								this.visitNote.PatientUid,
								(DateTime)this.visitNote.Visit.VisitDate,
								true)
						);
				}
				else
				{ // Dashboard, etc..
					// Without a visit note, the ribbon runs an invoke command naming
					// ShowGlobalPeriod instead.
					this.MenuRibbon.ExecuteInvokeCommand("<menuItem context=\"2\" invoke=\"cyviRix.Prm.Client.UI.BaseControls.ControlGlobalPeriodFilter.ShowGlobalPeriod\"></menuItem>");
				}
			}
		}

		private void buttonPaymentManagementOption_Click(object sender, EventArgs e) {
			// The wait cursor is set on this control rather than the ribbon form, and no
			// PatientToolStripClick check is made.
			using (new PrmCursor(this))
			{
				PrmToolStripMenuItem menuItem = (PrmToolStripMenuItem)sender;
				using (var oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext()) {

                    // Reads again the same ClearGage partner element that decides the button's
                    // visibility in OnLoad; nothing happens without it or without
                    // AdditionalOutboundXml.
                    if ((XmlElement)PrmApplication.ApplicationContext.CurrentUser.GetElement($"IntegrationPartners/Partner[@Uid=\"{SystemGuid.ListIntegrationPartnerClearGageUid}\"]", false) is XmlElement ClearGageSettings)
                    {
                        string AdditionalParams = ClearGageSettings.GetAttribute("AdditionalOutboundXml");
                        string TestMode = ClearGageSettings.GetAttribute("TestMode");

                        if (!string.IsNullOrEmpty(AdditionalParams))
                        {
							
							// AdditionalOutboundXml holds the connection settings as serialized
							// XML; XmlSerializer throws if the text does not match
							// ClearGageCredentials.
							ClearGageCredentials ccd = new ClearGageCredentials();
                            XmlSerializer serializer = new XmlSerializer(typeof(ClearGageCredentials));
                            using (StringReader reader = new StringReader(AdditionalParams))
                            {
                                ccd = (ClearGageCredentials)serializer.Deserialize(reader);
                            }

                            // With financial centers enabled, the user picks a financial center
                            // first; cancelling leaves FacilityUid empty and ends the request.
                            if (ccd.UseFinancialCenters)
                            {
                                Guid FacilityUid = Guid.Empty;
                                using (_FormFind form = new _FormFind(oc, "FinancialCenter", true))
                                {
                                    if (form.ShowDialog(this) == DialogResult.OK)
                                    {
                                        FacilityUid = form.ControlFind.SelectedGuid;
                                    }
                                }

                                if (FacilityUid != Guid.Empty)
                                {
									// Config entries are matched by lowercasing their Guid text
									// and comparing it with FacilityUid.ToString(), which .NET
									// writes in lowercase; an entry written with upper-case hex
									// still matches.
									var fin = ccd?.financialCenters?.Where(p => System.String.Equals(p.Guid.ToLower(), FacilityUid.ToString(), StringComparison.CurrentCulture));
									if (fin != null && fin.Any())
									{
										var ws = new ClearGageService();
										var parameters = new ParametersDTO();
										parameters.patientUid = patientUid;
										parameters.clientID = fin.First().ClearGageID;
										// TestMode selects the environment. Any value containing
										// "true" in any case, such as True, gives TEST; an empty
										// or other value gives PROD.
										if (!string.IsNullOrEmpty(TestMode) && TestMode.ToLower().Contains("true"))
										{
											parameters.environment = "TEST";
										}
										else
										{

											parameters.environment = "PROD";
										}
										parameters.prodUrl = ccd?.ProductionUrl;
										parameters.key = fin.First().Key;
										parameters.username = fin.First().Username;
										parameters.password = fin.First().Password;
										parameters.name = PrmApplication.ApplicationContext.CurrentUser.FullName;
										// typeOfCall is the menu item's Tag, which is
										// PatientDashboard for the only item built in
										// CreateMiscDropDowns.
										parameters.typeOfCall = menuItem.Tag.ToString();
										parameters.planId = "";
										parameters.subscriptionId = "";
										// An empty URL from the service shows a failure message;
										// otherwise the page opens in a modal browser dialog.
										string URL = ws.GetClearGageUrl(oc, parameters);
										if (!string.IsNullOrEmpty(URL))
										{
											ControlChromeBrowserUrl control = new ControlChromeBrowserUrl(URL);
											using (FormClose form = new FormClose("ClearGage", control))
											{
												form.ShowDialog();
											}
										}
										else
										{
											MessageBox.Show(this.ParentForm, "ClearGage Request Failed to Return URL", "Payment Management Request", System.Windows.Forms.MessageBoxButtons.OK);
										}
									}
									else
									{
										// A picked center with no matching entry in the settings
										// gets a not-configured message.
										MessageBox.Show(this.ParentForm, "This Financial Center is Not Configured for the ClearGage Integration", "Payment Management Request", System.Windows.Forms.MessageBoxButtons.OK);
									}
								}
                            }
                            else if (ccd?.noFinancialCenter != null)
                            {
                                // Without financial centers, the single noFinancialCenter entry
                                // supplies the same parameters; if it is missing, nothing happens.
                                var one = ccd.noFinancialCenter;
                                var ws = new ClearGageService();
                                var parameters = new ParametersDTO();
                                parameters.patientUid = patientUid;
                                parameters.clientID = one.ClearGageID;
                                if (!string.IsNullOrEmpty(TestMode) && TestMode.ToLower().Contains("true"))
                                {
                                    parameters.environment = "TEST";
                                }
                                else
                                {

                                    parameters.environment = "PROD";
                                }
                                parameters.prodUrl = ccd?.ProductionUrl;
                                parameters.key = one.Key;
                                parameters.username = one.Username;
                                parameters.password = one.Password;
                                parameters.name = PrmApplication.ApplicationContext.CurrentUser.FullName;
                                parameters.typeOfCall = menuItem.Tag.ToString();
                                parameters.planId = "";
                                parameters.subscriptionId = "";
                                string URL = ws.GetClearGageUrl(oc, parameters);
                                if (!string.IsNullOrEmpty(URL))
                                {
                                    ControlChromeBrowserUrl control = new ControlChromeBrowserUrl(URL);
                                    using (FormClose form = new FormClose("ClearGage", control))
                                    {
                                        form.ShowDialog();
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(this.ParentForm, "ClearGage Request Failed to Return URL", "ClearGage Request", System.Windows.Forms.MessageBoxButtons.OK);
                                }
                            }
						}
					}
                }
            }
		}
		#endregion

		#region Advanced Directive
		/// <summary>
		/// Open the Advanced Directive form.
		/// </summary>
		/// <param name="sender">Caller</param>
		/// <param name="e">Event parameters.</param>
		private void buttonAdvanceDirectives_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				if (!OnPatientToolStripClick(sender))
				{
					return;
				}

				// The directive flag is refreshed, with a fresh context, only when
				// ViewAdvanceDirectives returns true.
				if (MainMenu.ViewAdvanceDirectives(this.MenuRibbon.RibbonPrmForm, this.PatientUid))
				{
					using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
					{
						if (this.PatientUid != Guid.Empty)
						{
							Patient patient = new PatientFactory(objectContext).FindObject(this.PatientUid);
							if (patient != null)
							{
								LoadAdvancedDirective(patient);
							}
						}
					}
				}
			}
		}
		#endregion

		#region Print
		/// <summary>
		/// When the button itself is clicked in Context mode, the click opens the context menu
		/// instead and nothing is done here.
		/// </summary>
		private void bntPrint_Click(Object sender, EventArgs e)
		{
			if (sender == this.bntPrint && this.bntPrint.ButtonMode == PrmRibbonButton.ButtonModeType.Context)
			{
				return;
			}

			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				// PrintClick subscribers do the printing; the sender is either the button or the
				// Print menu item.
				OnPrintClick(sender);
			}
		}
		#endregion

		#region Reports
		private void bntReports_Click(Object sender, EventArgs e)
		{
			using (new PrmCursor(this.MenuRibbon.RibbonPrmForm))
			{
				this.CloseToolBarExtension(true);

				if (!OnPatientToolStripClick(sender))
				{
					return;
				}

				MainMenu.PatientReports(this.MenuRibbon.RibbonPrmForm, this.PatientUid);
			}
		}
		#endregion

		#region Alerts
		/// <summary>
		/// Public entry that rebuilds the whole alert strip for the current PatientUid.
		/// </summary>
		public void LoadPatientAlerts()
		{
			BuildAlerts();
		}
		#endregion

		#region CreateMenuRibbonWithPatient
		public static PrmMenuRibbon CreateMenuRibbonWithPatient(IPrmForm form, Guid patientUid, String description, PatientToolBarModeType patientToolBarMode)
		{
			// Returns null when the form is not a PrmForm.
			PrmMenuRibbon menuRibbon = null;
			PrmForm prmForm = form as PrmForm;
			if (prmForm != null)
			{
				menuRibbon = new PrmMenuRibbon(form as PrmForm, description);
				menuRibbon.Visible = UIStandard.ShowRibbonMenu;
				menuRibbon.Dock = DockStyle.Top;
				menuRibbon.Name = "menuRibbon";

				// Alerts for the new tab are built when it loads, through OnLoad's BuildAlerts
				// call.
				PatientToolRibbon tbPatient = new PatientToolRibbon(patientUid, patientToolBarMode);

				menuRibbon.AddButton(tbPatient, true);

				menuRibbon.CompleteInitialize();
				prmForm.Controls.Add(menuRibbon);
			}
			return (menuRibbon);
		}
		#endregion

		#region Properties
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Removes the two program subscriptions made in the patient constructor; this runs on
			// every Dispose call, whether disposing is true or not.
			PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(RelPatientProgram), this);
			PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(ListPatientProgram), this);

			if (this.graphObservation != null && this.graphObservation.IsDisposed == false)
			{
				this.graphObservation.Dispose();
			}
			base.Dispose(disposing);

			base.ParentForm = null;
		}

		/// <summary>
		/// Gets or sets PatientUid.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Gets or set PatientUid.")]
		public Guid PatientUid
		{
			get
			{
				return patientUid;
			}
			set
			{
				// Only a changed uid triggers BuildAlerts, so setting the same patient again does
				// not rebuild the strip.
				if (patientUid != value)
				{
					patientUid = value;
					BuildAlerts();
				}
			}
		}
		/// <summary>
		/// Get AppointmentUid
		/// </summary>
		public Guid AppointmentUid { get; set; }
		/// <summary>
		/// Gets VisitDate
		/// </summary>
		public DateTime VisitDate { get; set; }
		#endregion

		#region Button Text

		public override string RibbonMenuButtonText
		{
			get
			{
				return "Patient";
			}
		}
		#endregion

		#region InitializeComponents
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Only Reports, Print and Advanced Directive get Click handlers in InitializeComponent.
		/// The other buttons act through context menus filled from OnLoad, except HIE, which has no
		/// handler in this class.
		/// </summary>
		private PrmRibbonButton bntGraph;
		private PrmRibbonButton bntNew;
		private PrmRibbonButton bntPatientInformation;
		private PrmRibbonButton bntOrderResult;
		private PrmRibbonButton bntPatientManagement;
		private PrmRibbonButton bntDocuments;
		private PrmRibbonButton bntReports;
		private PrmRibbonButton bntPrint;
		private PrmRibbonButton bntPaymentManagement;
		private PrmRibbonButton bntAdvancedDirective;
		private PrmRibbonButton bntHIE;
		private PrmRibbonButton bntAddIns;

		/// <summary>
		/// Designer layout: twelve buttons docked left in panelMain. Docked controls are laid out
		/// in reverse order of addition, so bntPatientInformation, added last, sits at x=0 and
		/// bntAddIns, added first, at x=858, matching their Location values.
		/// </summary>
		private void InitializeComponent()
		{
			this.bntGraph = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
			this.bntNew = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
			this.bntPatientInformation = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
			this.bntOrderResult = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
			this.bntPatientManagement = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
			this.bntDocuments = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
			this.bntReports = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
			this.bntPrint = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
			this.bntPaymentManagement = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
			this.bntAdvancedDirective = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
			this.bntHIE = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
			this.bntAddIns = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
			this.panelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelMain
			// 
			this.panelMain.Controls.Add(this.bntAddIns);
			this.panelMain.Controls.Add(this.bntHIE);
			this.panelMain.Controls.Add(this.bntAdvancedDirective);
			this.panelMain.Controls.Add(this.bntNew);
			this.panelMain.Controls.Add(this.bntPaymentManagement);
			this.panelMain.Controls.Add(this.bntPrint);
			this.panelMain.Controls.Add(this.bntPatientManagement);
			this.panelMain.Controls.Add(this.bntReports);
			this.panelMain.Controls.Add(this.bntDocuments);
			this.panelMain.Controls.Add(this.bntGraph);
			this.panelMain.Controls.Add(this.bntOrderResult);
			this.panelMain.Controls.Add(this.bntPatientInformation);
			this.panelMain.Size = new System.Drawing.Size(1105, 80);
			// 
			// bntGraph
			// 
			this.bntGraph.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
			this.bntGraph.ButtonMode = cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton.ButtonModeType.Context;
			this.bntGraph.CaptionText = "Graph";
			this.bntGraph.Dock = System.Windows.Forms.DockStyle.Left;
			this.bntGraph.Font = new System.Drawing.Font("Calibri", 9F);
			this.bntGraph.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
			this.bntGraph.Image = global::cyviRix.Prm.Client.UI.Properties.Resources.Graphs;
			this.bntGraph.Location = new System.Drawing.Point(162, 0);
			this.bntGraph.Margin = new System.Windows.Forms.Padding(2);
			this.bntGraph.Name = "bntGraph";
			this.bntGraph.Padding = new System.Windows.Forms.Padding(2);
			this.bntGraph.Size = new System.Drawing.Size(64, 80);
			this.bntGraph.TabIndex = 44;
			// 
			// bntNew
			// 
			this.bntNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
			this.bntNew.ButtonMode = cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton.ButtonModeType.Context;
			this.bntNew.CaptionText = "New";
			this.bntNew.Dock = System.Windows.Forms.DockStyle.Left;
			this.bntNew.Font = new System.Drawing.Font("Calibri", 9F);
			this.bntNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
			this.bntNew.Image = global::cyviRix.Prm.Client.UI.Properties.Resources.New;
			this.bntNew.Location = new System.Drawing.Point(657, 0);
			this.bntNew.Margin = new System.Windows.Forms.Padding(2);
			this.bntNew.Name = "bntNew";
			this.bntNew.Padding = new System.Windows.Forms.Padding(2);
			this.bntNew.Size = new System.Drawing.Size(64, 80);
			this.bntNew.TabIndex = 45;
			// 
			// bntPatientInformation
			// 
			this.bntPatientInformation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
			this.bntPatientInformation.ButtonMode = cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton.ButtonModeType.Context;
			this.bntPatientInformation.CaptionText = "Patient Information";
			this.bntPatientInformation.Dock = System.Windows.Forms.DockStyle.Left;
			this.bntPatientInformation.Font = new System.Drawing.Font("Calibri", 9F);
			this.bntPatientInformation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
			this.bntPatientInformation.Image = global::cyviRix.Prm.Client.UI.Properties.Resources.DemoInfo;
			this.bntPatientInformation.Location = new System.Drawing.Point(0, 0);
			this.bntPatientInformation.Margin = new System.Windows.Forms.Padding(2);
			this.bntPatientInformation.Name = "bntPatientInformation";
			this.bntPatientInformation.Padding = new System.Windows.Forms.Padding(2);
			this.bntPatientInformation.Size = new System.Drawing.Size(91, 80);
			this.bntPatientInformation.TabIndex = 53;
			// 
			// bntOrderResult
			// 
			this.bntOrderResult.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
			this.bntOrderResult.ButtonMode = cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton.ButtonModeType.Context;
			this.bntOrderResult.CaptionText = "Order/ Result";
			this.bntOrderResult.Dock = System.Windows.Forms.DockStyle.Left;
			this.bntOrderResult.Font = new System.Drawing.Font("Calibri", 9F);
			this.bntOrderResult.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
			this.bntOrderResult.Image = global::cyviRix.Prm.Client.UI.Properties.Resources.OrderResult;
			this.bntOrderResult.Location = new System.Drawing.Point(91, 0);
			this.bntOrderResult.Margin = new System.Windows.Forms.Padding(2);
			this.bntOrderResult.Name = "bntOrderResult";
			this.bntOrderResult.Padding = new System.Windows.Forms.Padding(2);
			this.bntOrderResult.Size = new System.Drawing.Size(71, 80);
			this.bntOrderResult.TabIndex = 54;
			// 
			// bntPatientManagement
			// 
			this.bntPatientManagement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
			this.bntPatientManagement.ButtonMode = cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton.ButtonModeType.Context;
			this.bntPatientManagement.CaptionText = "Patient Management";
			this.bntPatientManagement.Dock = System.Windows.Forms.DockStyle.Left;
			this.bntPatientManagement.Font = new System.Drawing.Font("Calibri", 9F);
			this.bntPatientManagement.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
			this.bntPatientManagement.Image = global::cyviRix.Prm.Client.UI.Properties.Resources.CareManagement;
			this.bntPatientManagement.Location = new System.Drawing.Point(389, 0);
			this.bntPatientManagement.Margin = new System.Windows.Forms.Padding(2);
			this.bntPatientManagement.Name = "bntPatientManagement";
			this.bntPatientManagement.Padding = new System.Windows.Forms.Padding(2);
			this.bntPatientManagement.Size = new System.Drawing.Size(99, 80);
			this.bntPatientManagement.TabIndex = 58;
			// 
			// bntDocuments
			// 
			this.bntDocuments.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
			this.bntDocuments.ButtonMode = cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton.ButtonModeType.Context;
			this.bntDocuments.CaptionText = "Documents";
			this.bntDocuments.Dock = System.Windows.Forms.DockStyle.Left;
			this.bntDocuments.Font = new System.Drawing.Font("Calibri", 9F);
			this.bntDocuments.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
			this.bntDocuments.Image = global::cyviRix.Prm.Client.UI.Properties.Resources.Documents;
			this.bntDocuments.Location = new System.Drawing.Point(226, 0);
			this.bntDocuments.Margin = new System.Windows.Forms.Padding(2);
			this.bntDocuments.Name = "bntDocuments";
			this.bntDocuments.Padding = new System.Windows.Forms.Padding(2);
			this.bntDocuments.Size = new System.Drawing.Size(94, 80);
			this.bntDocuments.TabIndex = 60;
			// 
			// bntReports
			// 
			this.bntReports.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
			this.bntReports.CaptionText = "Reports";
			this.bntReports.Dock = System.Windows.Forms.DockStyle.Left;
			this.bntReports.Font = new System.Drawing.Font("Calibri", 9F);
			this.bntReports.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
			this.bntReports.Image = global::cyviRix.Prm.Client.UI.Properties.Resources.Reports;
			this.bntReports.InvokeXML = "";
			this.bntReports.Location = new System.Drawing.Point(320, 0);
			this.bntReports.Margin = new System.Windows.Forms.Padding(2);
			this.bntReports.Name = "bntReports";
			this.bntReports.Padding = new System.Windows.Forms.Padding(2);
			this.bntReports.Size = new System.Drawing.Size(69, 80);
			this.bntReports.TabIndex = 61;
			this.bntReports.Click += new System.EventHandler(this.bntReports_Click);
			// 
			// bntPrint
			// 
			this.bntPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
			this.bntPrint.ButtonMode = cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton.ButtonModeType.Context;
			this.bntPrint.CaptionText = "Print";
			this.bntPrint.Dock = System.Windows.Forms.DockStyle.Left;
			this.bntPrint.Font = new System.Drawing.Font("Calibri", 9F);
			this.bntPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
			this.bntPrint.Image = global::cyviRix.Prm.Client.UI.Properties.Resources.Print;
			this.bntPrint.Location = new System.Drawing.Point(488, 0);
			this.bntPrint.Margin = new System.Windows.Forms.Padding(2);
			this.bntPrint.Name = "bntPrint";
			this.bntPrint.Padding = new System.Windows.Forms.Padding(2);
			this.bntPrint.Size = new System.Drawing.Size(69, 80);
			this.bntPrint.TabIndex = 62;
			this.bntPrint.Click += new System.EventHandler(this.bntPrint_Click);
			// 
			// bntPaymentManagement
			// 
			this.bntPaymentManagement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
			this.bntPaymentManagement.ButtonMode = cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton.ButtonModeType.Context;
			this.bntPaymentManagement.CaptionText = "Payment Management";
			this.bntPaymentManagement.Dock = System.Windows.Forms.DockStyle.Left;
			this.bntPaymentManagement.Font = new System.Drawing.Font("Calibri", 9F);
			this.bntPaymentManagement.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
			this.bntPaymentManagement.Image = global::cyviRix.Prm.Client.UI.Properties.Resources.PaymentManagement;
			this.bntPaymentManagement.Location = new System.Drawing.Point(557, 0);
			this.bntPaymentManagement.Margin = new System.Windows.Forms.Padding(2);
			this.bntPaymentManagement.Name = "bntPaymentManagement";
			this.bntPaymentManagement.Padding = new System.Windows.Forms.Padding(2);
			this.bntPaymentManagement.Size = new System.Drawing.Size(100, 80);
			this.bntPaymentManagement.TabIndex = 63;
			// 
			// bntAdvancedDirective
			// 
			this.bntAdvancedDirective.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
			this.bntAdvancedDirective.CaptionText = "Advanced Directive";
			this.bntAdvancedDirective.Dock = System.Windows.Forms.DockStyle.Left;
			this.bntAdvancedDirective.Font = new System.Drawing.Font("Calibri", 9F);
			this.bntAdvancedDirective.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
			this.bntAdvancedDirective.Image = global::cyviRix.Prm.Client.UI.Properties.Resources.AdvancedDirectives;
			this.bntAdvancedDirective.InvokeXML = "";
			this.bntAdvancedDirective.Location = new System.Drawing.Point(721, 0);
			this.bntAdvancedDirective.Margin = new System.Windows.Forms.Padding(2);
			this.bntAdvancedDirective.Name = "bntAdvancedDirective";
			this.bntAdvancedDirective.Padding = new System.Windows.Forms.Padding(2);
			this.bntAdvancedDirective.Size = new System.Drawing.Size(79, 80);
			this.bntAdvancedDirective.TabIndex = 64;
			this.bntAdvancedDirective.Click += new System.EventHandler(this.buttonAdvanceDirectives_Click);
			// 
			// bntHIE
			// 
			this.bntHIE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
			this.bntHIE.CaptionText = "HIE";
			this.bntHIE.Dock = System.Windows.Forms.DockStyle.Left;
			this.bntHIE.Font = new System.Drawing.Font("Calibri", 9F);
			this.bntHIE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
			this.bntHIE.Image = global::cyviRix.Prm.Client.UI.Properties.Resources.HIE;
			this.bntHIE.InvokeXML = "";
			this.bntHIE.Location = new System.Drawing.Point(800, 0);
			this.bntHIE.Margin = new System.Windows.Forms.Padding(2);
			this.bntHIE.Name = "bntHIE";
			this.bntHIE.Padding = new System.Windows.Forms.Padding(2);
			this.bntHIE.Size = new System.Drawing.Size(58, 80);
			this.bntHIE.TabIndex = 65;
			// 
			// bntAddIns
			// 
			this.bntAddIns.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
			this.bntAddIns.ButtonMode = cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton.ButtonModeType.Context;
			this.bntAddIns.CaptionText = "Add-Ins";
			this.bntAddIns.Dock = System.Windows.Forms.DockStyle.Left;
			this.bntAddIns.Font = new System.Drawing.Font("Calibri", 9F);
			this.bntAddIns.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
			this.bntAddIns.Image = global::cyviRix.Prm.Client.UI.Properties.Resources.AddIns;
			this.bntAddIns.InvokeXML = "";
			this.bntAddIns.Location = new System.Drawing.Point(858, 0);
			this.bntAddIns.Margin = new System.Windows.Forms.Padding(2);
			this.bntAddIns.Name = "bntAddIns";
			this.bntAddIns.Padding = new System.Windows.Forms.Padding(2);
			this.bntAddIns.Size = new System.Drawing.Size(66, 80);
			this.bntAddIns.TabIndex = 66;
			// 
			// PatientToolRibbon
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "PatientToolRibbon";
			this.Size = new System.Drawing.Size(1117, 80);
			this.panelMain.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
