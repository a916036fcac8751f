using System;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Framework.Util;
using cyviRix.Framework.NeoWrapper;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.FrameworkBO.Util;
using cyviRix.FrameworkBO.WebServices;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralForms.FNC;
using cyviRix.Prm.Client.UI.Report;
using Neo.Core;
using Neo.Database;
using System.Drawing;
using System.Xml;


namespace cyviRix.Prm.Client.UI.FNC
{
    /// <summary>
    /// The instance keeps the form's menu and toolbar controls in fields, so one instance serves
    /// one form: the create methods fill those fields and the other instance methods read them. The
    /// static members SetVisitTypeIDAndTypeOfService, FunctionSuperbill, CompareForms and
    /// GenerateABN use none of that state and can be called without an instance.
    /// </summary>
    public class FNCUtilities
    {
        //***********************************************************************************************************
        private const String _controlledDrugWarningType = "eRxControlledDrug";
        /// <summary>
        /// Resolves the prescribe service once from the application's dependency service, so
        /// PrmApplication.ApplicationContext must already be set up when an instance is created.
        /// MarkReadyToPrescribe is the only method that uses the service.
        /// </summary>
        public FNCUtilities()
        {
            _prescribeService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrescribeService>();
        }

        //*********************************************************************************************************** TOOLBARS/MENUS

        protected PrmMenuStrip mainMenuFNC;
        /// <summary>
        /// Exposed through ToolbarsMenu and SlidersMenu. These two View submenus get no click
        /// handler here, and the Toolbars item is also handed to the toolbar's constructor in
        /// CreateFNCToolStrips.
        /// </summary>
        protected PrmToolStripMenuItem menuItemToolbars;
        protected PrmToolStripMenuItem menuItemSliders;

        /// <summary>
        /// Kept as a field, unlike the other File items, so that CreateFNCToolStrips can later
        /// enable or disable it from the form's read-only state.
        /// </summary>
        private PrmToolStripMenuItem mcSaveNoteWithoutExit;

        /// <summary>
        /// These are assigned only in CreateFNCToolStrips. Until that call they are null, and
        /// SetReadOnly, SetEnablPrescribe and SetEnableLabOrder read them without a null check.
        /// </summary>
        protected PrmToolStrip toolStripFNC;
        protected PrmToolStripButton buttonSaveFNCAndLabOrder;
        protected PrmToolStripButton buttonSaveFNCAndPrescribeItems;
        protected PrmToolStripButton buttonSaveFNC;
        protected PrmToolStripButton buttonCloseFNC;
        protected PrmToolStripButton buttonSaveFNCAndValidateCodes;
        /// <summary>
        /// The Close and Save and Close buttons get no Enabled setting when they are created, but
        /// SetReadOnly disables them together with the save buttons.
        /// </summary>
        protected PrmToolStripButton buttonSaveCloseFNC;

        /// <summary>
        /// Set only in the constructor and read only by MarkReadyToPrescribe, which uses it to
        /// mark, list and submit the visit's prescriptions.
        /// </summary>
        private readonly IPrescribeService _prescribeService;

        /// <summary>
        /// Lets subscribers return a Task so the click handlers can await close, delete,
        /// save-and-close and the save-and-action buttons.
        /// </summary>
        public delegate Task EventHandlerDelegate(object sender, EventArgs e);

        /// <summary>
        /// Returns the Toolbars submenu built by CreateFNCMenus, or null before that call has run.
        /// </summary>
        public PrmToolStripMenuItem ToolbarsMenu
        {
            get { return menuItemToolbars; }
        }

        /// <summary>
        /// Returns the Sliders submenu built by CreateFNCMenus, or null before that call has run.
        /// </summary>
        public PrmToolStripMenuItem SlidersMenu
        {
            get { return menuItemSliders; }
        }

        /// <summary>
        /// Returns the toolbar built by CreateFNCToolStrips, or null before that call has run.
        /// </summary>
        public PrmToolStrip ToolStripFNC
        {
            get { return toolStripFNC; }
        }

        /// <summary>
        /// Creates a new menu strip with File and View menus and adds it to the form's top tool
        /// strip panel. Calling it twice adds a second strip and moves the field references to the
        /// new items. The File Save item shares buttonSaveFNC_Click with the toolbar Save button,
        /// and File Close shares buttonCloseFNC_Click with the toolbar Close button, so menu and
        /// toolbar raise the same events.
        /// </summary>
        public void CreateFNCMenus(PrmForm parentForm)
        {
            //************************************************************
            //Do the menu bar
            //************************************************************
            //Menu
            this.mainMenuFNC = new PrmMenuStrip();
            this.mainMenuFNC.Name = "mainMenuFNC";
            //tool strip controls the dock
            this.mainMenuFNC.Dock = DockStyle.None;
            // A hidden grip removes the move handle, so the menu strip cannot be dragged around
            // the tool strip panel.
            this.mainMenuFNC.GripStyle = ToolStripGripStyle.Hidden;
            parentForm.ToolStripContainer.TopToolStripPanel.Controls.Add(this.mainMenuFNC);
            //Main Menu Items
            PrmToolStripMenuItem mmFileMenu = new PrmToolStripMenuItem("&File", null);
            PrmToolStripMenuItem mmViewMenu = new PrmToolStripMenuItem("&View", null);
            this.mainMenuFNC.AddRange(new ToolStripItem[] { mmFileMenu, mmViewMenu });
            //File Menu Choices
            PrmToolStripMenuItem mcSaveSPP = new PrmToolStripMenuItem("Save as a New Common Problem Palette", new EventHandler(menuSaveCPP_Click));
            // Uses the same image index as the toolbar Save button, so the menu item and the
            // button show the same picture.
            this.mcSaveNoteWithoutExit = new PrmToolStripMenuItem("&Save", new EventHandler(buttonSaveFNC_Click));
            this.mcSaveNoteWithoutExit.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[37];
            PrmToolStripMenuItem mcCloseForm = new PrmToolStripMenuItem("&Close", new EventHandler(buttonCloseFNC_Click));
            // Delete Visit exists only as a menu item. No toolbar button raises DeleteFNC.
            PrmToolStripMenuItem mcDeleteVisit = new PrmToolStripMenuItem("Delete Visit", new EventHandler(buttonDeleteFNC_Click));
            mcDeleteVisit.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[215];
            // The array order is the order shown. The separators set Delete Visit apart from Save
            // above it and Close below it.
            mmFileMenu.AddRange(new ToolStripItem[] { mcSaveSPP, mcSaveNoteWithoutExit, new ToolStripSeparator(), mcDeleteVisit, new ToolStripSeparator(), mcCloseForm });
            //View Menu Choices
            this.menuItemToolbars = new PrmToolStripMenuItem("&Toolbars", null);
            this.menuItemSliders = new PrmToolStripMenuItem("&Sliders", null);
            // Get Global Period, Patient Care Console, Patient Tracking Events, Generate Document
            // and the most-frequently-used item all share toolmenu_click. A ToolMenuClick
            // subscriber therefore has to tell them apart by the sender argument, which is passed
            // through unchanged.
            PrmToolStripMenuItem mcGetGlobalPeriod = new PrmToolStripMenuItem("Get Global &Period", new EventHandler(toolmenu_click));
            mcGetGlobalPeriod.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[117];
            PrmToolStripMenuItem mcPatientCareConsole = new PrmToolStripMenuItem("Patient Care Console...", new EventHandler(toolmenu_click));
            PrmToolStripMenuItem mcPatientTrackingEvents = new PrmToolStripMenuItem("Patient Tracking Events...", new EventHandler(toolmenu_click));
            mcPatientTrackingEvents.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[129];
            PrmToolStripMenuItem mcGenerateDocumentDialog = new PrmToolStripMenuItem("Generate Document...", new EventHandler(toolmenu_click));
            mcGenerateDocumentDialog.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[116];
            PrmToolStripMenuItem mcMostFrequently = new PrmToolStripMenuItem("Dx: Most Frequently Used", new EventHandler(toolmenu_click));
            // Patient Remarks has its own handler and raises the PatientRemarks event instead of
            // sharing ToolMenuClick.
            PrmToolStripMenuItem mcPatientRemarks = new PrmToolStripMenuItem("Patient Remarks", new EventHandler(patientremarks_Click));
            mcPatientRemarks.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[115];
            mmViewMenu.AddRange(new ToolStripItem[] { menuItemToolbars, menuItemSliders, new ToolStripSeparator(), mcPatientCareConsole, mcGetGlobalPeriod, mcPatientRemarks, mcPatientTrackingEvents, mcGenerateDocumentDialog, mcMostFrequently });
        }

