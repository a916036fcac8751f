/*
 * Builds the toolbar buttons, separators and the "New Message" drop-down used across the client.
 * Each button is a PrmToolStripButton with a name, an optional caption, a tooltip, a click handler
 * and an image picked by index from the shared MenuToolbarImageList. Most buttons send clicks to
 * buttonMainMenu_Click, which passes the clicked item's Name to the desktop main menu's ClickMenu,
 * so the name string chooses the action. Some factories use a handler from the caller instead.
 * Drop-down items carry a message-type Guid in Tag, and buttonNewMessage_Click dispatches on it. A
 * static Guid holds the last user setting seen, so callers can tell when it changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Desktop;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Exceptions;

namespace cyviRix.Prm.Client.UI
{
	/// <summary>
	/// All members are static, so callers use the factories without keeping an instance. The only
	/// shared state is lastLoadedUserSettingUid.
	/// </summary>
	public class ApplicationToolStrip
	{
		/// <summary>
		/// Starts as Guid.Empty and is only written by SaveIfUserSettingUidHasChanged. It is shared
		/// by every caller in the process.
		/// </summary>
		private static Guid lastLoadedUserSettingUid;

		/// <summary>
		/// Compares the current user's UserSettingUid with the last one recorded, stores the new
		/// value, and returns true only when they differed. The first call returns true for any
		/// non-empty uid, because the field starts at Guid.Empty. A second call with the same uid
		/// returns false, because the first call has already stored it.
		/// </summary>
		public static bool SaveIfUserSettingUidHasChanged()
		{
			Guid settingUid;

			// Reads the uid through PrmApplication.ApplicationContext.CurrentUser, so a current
			// user must be set before this is called.
			settingUid = PrmApplication.ApplicationContext.CurrentUser.UserSettingUid;
			if (settingUid != ApplicationToolStrip.lastLoadedUserSettingUid)
			{
				ApplicationToolStrip.lastLoadedUserSettingUid = settingUid;
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Has no state to set up, because everything the class does happens in static members.
		/// </summary>
		public ApplicationToolStrip()
		{
		}

		/// <summary>
		/// Returns a new separator each call, because one ToolStripItem instance can sit on only
		/// one strip at a time.
		/// </summary>
		public static ToolStripSeparator SeparatorButton()
		{
			ToolStripSeparator toolStripSeparator;

			toolStripSeparator = new ToolStripSeparator();
			return toolStripSeparator;
		}

		/// <summary>
		/// When text is false the caption is an empty string. Either way DisplayStyle is then
		/// forced to Image, so only the icon is drawn and the caption is not shown. The name
		/// "scheduler" is the key that buttonMainMenu_Click hands to ClickMenu.
		/// </summary>
		public static PrmToolStripButton ScheduleButton(bool text)
		{
			PrmToolStripButton prmToolStripButton;

			prmToolStripButton = new PrmToolStripButton("scheduler", text ? "Scheduler" : "", "Go to scheduler", new EventHandler(buttonMainMenu_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[5]);
			prmToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			return prmToolStripButton;
		}
        /// <summary>
        /// Generic main-menu button. id becomes the Name that buttonMainMenu_Click passes to
        /// ClickMenu, and the tooltip is "Go to " + text, so text "Reports" gives "Go to Reports".
        /// imageIndex must lie inside MenuToolbarImageList.Images, or the ImageList indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static PrmToolStripButton MainMenuButton(string id,string text,int imageIndex)
        {
            PrmToolStripButton prmToolStripButton;

            prmToolStripButton = new PrmToolStripButton(id, text, "Go to " + text, new EventHandler(buttonMainMenu_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[imageIndex]);
            prmToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            return prmToolStripButton;
        }
        /// <summary>
        /// Unlike the scheduler and message-center buttons, DisplayStyle is not forced to Image
        /// here. The style set by the PrmToolStripButton constructor stays in place.
        /// </summary>
        public static PrmToolStripButton StartPageButton(bool text)
		{
			PrmToolStripButton prmToolStripButton;

			prmToolStripButton = new PrmToolStripButton("startPage", text ? "Start Page" : "", "Go to your start page", new EventHandler(buttonMainMenu_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[6]);
			return prmToolStripButton;
		}

		public static PrmToolStripButton MessageCenterButton(bool text)
		{
			PrmToolStripButton prmToolStripButton;

			prmToolStripButton = new PrmToolStripButton("messageCenter", text ? "Message Center" : "", "Go to Message Center", new EventHandler(buttonMainMenu_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[7]);
			prmToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			return prmToolStripButton;
		}

		/// <summary>
		/// Builds the "New Message" drop-down with eight items. Each item's Tag holds the
		/// message-type Guid that buttonNewMessage_Click reads to choose which message to create.
		/// The item Names match those of the standalone New* buttons below, but these items are
		/// routed by Tag, not by Name. A new entry needs both a Tag Guid and a matching branch in
		/// buttonNewMessage_Click, or clicking it throws.
		/// </summary>
		public static PrmToolStripDropDownButton MessageDropDownMenu()
		{
			PrmToolStripDropDownButton toolStripDropDownButton;
			PrmToolStripMenuItem toolStripMenuItem;
			PrmToolStripMenuItem toolStripMenuItem1;
			PrmToolStripMenuItem toolStripMenuItem2;
			PrmToolStripMenuItem toolStripMenuItem3;
			PrmToolStripMenuItem toolStripMenuItem4;
			PrmToolStripMenuItem toolStripMenuItem5;
			PrmToolStripMenuItem toolStripMenuItem6;
			PrmToolStripMenuItem toolStripMenuItem7;

			// Only the drop-down button shows the "New Message" caption. Its click opens the item
			// list and is not routed to the main menu.
			toolStripDropDownButton = new PrmToolStripDropDownButton("ddButtonNewMessageTypes");
			toolStripDropDownButton.ToolTipText = "Click here to get a list of new messages that can be created";
			toolStripDropDownButton.Text = "New Message";
			toolStripDropDownButton.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[44];
			toolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            toolStripMenuItem = new PrmToolStripMenuItem();
			toolStripMenuItem.Name = "newCallMessage";
			toolStripMenuItem.Text = "New Call";
			toolStripMenuItem.ToolTipText = "Create a New Call Message";
			toolStripMenuItem.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[9];
			toolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
			// Tag must hold a boxed Guid, because buttonNewMessage_Click unboxes it with a direct
			// (Guid) cast.
			toolStripMenuItem.Tag = SystemGuid.TCMessageType;
			toolStripMenuItem.Click += new EventHandler(buttonNewMessage_Click);
            toolStripMenuItem1 = new PrmToolStripMenuItem();
			toolStripMenuItem1.Name = "newTaskMessage";
			toolStripMenuItem1.Text = "New Task";
			toolStripMenuItem1.ToolTipText = "Create a New Task Message";
			toolStripMenuItem1.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[10];
			toolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Transparent;
			toolStripMenuItem1.Tag = SystemGuid.TaskMessageType;
			toolStripMenuItem1.Click += new EventHandler(buttonNewMessage_Click);
            toolStripMenuItem2 = new PrmToolStripMenuItem();
			toolStripMenuItem2.Name = "newPatientAmendmentMessage";
			toolStripMenuItem2.Text = "New Patient Amendment Request";
			toolStripMenuItem2.ToolTipText = "Create a New PatientAmendment Message";
			toolStripMenuItem2.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[194];
			toolStripMenuItem2.ImageTransparentColor = System.Drawing.Color.Transparent;
			toolStripMenuItem2.Tag = SystemGuid.AmendmentMessageType;
			toolStripMenuItem2.Click += new EventHandler(buttonNewMessage_Click);
            toolStripMenuItem3 = new PrmToolStripMenuItem();
			toolStripMenuItem3.Name = "newRxRefillRequestMessage";
			toolStripMenuItem3.Text = "New Rx Refill Request";
			toolStripMenuItem3.ToolTipText = "Create a New Rx Refill Message";
			toolStripMenuItem3.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[43];
			toolStripMenuItem3.ImageTransparentColor = System.Drawing.Color.Transparent;
			toolStripMenuItem3.Tag = SystemGuid.RxRefillRequestMessageType;
			toolStripMenuItem3.Click += new EventHandler(buttonNewMessage_Click);
            toolStripMenuItem4 = new PrmToolStripMenuItem();
			toolStripMenuItem4.Name = "newAuthorizationMessage";
			toolStripMenuItem4.Text = "New Authorization Request";
			toolStripMenuItem4.ToolTipText = "Create a New Authorization Message";
			toolStripMenuItem4.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[60];
			toolStripMenuItem4.ImageTransparentColor = System.Drawing.Color.Transparent;
			toolStripMenuItem4.Tag = SystemGuid.AuthorizationMessageType;
			toolStripMenuItem4.Click += new EventHandler(buttonNewMessage_Click);
            toolStripMenuItem5 = new PrmToolStripMenuItem();
			toolStripMenuItem5.Name = "newPatientLabOrderMessage";
			toolStripMenuItem5.Text = "New Patient Lab Order Message";
			toolStripMenuItem5.ToolTipText = "Create a Request Message to Process a Patient's Lab Order";
			toolStripMenuItem5.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[66];
			toolStripMenuItem5.ImageTransparentColor = System.Drawing.Color.Transparent;
			toolStripMenuItem5.Tag = SystemGuid.PatientLabOrderMessageType;
			toolStripMenuItem5.Click += new EventHandler(buttonNewMessage_Click);
            toolStripMenuItem6 = new PrmToolStripMenuItem();
			toolStripMenuItem6.Name = "newVaccineAdministrationMessage";
			toolStripMenuItem6.Text = "New Vaccine Administration Request";
			toolStripMenuItem6.ToolTipText = "Create a Request Message for Vaccine Administration";
			toolStripMenuItem6.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[64];
			toolStripMenuItem6.ImageTransparentColor = System.Drawing.Color.Transparent;
			toolStripMenuItem6.Tag = SystemGuid.VaccineAdministrationMessageType;
			toolStripMenuItem6.Click += new EventHandler(buttonNewMessage_Click);
            toolStripMenuItem7 = new PrmToolStripMenuItem();
            toolStripMenuItem7.Name = "menuItemNewPatientMessage";
            toolStripMenuItem7.Text = "New Patient Portal or Email Message";
            toolStripMenuItem7.ToolTipText = "Create a Patient Portal or Internet Email Message";
            toolStripMenuItem7.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[175];
            toolStripMenuItem7.ImageTransparentColor = System.Drawing.Color.Transparent;
            // Tagged SurveyMessageType, which buttonNewMessage_Click sends to
            // NewPatientPortalOrInternetMessage.
            toolStripMenuItem7.Tag = SystemGuid.SurveyMessageType;
            toolStripMenuItem7.Click += new EventHandler(buttonNewMessage_Click);
            // The order in this array is the order the items appear in the list.
            toolStripDropDownButton.DropDownItems.AddRange(new ToolStripItem[] { toolStripMenuItem, toolStripMenuItem1, toolStripMenuItem2, toolStripMenuItem3, toolStripMenuItem4, toolStripMenuItem5, toolStripMenuItem6, toolStripMenuItem7 });
			return toolStripDropDownButton;
		}

		/// <summary>
		/// Standalone counterpart of the drop-down's first item. It uses the same name
		/// "newCallMessage" but is routed through buttonMainMenu_Click by that name, not by a Tag
		/// Guid.
		/// </summary>
		public static PrmToolStripButton NewCallMessage(bool text)
		{
			PrmToolStripButton prmToolStripButton;

			prmToolStripButton = new PrmToolStripButton("newCallMessage", text ? "New Call" : "", "Create a New Call Message", new EventHandler(buttonMainMenu_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[9]);
			return prmToolStripButton;
		}
        
		/// <summary>
		/// Routed by the name "newTaskMessage" through ClickMenu. The caption is empty unless text
		/// is true.
		/// </summary>
		public static PrmToolStripButton NewTaskMessage(bool text)
		{
			PrmToolStripButton prmToolStripButton;

			prmToolStripButton = new PrmToolStripButton("newTaskMessage", text ? "New Task" : "", "Create a New Task Message", new EventHandler(buttonMainMenu_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[10]);
			return prmToolStripButton;
		}

		public static PrmToolStripButton NewPatientAmendmentMessage(bool text)
		{
			PrmToolStripButton prmToolStripButton;

			prmToolStripButton = new PrmToolStripButton("newPatientAmendmentMessage", text ? "New Patient Amendment Request" : "", "Create a New PatientAmendment Message", new EventHandler(buttonMainMenu_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[194]);
			return prmToolStripButton;
		}
        
		/// <summary>
		/// The caption here is "New Refill", shorter than the drop-down item's "New Rx Refill
		/// Request". Only the Name "newRxRefillRequestMessage" affects routing.
		/// </summary>
		public static PrmToolStripButton NewRxRefillRequestMessage(bool text)
		{
			PrmToolStripButton prmToolStripButton;

			prmToolStripButton = new PrmToolStripButton("newRxRefillRequestMessage", text ? "New Refill" : "", "Create a New Rx Refill Request Message", new EventHandler(buttonMainMenu_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[43]);
			return prmToolStripButton;
		}

		public static PrmToolStripButton NewAuthorizationMessage(bool text)
		{
			PrmToolStripButton prmToolStripButton;

			prmToolStripButton = new PrmToolStripButton("newAuthorizationMessage", text ? "New Authorization" : "", "Create a New Rx Authorization Message", new EventHandler(buttonMainMenu_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[60]);
			return prmToolStripButton;
		}

		/// <summary>
		/// Routed by the name "newPatientLabOrderMessage" and shows image 66 from the shared list.
		/// </summary>
		public static PrmToolStripButton NewPatientLabOrderMessage(bool text)
		{
			PrmToolStripButton prmToolStripButton;

			prmToolStripButton = new PrmToolStripButton("newPatientLabOrderMessage", text ? "Process Patient Lab Order" : "", "Process Patient Lab Order(s) Message", new EventHandler(buttonMainMenu_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[66]);
			return prmToolStripButton;
		}

		/// <summary>
		/// The caption, when text is true, repeats the full tooltip sentence rather than a short
		/// label.
		/// </summary>
		public static PrmToolStripButton NewVaccineAdministrationMessage(bool text)
		{
			PrmToolStripButton prmToolStripButton;

			prmToolStripButton = new PrmToolStripButton("newVaccineAdministrationMessage", text ? "Create a New Vaccine Administration Message" : "", "Create a New Vaccine Administration Message", new EventHandler(buttonMainMenu_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[66]);
			return prmToolStripButton;
		}

		/// <summary>
		/// No drop-down item creates referrals, but buttonNewMessage_Click still has a
		/// PatientReferralMessageType branch. This button takes the Name route instead.
		/// </summary>
		public static PrmToolStripButton NewPatientReferralMessage(bool text)
		{
			PrmToolStripButton prmToolStripButton;

			prmToolStripButton = new PrmToolStripButton("newPatientReferralMessage", text ? "Create a New Patient Referral Message" : "", "Create a New Patient Referral Message", new EventHandler(buttonMainMenu_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[66]);
			return prmToolStripButton;
		}  

		/// <summary>
		/// The name "DocumentLinkingImport" is case-sensitive as passed to ClickMenu. It is a
		/// different key from "DocumentLinking" in the next factory.
		/// </summary>
		public static PrmToolStripButton ImportDocumentLinking(bool text)
		{
			PrmToolStripButton prmToolStripButton;

			prmToolStripButton = new PrmToolStripButton("DocumentLinkingImport", text ? "Document Import" : "", "Import documents to be linked.", new EventHandler(buttonMainMenu_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[181]);
			prmToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			return prmToolStripButton;
		}
        
		public static PrmToolStripButton DocumentLinking(bool text)
		{
			PrmToolStripButton prmToolStripButton;

			prmToolStripButton = new PrmToolStripButton("DocumentLinking", text ? "Document Linking" : "", "Document Linking", new EventHandler(buttonMainMenu_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[13]);
			prmToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			return prmToolStripButton;
		}

		/// <summary>
		/// IsDeskTop picks the menu key: "ResultTracking" on the desktop and "trackPatientResults"
		/// otherwise. A null eventHandler falls back to buttonMainMenu_Click. For example, (true,
		/// false, null) gives a caption "Result Tracking", name "trackPatientResults" and a click
		/// that calls ClickMenu("trackPatientResults").
		/// </summary>
		public static PrmToolStripButton ResultTracking(bool text, bool IsDeskTop, EventHandler eventHandler)
		{
			PrmToolStripButton prmToolStripButton;

			prmToolStripButton = new PrmToolStripButton(IsDeskTop ? "ResultTracking" : "trackPatientResults", text ? "Result Tracking" : "", "Result Tracking", eventHandler == null ? new EventHandler(ApplicationToolStrip.buttonMainMenu_Click) : eventHandler, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[14]);
			prmToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			return prmToolStripButton;
		}

		/// <summary>
		/// Same pattern as ResultTracking: the desktop key is "OutstandingOrders", the other is
		/// "patientOutstandingOrders", and a null handler means main-menu routing.
		/// </summary>
		public static PrmToolStripButton OutstandingOrders(bool text, bool IsDeskTop, EventHandler eventHandler)
		{
			PrmToolStripButton prmToolStripButton;

			prmToolStripButton = new PrmToolStripButton(IsDeskTop ? "OutstandingOrders" : "patientOutstandingOrders", text ? "Outstanding Orders" : "", "Outstanding Orders", eventHandler == null ? new EventHandler(ApplicationToolStrip.buttonMainMenu_Click) : eventHandler, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[202]);
			prmToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			return prmToolStripButton;
		}
        
		/// <summary>
		/// Always uses the key "trackPatientResults", the same one ResultTracking uses when
		/// IsDeskTop is false. DisplayStyle is not forced to Image here.
		/// </summary>
		public static PrmToolStripButton PatientResultTracking(bool text, EventHandler eventHandler)
		{
			PrmToolStripButton prmToolStripButton;

			prmToolStripButton = new PrmToolStripButton("trackPatientResults", text ? "Patient Results" : "", "Patient Results", eventHandler == null ? new EventHandler(ApplicationToolStrip.buttonMainMenu_Click) : eventHandler, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[14]);
			return prmToolStripButton;
		}
        /// <summary>
        /// Routed by the name "VoiceTranscription" and drawn image-only whatever text is.
        /// </summary>
        public static PrmToolStripButton VoiceTranscription(bool text)
        {
            PrmToolStripButton prmToolStripButton;

            prmToolStripButton = new PrmToolStripButton("VoiceTranscription", text ? "Voice Transcription" : "", "Voice Transcription", new EventHandler(buttonMainMenu_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[31]);
            prmToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            return prmToolStripButton;
        }
		public static PrmToolStripButton FindPatient(bool text)
		{
			PrmToolStripButton prmToolStripButton;

			prmToolStripButton = new PrmToolStripButton("findPatient", text ? "Find Patient" : "", "Find Patient", new EventHandler(buttonMainMenu_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[30]);
			prmToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			return prmToolStripButton;
		}
        
		/// <summary>
		/// Its key is the short name "RPN". PatientNotes below builds a similar button named
		/// "reviewPastNotes" with a caller-supplied handler.
		/// </summary>
		public static PrmToolStripButton ReviewPastNotes(bool text)
		{
			PrmToolStripButton prmToolStripButton;

			prmToolStripButton = new PrmToolStripButton("RPN", text ? "Review Past Notes" : "", "Review Past Notes", new EventHandler(buttonMainMenu_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[15]);
			prmToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			return prmToolStripButton;
		}
        
		/// <summary>
		/// Its key is the short name "OPS". The two-argument overload further down uses
		/// "onePageSummary" and a handler from the caller.
		/// </summary>
		public static PrmToolStripButton OnePageSummary(bool text)
		{
			PrmToolStripButton prmToolStripButton;

			prmToolStripButton = new PrmToolStripButton("OPS", text ? "One Page Summary" : "", "One Page Summary", new EventHandler(buttonMainMenu_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[17]);
			prmToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			return prmToolStripButton;
		}
		
        /// <summary>
        /// The caller's handler is passed straight through, with no fallback to
        /// buttonMainMenu_Click. The Name "onePageSummary" only matters if that handler reads it.
        /// </summary>
        public static PrmToolStripButton OnePageSummaryButton(bool text, EventHandler eventHandler)
		{
			PrmToolStripButton prmToolStripButton;

			prmToolStripButton = new PrmToolStripButton("onePageSummary", text ? "One Page Summary" : "", "Open One Page Summary", eventHandler, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[17]);
			return prmToolStripButton;
		}

		/// <summary>
		/// The click goes wholly to the caller's eventHandler. The tooltip "Patient Notes" differs
		/// from the caption "Review Past Notes".
		/// </summary>
		public static PrmToolStripButton PatientNotes(bool text, EventHandler eventHandler)
		{
			PrmToolStripButton prmToolStripButton;

			prmToolStripButton = new PrmToolStripButton("reviewPastNotes", text ? "Review Past Notes" : "", "Patient Notes", eventHandler, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[15]);
			return prmToolStripButton;
		}
        
		/// <summary>
		/// Image 121 and the name "newNote" are set here, and the caller decides what a click does.
		/// </summary>
		public static PrmToolStripButton NewPatientNote(bool text, EventHandler eventHandler)
		{
			PrmToolStripButton prmToolStripButton;

			prmToolStripButton = new PrmToolStripButton("newNote", text ? "New Note" : "", "New Note", eventHandler, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[121]);
			return prmToolStripButton;
		}

		public static PrmToolStripButton PatientDemographics(bool text, EventHandler eventHandler)
		{
			PrmToolStripButton prmToolStripButton;

			prmToolStripButton = new PrmToolStripButton("demographic", text ? "Demographics" : "", "Demographics", eventHandler, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[12]);
			return prmToolStripButton;
		}

		/// <summary>
		/// Same name and image as OnePageSummaryButton. Only the tooltip differs: "One Page
		/// Summary" instead of "Open One Page Summary".
		/// </summary>
		public static PrmToolStripButton OnePageSummary(bool text, EventHandler eventHandler)
		{
			PrmToolStripButton prmToolStripButton;

			prmToolStripButton = new PrmToolStripButton("onePageSummary", text ? "One Page Summary" : "", "One Page Summary", eventHandler, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[17]);
			return prmToolStripButton;
		}

		public static PrmToolStripButton InstantMessaging(bool text)
		{
			PrmToolStripButton prmToolStripButton;

			prmToolStripButton = new PrmToolStripButton("InstantMessaging", text ? "Instant Messaging" : "", "Instant Messaging", new EventHandler(buttonMainMenu_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[58]);
			prmToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			return prmToolStripButton;
		}

		/// <summary>
		/// DisplayStyle is not forced to Image, so this button keeps the constructor's style.
		/// </summary>
		public static PrmToolStripButton WaitingList(bool text)
		{
			PrmToolStripButton prmToolStripButton;

			prmToolStripButton = new PrmToolStripButton("WaitingList", text ? "Waiting List" : "", "Waiting List", new EventHandler(buttonMainMenu_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[62]);
			return prmToolStripButton;
		}
        
		/// <summary>
		/// Max and Min take the caller's handler, which acts on the hosting form's body. They use
		/// images 21 and 22.
		/// </summary>
		public static PrmToolStripButton Max(bool text, EventHandler eventHandler)
		{
			PrmToolStripButton prmToolStripButton;

			prmToolStripButton = new PrmToolStripButton("max", text ? "Max" : "", "Maximize the body of the form", eventHandler, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[21]);
			return prmToolStripButton;
		}
        
		public static PrmToolStripButton Min(bool text, EventHandler eventHandler)
		{
			PrmToolStripButton prmToolStripButton;

			prmToolStripButton = new PrmToolStripButton("min", text ? "Min" : "", "Minimize the body of the form", eventHandler, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[22]);
			return prmToolStripButton;
		}
        
		/// <summary>
		/// Shared click handler for the name-routed buttons. The sender must be a ToolStripItem,
		/// and the application's MainForm must be a FormDesktop, or the casts throw
		/// InvalidCastException. The clicked item's Name is the menu key, so renaming a button
		/// changes which menu action runs.
		/// </summary>
		private static void buttonMainMenu_Click(object sender, EventArgs e)
		{
			ToolStripItem button;
			FormDesktop MainForm;

			button = (ToolStripItem)sender;
			MainForm = (FormDesktop)PrmApplication.ApplicationContext.MainForm;
			// ClickMenu receives the raw Name string, for example "scheduler" or "findPatient", so
			// the spelling must match what the main menu expects.
			MainForm.MainMenu.ClickMenu(button.Name);
		}

		/// <summary>
		/// Click handler for the drop-down items. It reads the message-type Guid from Tag, finds
		/// the enclosing PrmForm and calls the matching MainMenu creation method with that form.
		/// The branches are tested in order, and the first match wins.
		/// </summary>
		private static void buttonNewMessage_Click(object sender, System.EventArgs e)
		{
			PrmToolStripMenuItem button;
			Guid messageTypeUid;
			PrmForm parentForm;

			button = (PrmToolStripMenuItem)sender;
			// A Tag that is null or not a Guid makes this unboxing cast throw before any branch is
			// tested.
			messageTypeUid = (Guid)button.Tag;
			// The search starts at the parent of the strip that owns the item and looks for the
			// closest PrmForm. The result is passed on unchanged to the chosen MainMenu method.
			parentForm = ControlUtility.FindParentControl<PrmForm>(button.Owner.Parent);
			if (messageTypeUid == SystemGuid.TCMessageType)
			{
				MainMenu.NewCallMessage(parentForm);
			}
			else if (messageTypeUid == SystemGuid.TaskMessageType)
			{
				MainMenu.NewTaskMessage(parentForm);
			}
			else if (messageTypeUid == SystemGuid.RxRefillRequestMessageType)
			{
				// The only branch that passes an extra argument, Guid.Empty.
				MainMenu.NewRxRefillRequest(parentForm, Guid.Empty);
			}
			else if (messageTypeUid == SystemGuid.AuthorizationMessageType)
			{
				MainMenu.NewAuthorizationMessage(parentForm);
			}
			else if (messageTypeUid == SystemGuid.PatientLabOrderMessageType)
			{
				MainMenu.NewPatientLabOrderMessage(parentForm);
			}
			else if (messageTypeUid == SystemGuid.VaccineAdministrationMessageType)
			{
				MainMenu.NewVaccineAdministrationMessage(parentForm);
			}
			else if (messageTypeUid == SystemGuid.PatientReferralMessageType)
			{
				// No item in MessageDropDownMenu is tagged PatientReferralMessageType. This branch
				// only runs for items tagged elsewhere.
				MainMenu.NewPatientReferralMessage(parentForm);
			}
			else if (messageTypeUid == SystemGuid.SurveyMessageType)
			{
				MainMenu.NewPatientPortalOrInternetMessage(parentForm);
			}
            else if (messageTypeUid == SystemGuid.SurveyPremiumMessageType)
            {
                // SurveyPremiumMessageType opens the same portal/email creation as
                // SurveyMessageType.
                MainMenu.NewPatientPortalOrInternetMessage(parentForm);
            }
            else if (messageTypeUid == SystemGuid.AmendmentMessageType)
            {
                MainMenu.NewPatientAmendmentMessage(parentForm);
            }
            else
			{
				// Any other Guid ends here. The message has the form "The Message Type New
				// Call(<guid>) was not of a handled type", built from the item's Text and the
				// Guid's string form.
				throw new DeveloperException(string.Concat(new string[] { "The Message Type ", button.Text, "(", messageTypeUid.ToString(), ") was not of a handled type" }));
			}
		}
	}
}