        /// <summary>
        /// Builds the eight-button toolbar, then adds the print toolbar and this toolbar to the
        /// form's top panel. The four save buttons start disabled when the form is a PrmDOForm in
        /// read-only mode. Any other form type counts as editable. Each call creates new buttons
        /// and replaces the button fields.
        /// </summary>
        public void CreateFNCToolStrips(PrmForm parentForm, bool showEandM)
        {
            //************************************************************
            //Do the tool bar
            //************************************************************
            //Create Toolbar
            PrmDOForm parentDOForm = parentForm as PrmDOForm;
            
            // The Save menu item exists only when CreateFNCMenus has run first. Otherwise the null
            // check skips it.
            if (this.mcSaveNoteWithoutExit != null) {
                this.mcSaveNoteWithoutExit.Enabled = parentDOForm == null || !parentDOForm.IsReadOnly;
            }

            this.buttonSaveFNC = new PrmToolStripButton("buttonSaveFNC", "Save", "Save Note",
                new EventHandler(buttonSaveFNC_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[37]);
            // With DisplayStyle set to Image only the picture is drawn. The text shows only
            // through the tooltip, which ShowItemToolTips on the strip turns on.
            buttonSaveFNC.DisplayStyle = ToolStripItemDisplayStyle.Image;
            // A null parentDOForm means the parent is not a PrmDOForm, and then the button stays
            // enabled. The same test is repeated for each save button.
            this.buttonSaveFNC.Enabled = parentDOForm == null || !parentDOForm.IsReadOnly;

            this.buttonSaveFNCAndPrescribeItems = new PrmToolStripButton("buttonSaveFNCAndPrescribeItems", "Prescribe Items", "Save Note and Prescribe Items",
                new EventHandler(buttonSaveFNCAndPrescribeItems_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[65]);         
            buttonSaveFNCAndPrescribeItems.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.buttonSaveFNCAndPrescribeItems.Enabled = parentDOForm == null || !parentDOForm.IsReadOnly;

            this.buttonSaveFNCAndLabOrder = new PrmToolStripButton("buttonSaveFNCNAndSendLabOrder", "Send Order", "Save Note and Send Order",
                new EventHandler(buttonSaveFNCAndSendLabOrder_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[66]);
            buttonSaveFNCAndLabOrder.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.buttonSaveFNCAndLabOrder.Enabled = parentDOForm == null || !parentDOForm.IsReadOnly;

            this.buttonSaveFNCAndValidateCodes = new PrmToolStripButton("buttonSaveFNCAndValidateCodes", "Validate Codes", "Save Note and Validate Codes",
                new EventHandler(buttonSaveFNCAndValidateCodes_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[67]);
            buttonSaveFNCAndValidateCodes.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.buttonSaveFNCAndValidateCodes.Enabled = parentDOForm == null || !parentDOForm.IsReadOnly;

            // Close gets no initial Enabled setting, so it stays enabled even on a read-only form
            // until SetReadOnly is called.
            this.buttonCloseFNC = new PrmToolStripButton("buttonCloseFNC", "Close", "Close Note",
                new EventHandler(buttonCloseFNC_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[122]);
            buttonCloseFNC.DisplayStyle = ToolStripItemDisplayStyle.Image;

            // This is the only image here that comes from an embedded resource instead of the
            // shared toolbar image list.
            this.buttonSaveCloseFNC = new PrmToolStripButton("buttonSaveCloseFNC", "Save and Close", "Save and Close Note",
                new EventHandler(buttonSaveAndCloseFNC_Click), ResourceLoader.GetEmbeddedResourceImage(@"cyviRix.Prm.Client.Data.ImageList.fastclose3.png", "cyviRix.Prm.Client.Data", true));
            buttonSaveCloseFNC.DisplayStyle = ToolStripItemDisplayStyle.Image;

            // Follow Up and Multi Palette are local variables, not fields, so SetReadOnly and the
            // other enable methods cannot reach them and they stay enabled.
            PrmToolStripButton buttonFollowup = new PrmToolStripButton("buttonFollowup", "Follow", "Follow Up Visit",
                new EventHandler(buttonFollowUp_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[47]);
            buttonFollowup.DisplayStyle = ToolStripItemDisplayStyle.Image;

            PrmToolStripButton buttonMultipalette = new PrmToolStripButton("buttonMultiPalette", "Multi Palette", "Common Problem Palette",
                new EventHandler(buttonMultiPalette_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[25]);
            buttonMultipalette.DisplayStyle = ToolStripItemDisplayStyle.Image;

            // The toolbar is linked to the Toolbars menu item, so CreateFNCMenus must run before
            // this or the link is null.
            this.toolStripFNC = new PrmToolStrip("Show FNC Toolbar", this.menuItemToolbars);
            // Every button image is scaled to 20 by 20 pixels.
            this.toolStripFNC.ImageScalingSize = new Size(20, 20);
            this.toolStripFNC.AutoSize = true;
            // The array order sets the left-to-right order of the buttons on the toolbar.
            this.toolStripFNC.Items.AddRange(new PrmToolStripButton[] { this.buttonSaveFNC, this.buttonCloseFNC, buttonSaveCloseFNC, this.buttonSaveFNCAndPrescribeItems, this.buttonSaveFNCAndLabOrder, this.buttonSaveFNCAndValidateCodes, buttonFollowup, buttonMultipalette });
            this.toolStripFNC.Location = new System.Drawing.Point(0, 0);
            this.toolStripFNC.Name = "toolStripFNC";
            this.toolStripFNC.Text = "Show FNC Toolbar"; 		
            this.toolStripFNC.ShowItemToolTips = true;
            // Only the starting size. AutoSize, set above, lets the strip resize to fit its items.
            this.toolStripFNC.Size = new System.Drawing.Size(787, 24);
            this.toolStripFNC.TabIndex = 0;
            // The print toolbar is added to the panel before the FNC strip.
            ToolStripUtil.CreatePrintToolbar(parentForm.ToolStripContainer.TopToolStripPanel, CurrentUserBase.CustomNotePrint.Progress, new EventHandler(buttonCustomPrint_Click));

            parentForm.ToolStripContainer.TopToolStripPanel.Controls.Add(this.toolStripFNC);
        }

        /// <summary>
        /// This ignores the note and always enables the lab-order button, returning true.
        /// </summary>
        public bool SetEnableLabOrder(IVisitNote visitNote)
        {
            return this.buttonSaveFNCAndLabOrder.Enabled = true;
        }

        /// <summary>
        /// Enables or disables the Save and Prescribe Items button from the note and returns the
        /// resulting Enabled value. A null visitNote fails the type test, so the button ends up
        /// enabled and the method returns true.
        /// </summary>
        public bool SetEnablPrescribe(IVisitNote visitNote)
        {
            bool readonlyVisitNote = false;

            // Only a concrete VisitNote can make the button read-only. Any other IVisitNote
            // implementation leaves prescribing enabled.
            if (visitNote is VisitNote && (visitNote as VisitNote ).ReadOnly )
            {
                readonlyVisitNote = true;
            }            

            return this.buttonSaveFNCAndPrescribeItems.Enabled = !readonlyVisitNote;
        }

        //*********************************************************************************************************** PRESCRIBE
        public bool MarkReadyToPrescribe(IWin32Window parentForm, IVisitNote visitNote, PrmControlWarning controlWarning)
        {
            //*********************************************** Verify they are allowed to make the prescription
            if (PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "RxSend", true))
            {
                // The child context keeps the ready flags and the dialog's edits apart from the
                // note's context until OK saves them, and disposing it on cancel drops them.
                using (ObjectContext oc = ObjectContextFactory.CreateChildContext(visitNote.ObjectContext, "MarkReadToPrescribe"))
                {
                    //validate the controlled drugs and show the warning
                    Visit visit = oc.GetObjectFromTable<Visit>(visitNote.VisitUid);
                    // The controlled-drug warning is shown before the schedule update and before
                    // anything is marked ready.
                    cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlledDrug.WarningMsg(visit, controlWarning, _controlledDrugWarningType);

                    PrmDataObject prmDataObject;
                    List<RelVisitMedication> prescriptions;
                    //validate epcs drug schedules
                    try {
                        // The drug-schedule check is built from the logged-on user name, the
                        // credential domain, the machine name, the server and the customer number,
                        // all read at the moment of the call.
                        String currUserName = String.Empty;
                        String currUserDomain = String.Empty;
                        cyviRix.Prm.Client.UI.PrmGeneralControls.Find.ControlFindDatabase.GetLoggedOnUser(out currUserName, out currUserDomain);
                        // The domain returned by the logon lookup is replaced by the application's
                        // credential domain, so only the user name comes from GetLoggedOnUser.
                        currUserDomain = PrmApplication.ApplicationContext.UserCredentials.Domain;
                        String currentComputer = System.Environment.MachineName;
                        cyviRix.EPCS.EPCSGold epcs = new cyviRix.EPCS.EPCSGold(PrmApplication.RuntimeContext.Server, new CorepointClientUtil(), PrmApplication.RuntimeContext.CustomerNumber, currUserName, currUserDomain, currentComputer);
                        // ToList passes a list of every medication on the child-context visit,
                        // whether or not it was already prescribed.
                        epcs.GetEPCSDrugCheckRequest(visit.RelVisitMedicationVisit.ToList(), false);
                    }
                    catch (Exception ex) {
                        // A failure here is only reported. The method goes on, marks the
                        // prescriptions ready and still shows the dialog.
                        MessageBox.Show("Unable to update drug schedules: " + ex.Message, "Drug Schedules");
                    }

                    //************************************** mark each prescription as ready.
                    _prescribeService.MarkReadyToPrescribe(visit, true);
                    // This print list is only provisional. The dialog replaces it on OK and clears
                    // it on cancel.
                    visitNote.PrintMedications = _prescribeService.PrintRelVisitMedication(visitNote.Visit);

                    //*********************************** need dataobject based on the new context to pass into the continue form
                    prmDataObject = new PrmDataObject(new VisitFactory(oc).FindObject(visitNote.VisitUid));                    
                    // The warning control gets the patient's notification phone number from the
                    // note. After OK, its alPrintMedications list becomes the note's print list.
                    using (ControlePrescribeWarning controlPrescribeWarning = new ControlePrescribeWarning(true, true, false, visitNote.PatientRxNotificationPhoneNumber))
                    {
                        // The dialog is given the child-context visit, so its edits are made in oc
                        // and are kept or dropped together with that context.
                        using (FormEdit form = new FormEdit("Prescription Alert", new PrmDataObject(visit), controlPrescribeWarning))
                        {
                            // Passing the parent window makes the dialog modal to it. Only OK
                            // leads on to saving, submitting and printing education forms.
                            if (form.ShowDialog(parentForm) == DialogResult.OK)
                            {
                                // This saves only the child context's changes. The 30 passed here
                                // is the argument that SaveChanges is called with.
                                oc.SaveChanges(true, 30, null, null);

                                //***************************************** Get the meds to print
                                visitNote.PrintMedications = controlPrescribeWarning.alPrintMedications;
                            }
                            else
                            {
                                //***************************************** cancelled, so clear the medications to print.
                                visitNote.PrintMedications = null;
                                // Returning here skips SubmitERx, so on cancel nothing is
                                // submitted and no education forms are printed.
                                return false;
                            }
                        }
                    }

                    // SubmitERx fills this list, and the education forms are printed only for the
                    // prescriptions it adds.
                    prescriptions = new List<RelVisitMedication>();
                    // Runs only after OK and the child save. It receives the note's own visit
                    // rather than the child-context visit, along with the current user's id.
                    _prescribeService.SubmitERx(visitNote.Visit, PrmApplication.RuntimeContext.CurrentUserGuid, prescriptions, null, true);

                    foreach (var m in prescriptions)
                    {
                        // One education-form print per prescription that SubmitERx added to the
                        // list. An empty list prints nothing.
                        ControlScheduledEduForms.PrintMedRelatedEduForms(m);
                    }

                    // A true result means the dialog was accepted and submission ran. A false
                    // result comes only from a failed access check or a cancelled dialog, and
                    // exceptions from SubmitERx propagate.
                    return true;
                }
            }
            else
            {
                // The access check did not pass, so no warning or dialog is shown and nothing is
                // marked or submitted.
                return false;
            }
        }

        //*********************************************************************************************************** general functions
        public void SetReadOnly(bool readOnly)
        {
            // Toggles the six button fields together. Follow Up, Multi Palette, the menu items and
            // the print toolbar are left as they are. This must run after CreateFNCToolStrips, or
            // the first line throws on a null field.
            this.buttonSaveFNCAndLabOrder.Enabled = !readOnly;
            this.buttonSaveFNCAndPrescribeItems.Enabled = !readOnly;
            this.buttonSaveFNC.Enabled = !readOnly;
            this.buttonCloseFNC.Enabled = !readOnly;
            this.buttonSaveFNCAndValidateCodes.Enabled = !readOnly;
            this.buttonSaveCloseFNC.Enabled = !readOnly;
        }

        /// <summary>
        /// Keeps the patient's cached partner status current. It needs an agreed consent row for
        /// the partner, asks the remote service only when the cached value is false and stale, and
        /// saves through a child context of the note's context. The remote call is read through
        /// Result, so the calling thread blocks until the service answers.
        /// </summary>
        public void SetPatientActXStatus(Guid patientUid, IVisitNote visitNote)
        {
            using (ObjectContext context = ObjectContextFactory.CreateChildContext(visitNote.ObjectContext, "SetPatientActXStatus"))
            {
                Patient patient = new PatientFactory(context).FindFirst("PersonUid", patientUid);
                // The consent row must match this partner and this patient and have ConsentAgreed
                // = 1. A row for another partner, or one that is not agreed, does not count.
                RelHL7PartnerPatientConsent actXConsent = new RelHL7PartnerPatientConsentFactory(context).FindUnique("HL7PartnerUid = {0} and PatientUid = {1} and ConsentAgreed = 1", SystemGuid.ActXPartner, patientUid);

                // Without an agreed consent row for the ActX partner the patient is never looked
                // up remotely, and nothing is saved.
                if (actXConsent == null)
                {
                    return;
                }
                DateTime actXStatusCheckedDate = patient.ActXStatusCheckedDate;
                // Re-query the ActX service only when the local status is false and the last check
                // is more than two days old, e.g. a check made at 09:00 on one day is repeated
                // after 09:00 two days later. While the status is already true, the method goes
                // straight to the save.
                if (patient.ActXStatus == false && (DateTime.UtcNow > actXStatusCheckedDate.AddDays(2)))
                {
                    //this person is not in the actX system--we should check on a maximum of every 48 hours
                    bool activeInActX = ActXService.GetPatientStatus(context, patient.PersonUid).Result;
                    if (activeInActX == true)
                    {
                        //this person is now in the system, so we will update our local version of their actx status
                        patient.ActXStatus = true;
                    }
                    else
                    {
                        // An inactive result returns before SaveChanges, so nothing is written and
                        // ActXStatusCheckedDate is not updated here; the next call with a stale
                        // date queries the service again.
                        return;
                    }
                }

                // Also reached when the status is false but the last check is less than two days
                // old, and then nothing has changed either. Only an active answer from the service
                // sets a new value to save.
                context.SaveChanges();
            }
        }

        //************************************************************
        public void PrintMedicationConsentForm(IVisitNote visitNote, ObjectContext postSaveContext = null)
        {
            // Generates a medication consent document from the user's chosen template when the
            // visit has a not-yet-consented medication whose SIG drug name is on the user's
            // consent list. No user settings id means an early exit with no flags changed.
            Guid userSettingsUid = PrmApplication.ApplicationContext.CurrentUser.UserSettingUid;
            // Without user settings the method does nothing and no flags change.
            if (userSettingsUid != Guid.Empty)
            {
                // The user setting is loaded from the visit's own context even when
                // postSaveContext is given.
                ListUserSetting userSetting = visitNote.Visit.Context.GetObjectFromTable<ListUserSetting>(userSettingsUid);
                List<string> medications = new List<string>();
                StringBuilder sb = new StringBuilder();
                // The template parameter XML opens here. One Guid element is added per matching
                // SIG, and the element is closed after the loop.
                sb.Append("<EmbeddedTemplateParameters ContentSourceUid=\"42C3BC6D-6000-4046-B7D9-3BFC4EA99DFD\" >");
                if (userSetting != null)
                {
                    // RxConsentMedication holds the consent list as XML. The Name attribute of
                    // each items/item node is one drug name, and nodes without Name are skipped.
                    // Duplicate names are kept, which does not change the Contains test below.
                    UidList list = userSetting.RxConsentMedication;
                    XmlDocument doc = list.Document;
                    XmlNodeList nodes = doc.SelectNodes("items/item");
                    foreach (XmlNode node in nodes)
                    {
                        XmlAttribute attribute = node.Attributes["Name"];
                        if (attribute != null)
                        {
                            medications.Add(attribute.Value);
                        }
                    }
                }
                // All three must hold: a user setting, a consent template and at least one listed
                // drug name. Otherwise no medication is flagged and nothing is generated.
                if (userSetting != null && userSetting.RxConsentFormattingTemplateUid != Guid.Empty && medications.Count > 0)
                {
                    // Flags are set on objects loaded into oc. This method never saves them, so
                    // saving is left to the owner of that context.
                    ObjectContext oc = postSaveContext ?? visitNote.Visit.Context;
                    // Becomes true at the first matching medication, and it decides whether a
                    // document is generated at all.
                    bool hasMedication = false;
                    RelVisitMedicationFactory rvmFactory = new RelVisitMedicationFactory(oc);
                    MedicationSIGFactory msigFactory = new MedicationSIGFactory(oc);
                    // Loops over the note-context collection but writes through copies fetched by
                    // uid from oc. When postSaveContext is passed, the ConsentCreated change is
                    // therefore made on that context's objects.
                    foreach (RelVisitMedication rvm in visitNote.Visit.RelVisitMedicationVisit)
                    {
                        if (rvm.ConsentCreated == false)
                        {
                            RelVisitMedication medication = rvmFactory.FindObject(rvm.RelVisitMedicationUid);
                            // Every medication not yet consented is flagged here, before the name
                            // test, so medications whose drug is not on the list are flagged too.
                            medication.ConsentCreated = true;
                            MedicationSIG medSIG = msigFactory.FindObject(medication.MedicationSIGUid);
                            // A medication matches when its SIG drug name exactly equals a Name
                            // attribute from the user's consent list, including case.
                            if (medications.Contains(medSIG.DrugName))
                            {
                                sb.Append("<Guid Value=\"");
                                sb.Append(medSIG.MedicationSIGUid.ToString());
                                sb.Append("\" />");
                                hasMedication = true;
                            }
                        }
                    }
                    sb.Append("</EmbeddedTemplateParameters>");

                    if (hasMedication)
                    {
                        // The attachment type is chosen in this order: the user setting, then the
                        // template's own type when the setting is empty or the generic type, then
                        // the generic generated-document type.
                        Guid attachmentTypeUid = userSetting.RxConsentAttachmentTypeUid != Guid.Empty ? userSetting.RxConsentAttachmentTypeUid : SystemGuid.AttachmentTypeGeneratedDocument;
                        if (attachmentTypeUid == SystemGuid.AttachmentTypeGeneratedDocument)
                        {
                            ListFormattingTemplateFactory lft = new ListFormattingTemplateFactory(oc);
                            ListFormattingTemplate template = lft.FindObject(userSetting.RxConsentFormattingTemplateUid);
                            if (template != null && template.AttachmentTypeUid != Guid.Empty)
                            {
                                attachmentTypeUid = template.AttachmentTypeUid;
                            }
                        }

                        // Generates from the single consent template for this one visit into oc,
                        // the same context that holds the ConsentCreated flags.
                        FormGenerateFromTemplate.GenerateFromTemplate(oc, new List<Guid>() { userSetting.RxConsentFormattingTemplateUid }, "Visit", new List<Guid>() { visitNote.VisitUid }, attachmentTypeUid, Guid.Empty, Guid.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Waits for the note's background threads when parent is a note control, then prints each
        /// queued prescription and clears the list so it is printed only once. A null
        /// PrintMedications list throws here.
        /// </summary>
        public async Task PrintMedications(IWin32Window parent, IVisitNote visitNote, ObjectContext postSaveContext = null)
        {
            // Read before the await, so a change to the user's setting while the threads finish
            // does not affect this print run.
            bool shouldDisplayPrinterDialog = PrmApplication.ApplicationContext.CurrentUser.DisplayPrinterDialog;

            // Only a ControlNoteBase parent has background threads to wait for. Any other window
            // prints at once.
            ControlNoteBase controlNoteBase = parent as ControlNoteBase;
            if (controlNoteBase != null)
            {
                await controlNoteBase.WaitOnThreads();
            }

            foreach (Guid prescriptionGuid in visitNote.PrintMedications)
            {
                // Each prescription is looked up in postSaveContext when one is passed, otherwise
                // in the visit's own context.
                ClientPrint.PrintPrescription(parent, postSaveContext ?? visitNote.Visit.Context, prescriptionGuid, shouldDisplayPrinterDialog);
            }
            visitNote.PrintMedications = null;
        }

        //************************************************************
        public string GetPromptText(IVisitNote visitNote,
          string[] faxToReferringProviderAttachments, string[] faxToReferralProviderAttachments,
          string[] faxToPatientAttachments, string[] faxToPrimaryCareProviderAttachments)
        {
            // Builds a preview of who would receive which documents. It looks up no fax numbers
            // and creates no queue rows. Each part ends with a line break, or is empty when its
            // list is empty or its recipient is missing, so the result has one line per recipient
            // group in the order referring, primary care, patient, referral.
            StringBuilder promptText = new StringBuilder();

            // The type strings must be exactly "referring", "primarycare" or "patient", the same
            // values that FaxToSingleReceipient compares against.
            promptText.Append(GetSingleRecipientPromptText(visitNote, faxToReferringProviderAttachments, "referring"));
            promptText.Append(GetSingleRecipientPromptText(visitNote, faxToPrimaryCareProviderAttachments, "primarycare"));
            promptText.Append(GetSingleRecipientPromptText(visitNote, faxToPatientAttachments, "patient"));
            promptText.Append(GetFaxToReferralProviderPromptText(visitNote, faxToReferralProviderAttachments));

            return promptText.ToString();
        }

        //************************************************************
        private Guid GetDefaultCoverSheet(Guid serviceSiteUid, ObjectContext oc)
        {
            // Follows the service site to its cover-sheet group link, then to the group's item
            // flagged DefaultCoverSheet. Any missing link or empty id along the way gives
            // Guid.Empty, and an empty service site skips every lookup.
            if (serviceSiteUid != Guid.Empty)
            {
                RelServiceSiteFaxCoverSheetGroupFactory relServiceSiteFaxCoverSheetGroupFactory = new RelServiceSiteFaxCoverSheetGroupFactory(oc);
                // FindFirst takes a single link for the site, so a site linked to several groups
                // uses just one of them.
                RelServiceSiteFaxCoverSheetGroup relServiceSiteFaxCoverSheetGroup = relServiceSiteFaxCoverSheetGroupFactory.FindFirst("ServiceSiteUid={0}", serviceSiteUid);

                FaxCoverSheetItemFactory faxCoverSheetItemFactory = new FaxCoverSheetItemFactory(oc);

                if (relServiceSiteFaxCoverSheetGroup != null && relServiceSiteFaxCoverSheetGroup.FaxCoverSheetGroupUid != Guid.Empty)
                {
                    // The default flag is compared with true. If several items in the group are
                    // flagged, FindFirst returns one of them.
                    FaxCoverSheetItem item = faxCoverSheetItemFactory.FindFirst("FaxCoverSheetGroupUid={0} and DefaultCoverSheet={1}", relServiceSiteFaxCoverSheetGroup.FaxCoverSheetGroupUid, true);
                    if (item != null && item.FaxCoverSheetUid != Guid.Empty)
                    {
                        return item.FaxCoverSheetUid;
                    }
                }
            }
            return Guid.Empty;
        }

        //expose cover letter existance so that we can warn if there's no fax cover letter
        protected bool CoverLetterExists(IVisitNote vNote)
        {
            // Opens its own default context only for the cover-sheet lookup and disposes it before
            // returning. The result is true only when a default cover sheet is found for the
            // visit's service site.
            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // The guard checks VisitUid before it reads Visit, so a note without a visit id is
                // never treated as having a cover letter.
                if (vNote.VisitUid != Guid.Empty && vNote.Visit.ServiceSiteUid != Guid.Empty &&
                    GetDefaultCoverSheet(vNote.Visit.ServiceSiteUid, oc) != Guid.Empty)
                {
                    return true;
                }
            }

            return false;
        }

        //********************************************************************************
        protected string FaxToSingleReceipient(IVisitNote visitNote, string[] faxableAttachments, string receipientType)
        {
            // Queues one fax of the given attachments to the referring provider, the primary care
            // provider or the patient, and returns the sentence to show the user. It returns ""
            // when the list is null or empty, when no attachment resolves, or when the recipient
            // is missing. When no fax slot is found it returns a "not set" sentence without
            // queuing. Otherwise it saves one FaxQueue row and returns a "queued" sentence.
            string promptText = "";
            string receipientLabel = "";
            string receipientSubType = "";

            if (faxableAttachments != null && faxableAttachments.Length > 0)
            {
                using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    bool faxNumberfound = false;

                    string recipint_name = "";
                    string recipint_fax = "";
                    string faxUidParmString = "";
                    string faxFileNameParmString = "";
                    string attachmentGroupString = "";
                    // Counts the attachments that resolved. This count drives the singular or
                    // plural wording below and the early exit at zero.
                    int cnt_recipients = 0;

                    AttachmentFactory af = new AttachmentFactory(oc);
                    foreach (string s in faxableAttachments)
                    {
                        // Each entry is "name;guid". An entry without a ';' or with an invalid
                        // guid throws here instead of being skipped.
                        string[] ss = s.Split(';');//ss[0] is name, ss[1] is Guid
                        cyviRix.Prm.BusinessObject.Attachment a = af.FindObject(new Guid(ss[1]));
                        // Attachments that are not found, or that have no group, are left out of
                        // the fax parameters and out of cnt_recipients, so the fax can carry fewer
                        // documents than were passed in.
                        if (a != null && a.AttachmentGroup != null)
                        {
                            attachmentGroupString += a.AttachmentGroup.Name + ", ";
                            faxUidParmString += (ss[1] + ";");
                            faxFileNameParmString += (ss[0] + ";");
                            cnt_recipients++;
                        }
                    }

                    // Nothing faxable was resolved, so no prompt and no queue row are produced.
                    if (cnt_recipients == 0)
                        return "";

                    // Once cnt_recipients is above zero this is always true, because each counted
                    // attachment adds its id to faxUidParmString.
                    if (faxUidParmString != string.Empty) 
                    {
                        // Trim the trailing separators: one ';' from each parameter list and the
                        // ", " from the group names, e.g. "A;B;" becomes "A;B" and "Labs, Notes, "
                        // becomes "Labs, Notes".
                        faxUidParmString = faxUidParmString.Substring(0, faxUidParmString.Length - 1);
                        faxFileNameParmString = faxFileNameParmString.Substring(0, faxFileNameParmString.Length - 1);
                        attachmentGroupString = attachmentGroupString.Substring(0, attachmentGroupString.Length - 2);
                    }


                    // receipientLabel is the wording used in messages, and receipientSubType is
                    // the value stored in FaxSubType.
                    if (receipientType == "referring")
                    {
                        receipientLabel = "referring provider";
                        receipientSubType = "ReferringProvider";
                        // A visit without a referring provider or its person record returns ""
                        // with no message. This differs from a provider who is present but has no
                        // fax number, which gets a "not set" sentence.
                        if (visitNote.Visit.ReferredByProvider != null && visitNote.Visit.ReferredByProvider.Person != null)
                        {
                            recipint_name = visitNote.Visit.ReferredByProvider.Person.FirstName + " " + visitNote.Visit.ReferredByProvider.Person.LastName;

                            // The first phone slot, in order 1 to 4, whose type is fax is used.
                            // Slots of other types are skipped even when they hold a number.
                            if (visitNote.Visit.ReferredByProvider.Person.Phone1 != null && visitNote.Visit.ReferredByProvider.Person.Phone1.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                            {
                                recipint_fax = visitNote.Visit.ReferredByProvider.Person.Phone1.PhoneNumber;
                                faxNumberfound = true;
                            }
                            else if (visitNote.Visit.ReferredByProvider.Person.Phone2 != null && visitNote.Visit.ReferredByProvider.Person.Phone2.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                            {
                                recipint_fax = visitNote.Visit.ReferredByProvider.Person.Phone2.PhoneNumber;
                                faxNumberfound = true;
                            }
                            else if (visitNote.Visit.ReferredByProvider.Person.Phone3 != null && visitNote.Visit.ReferredByProvider.Person.Phone3.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                            {
                                recipint_fax = visitNote.Visit.ReferredByProvider.Person.Phone3.PhoneNumber;
                                faxNumberfound = true;
                            }
                            else if (visitNote.Visit.ReferredByProvider.Person.Phone4 != null && visitNote.Visit.ReferredByProvider.Person.Phone4.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                            {
                                recipint_fax = visitNote.Visit.ReferredByProvider.Person.Phone4.PhoneNumber;
                                faxNumberfound = true;
                            }
                        }
                        else
                            return "";

                    }
                    else if (receipientType == "primarycare")
                    {
                        receipientSubType = "PrimaryCareProvider";
                        receipientLabel = "primary care provider";
                        // The primary care provider is the patient's provider, not the visit's
                        // provider.
                        if (visitNote.Visit.Patient != null && visitNote.Visit.Patient.Provider != null &&
                            visitNote.Visit.Patient.Provider.Person != null)
                        {
                            recipint_name = visitNote.Visit.Patient.Provider.Person.FirstName + " " + visitNote.Visit.Patient.Provider.Person.LastName;

                            if (visitNote.Visit.Patient.Provider.Person.Phone1 != null && visitNote.Visit.Patient.Provider.Person.Phone1.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                            {
                                recipint_fax = visitNote.Visit.Patient.Provider.Person.Phone1.PhoneNumber;
                                faxNumberfound = true;
                            }
                            else if (visitNote.Visit.Patient.Provider.Person.Phone2 != null && visitNote.Visit.Patient.Provider.Person.Phone2.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                            {
                                recipint_fax = visitNote.Visit.Patient.Provider.Person.Phone2.PhoneNumber;
                                faxNumberfound = true;
                            }
                            else if (visitNote.Visit.Patient.Provider.Person.Phone3 != null && visitNote.Visit.Patient.Provider.Person.Phone3.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                            {
                                recipint_fax = visitNote.Visit.Patient.Provider.Person.Phone3.PhoneNumber;
                                faxNumberfound = true;
                            }
                            else if (visitNote.Visit.Patient.Provider.Person.Phone4 != null && visitNote.Visit.Patient.Provider.Person.Phone4.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                            {
                                recipint_fax = visitNote.Visit.Patient.Provider.Person.Phone4.PhoneNumber;
                                faxNumberfound = true;
                            }
                        }
                        else
                            return "";
                    }
                    else if (receipientType == "patient")
                    {
                        receipientSubType = "Patient";
                        receipientLabel = "patient";
                        // The patient's own person record supplies both the name and the fax
                        // number.
                        if (visitNote.Visit.Patient != null && visitNote.Visit.Patient.Person != null)
                        {
                            recipint_name = visitNote.Visit.Patient.Person.FirstName + " " + visitNote.Visit.Patient.Person.LastName;

                            if (visitNote.Visit.Patient.Person.Phone1 != null && visitNote.Visit.Patient.Person.Phone1.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                            {
                                recipint_fax = visitNote.Visit.Patient.Person.Phone1.PhoneNumber;
                                faxNumberfound = true;
                            }
                            else if (visitNote.Visit.Patient.Person.Phone2 != null && visitNote.Visit.Patient.Person.Phone2.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                            {
                                recipint_fax = visitNote.Visit.Patient.Person.Phone2.PhoneNumber;
                                faxNumberfound = true;
                            }
                            else if (visitNote.Visit.Patient.Person.Phone3 != null && visitNote.Visit.Patient.Person.Phone3.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                            {
                                recipint_fax = visitNote.Visit.Patient.Person.Phone3.PhoneNumber;
                                faxNumberfound = true;
                            }
                            else if (visitNote.Visit.Patient.Person.Phone4 != null && visitNote.Visit.Patient.Person.Phone4.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                            {
                                recipint_fax = visitNote.Visit.Patient.Person.Phone4.PhoneNumber;
                                faxNumberfound = true;
                            }
                        }
                        else
                            return "";
                    }

                    // Wording example: one resolved attachment in group Labs gives "Document Labs
                    // has been queued...", and two in Labs and Notes give "Documents Labs, Notes
                    // have been queued...".
                    String docText = "Document ";
                    String isText = " has ";
                    if (cnt_recipients > 1)
                    {
                        docText = "Documents ";
                        isText = " have ";
                    }

                    // Without a fax number no FaxQueue row is created, and the prompt tells the
                    // user which recipient will be skipped.
                    if (!faxNumberfound)
                    {
                        if (recipint_name == string.Empty)
                        {
                            // Capitalises the first letter of the label, e.g. "patient" becomes
                            // "Patient is not set. ...". In practice recipint_name is never empty
                            // here, because every branch either sets it or returns, so the other
                            // message is the one shown.
                            promptText = receipientLabel[0].ToString().ToUpper() + receipientLabel.Substring(1) + " is not set. " +
                                docText + attachmentGroupString + " will not be faxed to the " + receipientLabel + ".";
                        }
                        else
                        {
                            promptText = "Fax number of the " + receipientLabel + " (" + recipint_name +
                                ") is not set. " + docText + attachmentGroupString + " will not be faxed to the " + receipientLabel + ".";
                        }

                        return promptText;
                    }

                    FaxQueueFactory faxQueueFactory = new FaxQueueFactory(oc);
                    // The row is created in this method's own context and is written only by the
                    // SaveChanges below.
                    FaxQueue faxQueue = faxQueueFactory.CreateObject();
                    faxQueue.VisitUid = visitNote.VisitUid;
                    // The stored number is "1" followed by the fax number with parentheses and
                    // dashes removed, e.g. "(555) 123-4567" becomes "1555 1234567". Spaces and
                    // dots are kept.
                    faxQueue.FaxNumber = "1" + recipint_fax.Replace("(", "").Replace(")", "").Replace("-", "");
                    faxQueue.FaxType = "Document";
                    faxQueue.FaxSubType = receipientSubType;
                    faxQueue.FaxReceipientName = recipint_name;
                    // When the visit has no provider, MsgReceipient is left unset.
                    if( visitNote.Visit.Provider != null )
                        faxQueue.MsgReceipient = visitNote.Visit.Provider.RouteDocumentFaxErrorToUserUid;

                    // Parameters holds the attachment ids and Parameters2 the file names. Both are
                    // ';'-separated in the same order, e.g. "id1;id2" and "a.pdf;b.pdf".
                    faxQueue.Parameters = faxUidParmString;
                    faxQueue.Parameters2 = faxFileNameParmString;

                    // Guid.Empty is stored when the service site has no default cover sheet.
                    // CoverLetterExists lets callers warn about this beforehand.
                    faxQueue.FaxCoverSheetUid = GetDefaultCoverSheet(visitNote.Visit.ServiceSiteUid, oc);
                    // The queue row is written through this method's own default context,
                    // independently of the visit note's context.
                    oc.SaveChanges();

                    // Example result: "Documents Labs, Notes have been queued for faxing to the
                    // patient First Last".
                    promptText = docText + attachmentGroupString + isText + "been queued for faxing to the " + receipientLabel + " " + recipint_name;
                }
            }
            return promptText;
        }

        /// <summary>
        /// Works like FaxToSingleReceipient, but for every referral provider of the visit. Each
        /// provider with a fax number gets its own queue row, each provider without one gets a "not
        /// set" line, and a single save at the end writes all the rows. It returns "" when the list
        /// is null or empty, when no attachment resolves, or when no provider was queued.
        /// </summary>
        protected string FaxToReferralProvider(IVisitNote visitNote, string[] faxableAttachments)
        {
            if (faxableAttachments != null && faxableAttachments.Length > 0)
            {
                using (Neo.Core.ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    bool faxNumberfound = false;
                    string attachmentGroupString = "";
                    string recipint_name = "";
                    string recipint_fax = "";
                    string faxUidParmString = "";
                    string faxFileNameParmString = "";
                    string allRefProvidersString = "";

                    int cnt_recipients = 0;

                    AttachmentFactory af = new AttachmentFactory(oc);
                    foreach (string s in faxableAttachments)
                    {
                        // Uses the same "name;guid" entry format as the single-recipient method,
                        // so a malformed entry throws here as well.
                        string[] ss = s.Split(';');//ss[0] is name, ss[1] is Guid
                        cyviRix.Prm.BusinessObject.Attachment a = af.FindObject(new Guid(ss[1]));
                        if (a != null && a.AttachmentGroup != null )
                        {
                            attachmentGroupString += a.AttachmentGroup.Name + ", ";
                            faxUidParmString += (ss[1] + ";");
                            faxFileNameParmString += (ss[0] + ";");
                            cnt_recipients++;
                        }
                    }

                    if (cnt_recipients == 0)
                        return "";

                    if (faxUidParmString != string.Empty)
                    {
                        faxUidParmString = faxUidParmString.Substring(0, faxUidParmString.Length - 1);
                        faxFileNameParmString = faxFileNameParmString.Substring(0, faxFileNameParmString.Length - 1);
                        attachmentGroupString = attachmentGroupString.Substring(0, attachmentGroupString.Length - 2);
                    }

                    String docText = "Document ";
                    String isText = " has ";
                    if (cnt_recipients > 1)
                    {
                        docText = "Documents ";
                        isText = " have ";
                    }

                    // Collects one line per provider. It is returned only when at least one row
                    // was queued.
                    StringBuilder promptText = new StringBuilder();
                    ProviderFactory pf = new ProviderFactory(oc);

                    // The referral providers come from a stored query keyed by the visit, in the
                    // order that query returns them. Each provider that has a fax number gets its
                    // own FaxQueue row with the same attachment parameters.
                    Neo.Core.IEntityObjectList<Provider> refProviders =
                    pf.FetchEntityList("LoadReferralsSortedForOPS", new object[] { "@guid", visitNote.VisitUid });

                    int cnt = 0;
                    foreach (Provider p in refProviders)
                    {
                        // Reset the per-provider state so one provider's name or fax flag does not
                        // carry over to the next. recipint_fax is not reset, but it is only read
                        // when faxNumberfound has been set again.
                        recipint_name = "";
                        faxNumberfound = false;
                        if (p.Person != null)
                        {
                            // The char ' ' joins the names as a space, so names have the same
                            // "First Last" form as in the other methods.
                            recipint_name = p.Person.FirstName + ' ' + p.Person.LastName;

                            if (p.Person.Phone1 != null && p.Person.Phone1.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                            {
                                recipint_fax = p.Person.Phone1.PhoneNumber;
                                faxNumberfound = true;
                            }
                            else if (p.Person.Phone2 != null && p.Person.Phone2.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                            {
                                recipint_fax = p.Person.Phone2.PhoneNumber;
                                faxNumberfound = true;
                            }
                            else if (p.Person.Phone3 != null && p.Person.Phone3.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                            {
                                recipint_fax = p.Person.Phone3.PhoneNumber;
                                faxNumberfound = true;
                            }
                            else if (p.Person.Phone4 != null && p.Person.Phone4.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                            {
                                recipint_fax = p.Person.Phone4.PhoneNumber;
                                faxNumberfound = true;
                            }
                        }

                        if (!faxNumberfound)
                        {
                            if (recipint_name == string.Empty)
                            {
                                promptText.AppendLine("Referral provider is not set. " + docText+ attachmentGroupString+
                                    " will not be faxed to the referral provider.");
                            }
                            else
                            {
                                promptText.AppendLine("Fax number of the referral provider (" + recipint_name +
                                ") is not set. " + docText + attachmentGroupString + " will not be faxed to the referral provider.");
                            }
                        }
                        else
                        {
                            // Each queued provider gets its own row in oc. All the rows are
                            // written together by the single SaveChanges below, or none are.
                            FaxQueueFactory faxQueueFactory = new FaxQueueFactory(oc);
                            FaxQueue faxQueue = faxQueueFactory.CreateObject();
                            faxQueue.VisitUid = visitNote.VisitUid;
                            // Same number formatting as the single-recipient method: a leading
                            // "1", with parentheses and dashes removed.
                            faxQueue.FaxNumber = "1" + recipint_fax.Replace("(", "").Replace(")", "").Replace("-", "");
                            faxQueue.FaxType = "Document";
                            faxQueue.FaxSubType = "ReferralProvider";
                            faxQueue.FaxReceipientName = recipint_name;
                            if (visitNote.Visit.Provider != null)
                                faxQueue.MsgReceipient = visitNote.Visit.Provider.RouteDocumentFaxErrorToUserUid;

                            faxQueue.Parameters = faxUidParmString;
                            faxQueue.Parameters2 = faxFileNameParmString;

                            // Looked up once for each queued provider. Every call for the same
                            // visit returns the same cover sheet.
                            faxQueue.FaxCoverSheetUid = GetDefaultCoverSheet(visitNote.Visit.ServiceSiteUid, oc);
                            // Builds the comma-separated list of queued names for the summary
                            // line. Providers without a fax number are left out of it.
                            allRefProvidersString = allRefProvidersString + recipint_name + ", ";
                            cnt++;
                        }
                    }
                    // The queued rows are saved only when at least one provider had a fax number.
                    // If no provider had one, the "not set" lines built up in promptText are
                    // discarded and an empty string is returned.
                    if (cnt > 0)
                    {
                        // Trims the final ", " from the name list, e.g. "A B, C D, " becomes "A B,
                        // C D".
                        allRefProvidersString = allRefProvidersString.Substring(0, allRefProvidersString.Length - 2);

                        // Singular or plural wording depends on how many providers were queued,
                        // not on how many were found.
                        if (cnt == 1)
                        {
                            promptText.AppendLine(docText + attachmentGroupString + isText + "been queued for faxing to referral provider " + allRefProvidersString);
                        }
                        else
                        {
                            promptText.AppendLine(docText + attachmentGroupString + isText + "been queued for faxing to referral providers " + allRefProvidersString);
                        }
                        // Saving happens after the prompt has been built. If it throws, the
                        // exception propagates and no text is returned.
                        oc.SaveChanges();
                        return promptText.ToString();
                    }
                }
            }

            // Reached for a null or empty list, and when no provider had a fax number.
            return "";
        }

        //********************************************************************************
        protected string GetSingleRecipientPromptText(IVisitNote visitNote, string[] faxAttachments, string receipientType)
        {
            // Preview counterpart of FaxToSingleReceipient. It builds one line naming the
            // attachment groups and the recipient, with no fax-number check and no queue row. A
            // missing recipient returns "" before any attachment is looked up.
            string faxableAttachmentsString = "";
            string recipintName = "";
            string recipintTypeString = "";
            StringBuilder promptText = new StringBuilder();

            if (faxAttachments != null && faxAttachments.Length > 0)
            {
                if (receipientType == "referring")
                {
                    if (visitNote.Visit.ReferredByProvider != null && visitNote.Visit.ReferredByProvider.Person != null)
                    {
                        recipintName = visitNote.Visit.ReferredByProvider.Person.FirstName + " " + visitNote.Visit.ReferredByProvider.Person.LastName;
                        recipintTypeString = " to referring provider ";
                    }
                    else
                        return "";

                }
                else if (receipientType == "patient")
                {
                    if (visitNote.Visit.Patient != null && visitNote.Visit.Patient.Person != null)
                    {
                        recipintName = visitNote.Visit.Patient.Person.FirstName + " " + visitNote.Visit.Patient.Person.LastName;
                        recipintTypeString = " to patient ";
                    }
                    else
                        return "";

                }
                else if (receipientType == "primarycare")
                {
                    if (visitNote.Visit.Patient != null && visitNote.Visit.Patient.Provider != null &&
                        visitNote.Visit.Patient.Provider.Person != null)
                    {
                        recipintName = visitNote.Visit.Patient.Provider.Person.FirstName + " " + visitNote.Visit.Patient.Provider.Person.LastName;
                        recipintTypeString = " to primary care provider ";
                    }
                    else
                        return "";

                }


                // The context is opened only for the attachment lookups and is disposed before the
                // text is built.
                using (Neo.Core.ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    AttachmentFactory af = new AttachmentFactory(oc);
                    foreach (string s in faxAttachments)
                    {
                        string[] ss = s.Split(';');//ss[0] is name, ss[1] is Guid
                        cyviRix.Prm.BusinessObject.Attachment a = af.FindObject(new Guid(ss[1]));
                        if (a != null && a.AttachmentGroup != null)
                        {
                            faxableAttachmentsString += a.AttachmentGroup.Name + ", ";
                        }
                    }
                }

                // Example: groups Labs and Notes for the patient First Last give "Labs, Notes to
                // patient First Last" and a line break. If no attachment resolves, the line holds
                // only the recipient part.
                if (faxableAttachmentsString != "")
                    faxableAttachmentsString = faxableAttachmentsString.Substring(0, faxableAttachmentsString.Length - 2);
                promptText.AppendLine(faxableAttachmentsString + recipintTypeString + recipintName);
            }
            return promptText.ToString();
        }

        //********************************************************************************
        protected string GetFaxToReferralProviderPromptText(IVisitNote visitNote, string[] faxAttachments)
        {
            // Preview counterpart of FaxToReferralProvider. It lists every referral provider that
            // has a person record, whether or not that provider has a fax number, so the preview
            // can name providers that the send step will then report as not set.
            string faxableAttachmentsString = "";
            string recipintNames = "";
            string recipintTypeString = "";
            StringBuilder promptText = new StringBuilder();

            if (faxAttachments != null && faxAttachments.Length > 0)
            {
                using (Neo.Core.ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    ProviderFactory pf = new ProviderFactory(oc);

                    Neo.Core.IEntityObjectList<Provider> refProviders =
                    pf.FetchEntityList("LoadReferralsSortedForOPS", new object[] { "@guid", visitNote.VisitUid });

                    int cnt = 0;
                    foreach (Provider p in refProviders)
                    {
                        if (p.Person != null)
                        {
                            recipintNames += p.Person.FirstName + ' ' + p.Person.LastName + ", ";
                            cnt++;
                        }
                    }

                    // No referral provider with a person record means no preview line, even when
                    // there are attachments.
                    if (cnt == 0)
                        return "";

                    // The wording follows the number of providers listed here. For example, two
                    // providers give " to referral providers A B, C D".
                    if (cnt == 1)
                    {
                        recipintTypeString = " to referral provider ";
                    }
                    else
                    {
                        recipintTypeString = " to referral providers ";
                    }
                    // Here cnt is greater than zero, so the list is non-empty and always ends in
                    // ", ", which makes the two-character trim safe.
                    recipintNames = recipintNames.Substring(0, recipintNames.Length - 2);

                    AttachmentFactory af = new AttachmentFactory(oc);
                    foreach (string s in faxAttachments)
                    {
                        string[] ss = s.Split(';');//ss[0] is name, ss[1] is Guid
                        cyviRix.Prm.BusinessObject.Attachment a = af.FindObject(new Guid(ss[1]));
                        if (a != null && a.AttachmentGroup != null)
                        {
                            faxableAttachmentsString += a.AttachmentGroup.Name + ", ";
                        }
                    }
                }

                if (faxableAttachmentsString != "")
                    faxableAttachmentsString = faxableAttachmentsString.Substring(0, faxableAttachmentsString.Length - 2);
                promptText.AppendLine(faxableAttachmentsString + recipintTypeString + recipintNames );


            }
            return promptText.ToString();
        }

        //************************************************************
        //if the user has not already chosen an visitType to the visit complexity page, the determination of New (or) Established Patient is made automatically from database.
        //applies only where the category is 'New'
        public static void SetVisitTypeIDAndTypeOfService(Visit visit)
        {
            // The new-patient check runs only when CategoryTypeID is 1, or at or below zero, and
            // VisitTypeID is at or below zero, with both values first passed through
            // FNCDefinition.NullToZero. For example, CategoryTypeID 2, or a VisitTypeID already
            // set to 3, leaves the visit unchanged.
            if (FNCDefinition.NullToZero(visit.VisitComplexityVisit.GetProperty("CategoryTypeID")) <= 0 || (FNCDefinition.NullToZero(visit.VisitComplexityVisit.GetProperty("CategoryTypeID")) == 1))
                if (FNCDefinition.NullToZero(visit.VisitComplexityVisit.GetProperty("VisitTypeID")) <= 0)//if the user has manually chosen VisitType, then dont determine
                    using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        // The stored procedure decides from the patient, visit, financial center
                        // and visit date, and it also receives the user's ExcludeFinancialCenterEM
                        // setting. It runs in a fresh default context, not in the visit's own
                        // context.
                        DbObjectContextCommand cmdIsNewPatient = new DbObjectContextCommand("dbo.IsNewEMPatient");
                        cmdIsNewPatient.AddParameter("@PatientUid", visit.PatientUid);
                        cmdIsNewPatient.AddParameter("@VisitUid", visit.VisitUid);
                        cmdIsNewPatient.AddParameter("@FinancialCenterUid", visit.FinancialCenterUid);
                        cmdIsNewPatient.AddParameter("@VisitDate", visit.VisitDate);
                        cmdIsNewPatient.AddParameter("@ExcludeFinancialCenter", PrmApplication.ApplicationContext.CurrentUser.ExcludeFinancialCenterEM);
                        object result = oc.ExecuteScalar(cmdIsNewPatient);
                        // A null, DBNull or zero result from the procedure means a new patient
                        // (type 3). Any other value means established (type 2). A non-int result
                        // throws when it is cast.
                        if (result == null || result == System.DBNull.Value || (int)result == 0)
                        {
                            visit.VisitComplexityVisit.VisitTypeID = 3;// New patient
                            visit.VisitComplexityVisit.TypeOfService = VisitComplexity.TypeOfServices.OfficeNewPatient;
                        }
                        else
                        {
                            visit.VisitComplexityVisit.VisitTypeID = 2;// Established patient
                            visit.VisitComplexityVisit.TypeOfService = VisitComplexity.TypeOfServices.OfficeEstablishedPatient;
                        }
                    }
        }

        /// <summary>
        /// Opens the E&amp;M coding dialog for the note and returns its result. fncTab is set to
        /// the tab that the legacy dialog reports. A null note returns Cancel at once, with fncTab
        /// none and no procedure updated.
        /// </summary>
        public static DialogResult FunctionSuperbill(IFNCParent fncParent, IVisitNote mobjVisitNote, out VisitNote.FNCTabs fncTab, ObjectContext objectContext)
        {
            DialogResult result = DialogResult.Cancel;
            fncTab = VisitNote.FNCTabs.none;
            if (mobjVisitNote == null) return result;

            // This may be null. The carrier check below then skips, and only the visit-year test
            // decides.
            cyviRix.Prm.BusinessObject.VisitComplexity visitComplexity = mobjVisitNote.Visit.VisitComplexityVisit;

            // Visits dated 2021 or later always use the web E&M coder. Earlier visits use it only
            // when the primary carrier's EM2021Date is on or before the visit date.
            bool okToBranchForSummarySection = mobjVisitNote.Visit.VisitDate.Year >= 2021;

            // Example: a visit in 2020 uses the web coder only when the primary insurance
            // carrier's EM2021Date is set and falls on or before that visit date. With no account,
            // insurance or carrier, the visit uses the legacy dialog.
            if (!okToBranchForSummarySection && visitComplexity != null && visitComplexity.Visit != null && visitComplexity.Visit.Account != null)
            {
                ViewPrimaryInsurance viPriIns = visitComplexity.Visit.Account.ViewPrimaryInsurance;
                if (viPriIns != null && viPriIns.InsuranceCarrier != null)
                {
                    if (viPriIns.InsuranceCarrier.EM2021Date.HasValue
                        && visitComplexity.Visit.VisitDate >= viPriIns.InsuranceCarrier.EM2021Date)
                    {
                        okToBranchForSummarySection = true;
                    }
                }
            }

            if (okToBranchForSummarySection)
            {
                using (cyviRix.Prm.Client.UI.FNC.Controls.ControlEMCoderWeb FNCview = new cyviRix.Prm.Client.UI.FNC.Controls.ControlEMCoderWeb())
                {
                    using (FormClose formEandM = new FormClose("Evaluation & Management", FNCview, true))
                    {
                        FNCview.InitParams(mobjVisitNote, null, fncParent);
                        formEandM.Height = 815;
                        // The dialog's own Close button is hidden, and its height is fixed just
                        // above.
                        formEandM.ButtonClose.Visible = false;

                        // The view is given a reference to the form that hosts it.
                        FNCview.ParentForm = formEandM;

                        formEandM.ShowDialog(fncParent);
                        // The web coder reports OK whatever happens in the dialog, and fncTab
                        // stays none on that path.
                        result = DialogResult.OK;
                    }
                }
            }
            else
            {
                // The legacy dialog edits a copied child context, and the copy is saved only on
                // OK.
                using (ObjectContext oc2 = ObjectContextFactory.CreateChildContextCopy(objectContext, "FunctionSuperbill"))
                {
                    VisitFactory vFactory = new VisitFactory(oc2);
                    // The visit is reloaded in the copied context, so
                    // SetVisitTypeIDAndTypeOfService and the dialog change that copy and not the
                    // note's visit.
                    Visit visit = vFactory.FindObject(mobjVisitNote.Visit.VisitUid);
                    // The new-or-established choice is applied before the dialog opens, so the
                    // dialog starts from it. It is kept only when the user presses OK.
                    SetVisitTypeIDAndTypeOfService(visit);
                    using (cyviRix.Prm.Client.UI.PrmGeneralForms.FNC.FormEandM formEandM = new cyviRix.Prm.Client.UI.PrmGeneralForms.FNC.FormEandM())
                    {
                        // visit is passed by ref, so Init may assign a different Visit to this
                        // local variable.
                        formEandM.Init(ref visit, mobjVisitNote, fncParent);
                        result = formEandM.ShowDialog(fncParent);
                        if (result == DialogResult.OK)
                        {
                            oc2.SaveChanges();
                            fncTab = formEandM.FNCTab;
                            // Called on the note's own visit complexity, after the copied context
                            // has been saved.
                            mobjVisitNote.Visit.VisitComplexityVisit.UpdateCompleted(null);
                        }
                    }
                }
            }
            //*********************** even if they cancel, verify that the visit gets updated if one of the procedures was performed
            if (mobjVisitNote.Visit != null)
            {                
                // Only the first performed procedure found is updated, and then the loop stops.
                // This runs on both dialog paths and on cancel.
                foreach (VisitProcedure vProc in mobjVisitNote.Visit.VisitProcedureVisit)
                {
                    if (vProc.IsPerformed == true)
                    {
                        vProc.UpdateCompleted(null);
                        break;
                    }
                }
            }
            return result;
        }

        //****************************************************
        public static bool CompareForms(IVisit x, IFormSwitchControl y)
        {
            // Decides whether an open form shows the same visit as x. The visit is taken from an
            // async form's main control, an edit form's user control, or the approval form itself.
            // Any other form, or a control that is not an IVisit, gives false.
            IVisit l_vst = null;

            FormAsync formAsync = y as FormAsync;
            if (formAsync != null)
            {
                l_vst = formAsync.MainControl as IVisit;
            }
            FormEdit formEdit = y as FormEdit;
            if (formEdit != null)
            {
                l_vst = formEdit.PrmDOUserControl as IVisit;
            }
            FormNoteApproval formNoteApproval = y as FormNoteApproval;
            if (formNoteApproval != null)
            {
                // FormNoteApproval implements IVisit itself, and being checked last it takes
                // priority over the earlier casts.
                l_vst = formNoteApproval;
            }

            if (l_vst == null) return false;

            // An empty patient id on x matches any form. A set one must match exactly, even when
            // the form's patient id is empty.
            if (x.PatientUid != Guid.Empty && x.PatientUid != l_vst.PatientUid) return false;
            // Appointment and visit ids rule out a match only when both sides are set and differ.
            // Example: x has visit V1 and no appointment, and the form has visit V1 and
            // appointment A7, so the result is true.
            if (x.AppointmentUid != Guid.Empty && l_vst.AppointmentUid != Guid.Empty && x.AppointmentUid != l_vst.AppointmentUid) return false;
            if (x.VisitUid != Guid.Empty && l_vst.VisitUid != Guid.Empty && x.VisitUid != l_vst.VisitUid) return false;

            return true;
        }

        //****************************************************
        public static bool GenerateABN(Visit visit)
        {
            // GenerateFromTemplate gets these as one-template, one-visit arrays. Element 0 of
            // templateUids stays Guid.Empty unless a carrier template is chosen below.
            Guid[] templateUids = new Guid[1];
            Guid[] visitUids = new Guid[1];
            InsurancePlan primaryPlan = null;
            InsuranceCarrier carrier = null;

            // The plan lookup needs both a set account id and a loaded account.
            if (visit.AccountUid != Guid.Empty && visit.Account != null)
            {
                // A null VisitDate throws on this cast.
                primaryPlan = visit.Account.GetPrimaryInsurancePlan((DateTime)visit.VisitDate);
            }
            if (primaryPlan != null && primaryPlan.InsuranceCarrierUid != Guid.Empty && primaryPlan.InsuranceCarrier != null)
            {
                carrier = primaryPlan.InsuranceCarrier;
            }
            // Only carriers flagged RequiresABNChecking lead to a document. The template follows
            // the patient's language: the Spanish template for Spanish, the English one for any
            // other language.
            if (carrier != null && carrier.RequiresABNChecking)
            {
                // This assumes the patient and person are loaded, and they are not null-checked.
                if (visit.Patient.Person.LanguageUid == SystemGuid.LanguageSpanish)
                {
                    templateUids[0] = carrier.SpanishFormattingTemplateUid;
                }
                else
                {
                    templateUids[0] = carrier.EnglishFormattingTemplateUid;
                }
            }

            // This false covers every case with no document: no account, no plan, no carrier, a
            // carrier that does not require checking, or a carrier with no template for that
            // language.
            if (templateUids[0] == Guid.Empty)
                return false;

            visitUids[0] = visit.VisitUid;
            // When the template has its own attachment type, it replaces the generic
            // generated-document type.
            Guid attachmentTypeUid = SystemGuid.AttachmentTypeGeneratedDocument;
            ListFormattingTemplate template = new ListFormattingTemplateFactory(visit.Context).FindObject(templateUids[0]);
            if (template != null && template.AttachmentTypeUid != Guid.Empty)
            {
                attachmentTypeUid = template.AttachmentTypeUid;
            }

            // Generates into the visit's own context. A true result means generation was started.
            FormGenerateFromTemplate.GenerateFromTemplate(visit.Context, templateUids, "Visit", visitUids, attachmentTypeUid, Guid.Empty, Guid.Empty);
            return true;
        }

        //*********************************************************************************************************** EVENTS
        private void FocusMainMenu()
        {
            // Called before each event is raised. It does nothing when CreateFNCMenus has not run
            // or when the strip already has focus.
            if (this.mainMenuFNC != null && !this.mainMenuFNC.Focused)
            {
                this.mainMenuFNC.Focus();
            }
        }

        /// <summary>
        /// Invoking a multicast EventHandlerDelegate returns only the last subscriber's Task. With
        /// several subscribers, the click handler awaits just that one.
        /// </summary>
        public event EventHandlerDelegate CloseFNC;
        /// <summary>
        /// Async void: an exception from the awaited handler is raised on the UI synchronization
        /// context and not returned to the caller.
        /// </summary>
        protected async void buttonCloseFNC_Click(object sender, EventArgs e)
        {
            FocusMainMenu();
            if (CloseFNC != null)
            {
                await CloseFNC(sender, e);
            }
        }

        public event EventHandlerDelegate DeleteFNC;
        /// <summary>
        /// Raised only from the Delete Visit menu item.
        /// </summary>
        protected async void buttonDeleteFNC_Click(object sender, EventArgs e)
        {
            FocusMainMenu();
            if (DeleteFNC != null)
            {
                await DeleteFNC(sender, e);
            }
        }

        public event EventHandlerDelegate SaveAndCloseFNC;
        /// <summary>
        /// Raised by the Save and Close toolbar button.
        /// </summary>
        protected async void buttonSaveAndCloseFNC_Click(object sender, EventArgs e)
        {
            FocusMainMenu();
            if (SaveAndCloseFNC != null)
            {
                await SaveAndCloseFNC(sender, e);
            }
        }

        public event EventHandler Save;
        /// <summary>
        /// Raised by both the Save menu item and the Save toolbar button. Save is a plain
        /// EventHandler, so its handlers run synchronously and nothing is awaited.
        /// </summary>
        protected void buttonSaveFNC_Click(object sender, EventArgs e)
        {
            FocusMainMenu();
            if (Save != null)
            {
                Save(sender, e);
            }
        }

        public event EventHandler ToolMenuClick;
        /// <summary>
        /// Shared by several View menu items. Subscribers receive the clicked item as sender.
        /// </summary>
        protected void toolmenu_click(object sender, EventArgs e)
        {
            FocusMainMenu();
            if (ToolMenuClick != null)
            {
                ToolMenuClick(sender, e);
            }
        }

        public event EventHandler SaveCPP;
        /// <summary>
        /// Raised from the File menu item that saves a new common problem palette.
        /// </summary>
        protected void menuSaveCPP_Click(object sender, EventArgs e)
        {
            FocusMainMenu();
            if (SaveCPP != null)
            {
                SaveCPP(sender, e);
            }
        }

        public event EventHandlerDelegate SaveAndPrescribe;
        /// <summary>
        /// Raised by the Prescribe Items button, which SetEnablPrescribe and SetReadOnly can
        /// disable.
        /// </summary>
        protected async void buttonSaveFNCAndPrescribeItems_Click(object sender, EventArgs e)
        {
            FocusMainMenu();
            if (SaveAndPrescribe != null)
            {
                await SaveAndPrescribe(sender, e);
            }
        }

        public event EventHandlerDelegate SaveAndSendLabOrder;
        /// <summary>
        /// Raised by the Send Order button. SetEnableLabOrder sets that button back to enabled.
        /// </summary>
        protected async void buttonSaveFNCAndSendLabOrder_Click(object sender, EventArgs e)
        {
            FocusMainMenu();
            if (SaveAndSendLabOrder != null)
            {
                await SaveAndSendLabOrder(sender, e);
            }
        }

        public event EventHandlerDelegate SaveAndValidateCodes;
        /// <summary>
        /// Raised by the Validate Codes button, which SetReadOnly can disable.
        /// </summary>
        protected async void buttonSaveFNCAndValidateCodes_Click(object sender, EventArgs e)
        {
            FocusMainMenu();
            if (SaveAndValidateCodes != null)
            {
                await SaveAndValidateCodes(sender, e);
            }
        }

        public event EventHandler FollowUp;
        /// <summary>
        /// Raised by the Follow Up button, which this class never disables.
        /// </summary>
        protected void buttonFollowUp_Click(object sender, EventArgs e)
        {
            FocusMainMenu();
            if (FollowUp != null)
            {
                FollowUp(sender, e);
            }
        }

        public event EventHandler MultiPalette;
        /// <summary>
        /// Raised by the Multi Palette button. Like Follow Up, this button is never disabled by
        /// this class.
        /// </summary>
        protected void buttonMultiPalette_Click(object sender, EventArgs e)
        {
            FocusMainMenu();
            if (MultiPalette != null)
            {
                MultiPalette(sender, e);
            }
        }

        public event EventHandler CustomPrint;
        /// <summary>
        /// The handler is handed to ToolStripUtil.CreatePrintToolbar, and CustomPrint is raised
        /// whenever that toolbar calls it.
        /// </summary>
        protected void buttonCustomPrint_Click(object sender, EventArgs e)
        {
            FocusMainMenu();
            if (CustomPrint != null)
            {
                CustomPrint(sender, e);
            }
        }

        public event EventHandler PatientRemarks;
        /// <summary>
        /// Raised from the Patient Remarks item in the View menu.
        /// </summary>
        protected void patientremarks_Click(object sender, EventArgs e)
        {
            FocusMainMenu();
            if (PatientRemarks != null)
            {
                PatientRemarks(sender, e);
            }
        }
    }
}
