/*
 * A Windows Forms window shows a patient's one page summary. It runs a formatting template through
 * a TemplateInterpreter into a read-only text control, and filters out items the chart access
 * utilities mark as restricted. The user's OPS "TemplateUid" setting is read by the toolbar
 * template picker, by LoadOPSView and by menuPrint, and each falls back to the default OPS
 * template when the setting is empty. The tool strip, menu and attachment slider overrides return
 * early unless fromMenu is true, so the visit-note path gets only the bare text view. Printing
 * builds custom note parameters from the template. For a clinical summary it first asks for a
 * disclosure reason and writes a record disclosure audit in its own object context.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using Neo;
using Neo.Core;
using Neo.Database;

using FrameworkBO.FormattingTemplates;
using cyviRix.FrameworkBO.Util.DisclosureReason;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;
using cyviRix.Prm.Client.UI.PrmGeneralControls.ToolBar;
using cyviRix.Prm.Client.UI.Report;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.Client.UI.Forms.Templates;

namespace cyviRix.Prm.Client.UI.Report {
    /// <summary>
    /// Each constructor calls InitializeComponent first so outputTextControl exists before any
    /// rendering. LoadData, through LoadOPSView, fills it after the data object and PatientUid are
    /// set.
    /// </summary>
    public class FormOPSNew : PrmDOForm {

        #region Variables

        /// <summary>
        /// Holds the template that LoadOPSView last loaded; it stays null if neither the user's
        /// template nor the default template is found.
        /// </summary>
        ListFormattingTemplate template;
        /// <summary>
        /// The visit-note constructor sets this from the note, but Init runs afterwards in both
        /// constructors and replaces it with the current provider's guid.
        /// </summary>
        private Guid providerUid = Guid.Empty;
        private Guid clinicCenterUid = Guid.Empty;
        /// <summary>
        /// Defaults to true, so the parameterless constructor, which never calls Init, keeps the
        /// toolbar, menu and slider set-up. Init overwrites it with its flag argument.
        /// </summary>
        private bool fromMenu = true;
        /// <summary>
        /// ResetCaption sets this to the bare patient caption, without the private-visit prefix
        /// that the window caption may carry.
        /// </summary>
        private String printTitle = "";
        private OPSToolbar toolBarOPS;
        private ControlSelectGraphicNote controlSelectGraphicNote;
        /// <summary>
        /// Only the visit-note constructor sets this; on the patient path it stays null.
        /// </summary>
        protected IVisitNote visitNote;
        /// <summary>
        /// Stays null when the patient has no matching incomplete visits.
        /// menuToolBars_DropDownOpening then hides the menu item that would toggle this strip.
        /// </summary>
        private PrmToolStrip incompleteVisitsToolStrip;
        private PrmMenuStrip prmMainMenu;
        private PrmToolStripMenuItem menuVisit;
        private PrmToolStripMenuItem menuReview;
        private PrmToolStripMenuItem menuOptions;
        private PrmToolStripMenuItem menuShowToolBar;
        private PrmToolStripMenuItem menuPrint;
        private PrmToolStripMenuItem menuExit;
        private PrmToolStripMenuItem menuShowGraphics;
        private PrmToolStripMenuItem menuToolBars;
        private PrmToolStripMenuItem menuShowIncompleteVisits;
        private PrmToolStripMenuItem menuGenerateDocuments;
        private ToolStripSeparator toolStripSeparatorReview;
        private ToolStripSeparator toolStripSeparatorNew;
        private PrmToolStripMenuItem MenuRPN;
        private PrmToolStripMenuItem menuPatientCareConsole;
        private PrmToolStripMenuItem MenuPatientResults;
        private PrmToolStripMenuItem menuGetRemark;
        /// <summary>
        /// Starts as default options and is replaced only when the current user has a linked
        /// options row. It drives the visit-type filter, the slider's private and struck-out flags,
        /// the caption prefix and the incomplete-visit query.
        /// </summary>
        private RPNOptions rpnOptions = new RPNOptions();
        /// <summary>
        /// LoadOPSView needs this: it loads the restricted uid lists and supplies the restricted
        /// items to the interpreter. OnLoad also passes it to the attachment slider.
        /// </summary>
        private IPrmChartAccessUtilities cau;
        /// <summary>
        /// Created in Init; CreateRecordDisclosureAudit uses it to write the disclosure audit row.
        /// </summary>
        private IRecordDisclosureAuditCreator recordDisclosureAuditCreator;
        /// <summary>
        /// UpdateWarningMessage creates this on first use; until then it is null.
        /// </summary>
        private PrmControlWarning warningMessageControl;
        PrmToolStripMenuItem menuFind;
        #endregion

        #region Constructors
        /// <summary>
        /// This constructor sets no patient and no data object. It only loads the RPN options and,
        /// outside design mode, resolves the chart access utilities.
        /// </summary>
        public FormOPSNew() {
            InitializeComponent();
            LoadRPNOptions();

            if (this.DesignMode) { return; }

            this.cau = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmChartAccessUtilities>();
        }

        // from toolbar
        public FormOPSNew(Guid inPatientUid) {
            InitializeComponent();

            if (this.DesignMode) { return; }

            // These audit keys go on the object context before the patient lookup and the RPN
            // option queries below run against it.
            ObjectContext.ExtendedProperties["AuditDescription"] = "One page summary";
            ObjectContext.ExtendedProperties["AuditPatientUid"] = inPatientUid;
            ObjectContext.ExtendedProperties["AuditReads"] = true;
            // Must run before ResetCaption, because ResetCaption reads
            // rpnOptions.ShowPrivateVisits to choose the caption prefix.
            LoadRPNOptions();

            PatientFactory pf = new PatientFactory(ObjectContext);
            // inPatientUid must identify an existing Patient, because the result is dereferenced
            // on the next lines without a null check.
            Patient patient = pf.FindObject(inPatientUid);
            // The form's patient uid is the Person uid, not the Patient object's key. Audits, the
            // caption and all later queries use PatientUid.
            PatientUid = patient.PersonUid;
            ResetCaption(PatientUid, patient.Caption);

            PrmDataObject dataobject = new PrmDataObject(patient);
            cau = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmChartAccessUtilities>();

            // Init assigns PatientUid = inPatientUid, so after this call PatientUid holds the uid
            // that was passed in rather than patient.PersonUid. The caption has already been built
            // from PersonUid. Passing true enables the toolbars, menus and attachment slider.
            Init(dataobject, inPatientUid, true);
        }

        // from other forms
        public FormOPSNew(VisitNote inVisitNote) {
            InitializeComponent();

            if (this.DesignMode) { return; }
            // Loads the options before ResetCaption so the private-visit prefix reflects the
            // user's settings.
            LoadRPNOptions();

            VisitFactory vf = new VisitFactory(ObjectContext);
            Visit v = vf.FindObject(inVisitNote.VisitUid);
            // When no stored visit matches the note, a new Visit with a fresh guid is created in
            // this context, so the data object always wraps a Visit.
            if (v == null) {
                v = vf.CreateObject(Guid.NewGuid());
            }

            // The caption and the private-visit count use the note patient's PersonUid, while Init
            // later sets PatientUid from inVisitNote.PatientUid.
            ResetCaption(inVisitNote.Patient.PersonUid, inVisitNote.Patient.Caption);
            providerUid = inVisitNote.ProviderKdbUid;
            clinicCenterUid = inVisitNote.ClinicCenterUid;

            PrmDataObject dataobject = new PrmDataObject(v);
            visitNote = inVisitNote;

            // Passing false sets fromMenu to false, so OnCreateToolStrips, OnCreateMenuStrips and
            // OnCreateSliders all return early for this window.
            Init(dataobject, inVisitNote.PatientUid, false);
        }

        #endregion

        #region Overridden Methods
        /// <summary>
        /// The base load runs first, then LoadOPSView renders the summary from the template into
        /// outputTextControl.
        /// </summary>
        protected override void LoadData() {
            base.LoadData();
            LoadOPSView();
        }

        /// <summary>
        /// Builds the OPS toolbar, the custom print toolbar, the incomplete-visit strip and the
        /// patient strip, in that order, and only when fromMenu is true.
        /// </summary>
        protected override void OnCreateToolStrips() {
            base.OnCreateToolStrips();
            if (!fromMenu) {
                return;
            }

            this.toolBarOPS = new OPSToolbar();
            // The visit finder is fed from the ViewFindVisit table, filtered by this patient's
            // uid, rather than from the form's data object. Picking a visit opens it and closes
            // this window.
            this.toolBarOPS.FindVisitDate.AutoUseParentDataObject = false;

            this.toolBarOPS.FindVisitDate.FindTableName = "ViewFindVisit";
            this.toolBarOPS.FindVisitDate.ColumnName = "VisitDate";
            this.toolBarOPS.FindVisitDate.ControlContext.Add("PatientUid", this.PatientUid);
            this.toolBarOPS.FindVisitDate.SelectionChanged += new System.EventHandler(this.FindVisitDate_SelectionChanged);

            this.toolBarOPS.ButtonNew.Click += new System.EventHandler(this.menuNew_Click);
            this.toolBarOPS.ButtonPrint.Click += new System.EventHandler(this.menuPrint_Click);
            this.toolBarOPS.ButtonTop.Click += new System.EventHandler(this.menuTop_Click);
            this.toolBarOPS.FindTemplate.SelectionChanged += new EventHandler(FindTemplate_SelectionChanged);
            // The picker starts on the user's saved template, or on the default template when the
            // saved value is Guid.Empty. This mirrors the fallback in LoadOPSView and menuPrint.
            this.toolBarOPS.FindTemplate.SelectedGuid = PrmApplication.ApplicationContext.CurrentUser.GetSetting<Guid>(SettingType.OPS, "TemplateUid", SystemGuid.DefaultOPSTemplate);
            if (this.toolBarOPS.FindTemplate.SelectedGuid == Guid.Empty) {
                this.toolBarOPS.FindTemplate.SelectedGuid = SystemGuid.DefaultOPSTemplate;
            }
            this.toolBarOPS.FindTemplate.ControlContext.Add("RootObjectType", "Patient");

            // Removes any earlier VisitTypeUid entry so the context holds exactly one list after
            // the Add below.
            this.toolBarOPS.FindVisitDate.ControlContext.Remove("VisitTypeUid");
            ArrayList visitTypeUids = new ArrayList();
            // Guid.Empty is always in the list, and the other types are added per option. For
            // example, with only ShowRefillVisits set the list is [Empty, Refill, RxChange].
            visitTypeUids.Add(Guid.Empty);
            if (this.rpnOptions.ShowLabVisits) {
                visitTypeUids.Add(SystemGuid.VisitType_Lab);
            }
            if (this.rpnOptions.ShowPrivateVisits) {
                visitTypeUids.Add(SystemGuid.VisitType_Private);
            }
            if (this.rpnOptions.ShowRefillVisits) {
                visitTypeUids.Add(SystemGuid.VisitType_Refill);
                visitTypeUids.Add(SystemGuid.VisitType_RxChange);
            }
            if (this.rpnOptions.ShowStruckOutVisits) {
                visitTypeUids.Add(SystemGuid.VisitType_StrikeOut);
            }

            this.toolBarOPS.FindVisitDate.ControlContext.Add("VisitTypeUid", visitTypeUids);

            toolStripContainer.TopToolStripPanel.Controls.Add(this.toolBarOPS);

            // The buttons on this toolbar carry a Guid in their Tag, which CustomPrintButton_Click
            // casts back to pass to PrintFromToolbar.
            ToolStripUtil.CreatePrintToolbar(this.toolStripContainer.TopToolStripPanel, CurrentUserBase.CustomNotePrint.OPS, new EventHandler(CustomPrintButton_Click));

            // This adds a strip only when the patient has incomplete visits; otherwise
            // incompleteVisitsToolStrip stays null.
            CreateIncompleteNoteToolstrip();

            Patient pat = this.DataObject.GO as Patient;
            PatientToolStrip.AddPatientToolStrip(this, PatientUid, Guid.Empty, Guid.Empty, Guid.Empty, PatientToolStrip.HideButtonsEnum.OPS);
        }

        /// <summary>
        /// Builds the Visit, Review and Options menus in code and adds them to the top tool strip
        /// panel. The shortcut keys are Ctrl+F for find, Ctrl+P for print, Alt+F4 for exit and F4
        /// for Review Past Notes.
        /// </summary>
        protected override void OnCreateMenuStrips() {
            base.OnCreateMenuStrips();
            if (!fromMenu) {
                return;
            }

            this.prmMainMenu = new PrmMenuStrip();
            this.menuVisit = new PrmToolStripMenuItem();
            this.menuPrint = new PrmToolStripMenuItem();
            this.menuExit = new PrmToolStripMenuItem();
            this.menuReview = new PrmToolStripMenuItem();
            this.MenuRPN = new PrmToolStripMenuItem();
            this.menuPatientCareConsole = new PrmToolStripMenuItem();
            this.MenuPatientResults = new PrmToolStripMenuItem();
            this.menuGetRemark = new PrmToolStripMenuItem();
            this.menuGenerateDocuments = new PrmToolStripMenuItem();
            this.toolStripSeparatorReview = new ToolStripSeparator();
            this.toolStripSeparatorNew = new ToolStripSeparator();
            this.menuOptions = new PrmToolStripMenuItem();
            this.menuToolBars = new PrmToolStripMenuItem();
            this.menuShowIncompleteVisits = new PrmToolStripMenuItem();
            this.menuShowToolBar = new PrmToolStripMenuItem();
            this.menuShowGraphics = new PrmToolStripMenuItem();
            this.menuFind = new PrmToolStripMenuItem();
            this.menuVisit.Description = "visits";
            this.menuVisit.DropDownItems.AddRange(new ToolStripItem[] {
            this.menuFind,
            this.menuPrint,
            this.menuGenerateDocuments,
            this.menuExit});
            this.menuVisit.Index = 0;
            this.menuVisit.Name = "menuVisit";
            this.menuVisit.Size = new System.Drawing.Size(38, 20);
            this.menuVisit.Text = "&Visit";
            this.menuFind.Description = "Find";
            this.menuFind.Index = 0;
            this.menuFind.Name = "menuFind";
            this.menuFind.ShortcutKeys = ((Keys)((Keys.Control | Keys.F)));
            this.menuFind.Size = new System.Drawing.Size(183, 22);
            this.menuFind.Text = "Find";
            this.menuFind.Click += new EventHandler(menuFind_Click);
            //
            // menuPrint
            //
            this.menuPrint.Description = "Print One Page Summary";
            this.menuPrint.Index = 0;
            this.menuPrint.Name = "menuPrint";
            this.menuPrint.ShortcutKeys = Keys.Control | Keys.P;
            this.menuPrint.Size = new System.Drawing.Size(183, 22);
            this.menuPrint.Text = "Print...";
            this.menuPrint.Click += new System.EventHandler(this.menuPrint_Click);
            //
            // menuGenerateDocuments
            //
            this.menuGenerateDocuments.Description = "Generate Documents For A Visit";
            this.menuGenerateDocuments.Index = 0;
            this.menuGenerateDocuments.Name = "menuGenerateDocuments";
            this.menuGenerateDocuments.Size = new System.Drawing.Size(183, 22);
            this.menuGenerateDocuments.Text = "Generate Documents...";
            this.menuGenerateDocuments.Click += new System.EventHandler(this.menuGenerateDocuments_Click);
            //
            // menuExit
            //
            this.menuExit.Description = "exit One Page Summary";
            this.menuExit.Index = 0;
            this.menuExit.Name = "menuExit";
            this.menuExit.ShortcutKeys = Keys.Alt | Keys.F4;
            this.menuExit.Size = new System.Drawing.Size(183, 22);
            this.menuExit.Text = "Exit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            //
            // menuReview
            //
            this.menuReview.Description = "Review Past Notes";
            this.menuReview.DropDownItems.AddRange(new ToolStripItem[] {
                this.MenuRPN,
                this.MenuPatientResults,
                this.menuPatientCareConsole,
                this.toolStripSeparatorReview,
                this.menuGetRemark});
            this.menuReview.Index = 0;
            this.menuReview.Name = "menuReview";
            this.menuReview.Size = new System.Drawing.Size(54, 20);
            this.menuReview.Text = "&Review";
            //
            // MenuRPN
            //
            this.MenuRPN.Description = "Review Past Notes";
            this.MenuRPN.Index = 0;
            this.MenuRPN.Name = "MenuRPN";
            this.MenuRPN.Size = new System.Drawing.Size(194, 22);
            this.MenuRPN.Text = "Review Past Notes";
            this.MenuRPN.ShortcutKeys = Keys.F4;
            this.MenuRPN.Click += new System.EventHandler(this.MenuRPN_Click);
            //
            // menuPatientCareConsole
            //
            this.menuPatientCareConsole.Description = "Review repeating orders and Clinical Decision Support.";
            this.menuPatientCareConsole.Index = 0;
            this.menuPatientCareConsole.Name = "menuPatientCareConsole";
            this.menuPatientCareConsole.Size = new System.Drawing.Size(194, 22);
            this.menuPatientCareConsole.Text = "Patient Care Console...";
            this.menuPatientCareConsole.Click += new System.EventHandler(this.menuPatientCareConsole_Click);
            //
            // MenuPatientResults
            //
            this.MenuPatientResults.Description = "Patient Results";
            this.MenuPatientResults.Index = 0;
            this.MenuPatientResults.Name = "MenuPatientResults";
            this.MenuPatientResults.Size = new System.Drawing.Size(194, 22);
            this.MenuPatientResults.Text = "Patient Results";
            this.MenuPatientResults.Click += new System.EventHandler(this.MenuPatientResults_Click);

            //
            // menuGetRemark
            //
            this.menuGetRemark.Description = "Get Remark";
            this.menuGetRemark.Index = 0;
            this.menuGetRemark.Name = "menuGetRemark";
            this.menuGetRemark.Size = new System.Drawing.Size(194, 22);
            this.menuGetRemark.Text = "Get Remark";
            this.menuGetRemark.Click += new System.EventHandler(this.menuGetRemark_Click);
            //
            // menuOptions
            //
            this.menuOptions.Description = "One Page Summary viewing and tool bar options";
            this.menuOptions.DropDownItems.AddRange(new ToolStripItem[] {
            this.menuToolBars});
            this.menuOptions.Index = 0;
            this.menuOptions.Name = "menuOptions";
            this.menuOptions.Size = new System.Drawing.Size(56, 20);
            this.menuOptions.Text = "&Options";
            //
            // menuToolBars
            //
            this.menuToolBars.Description = "select tools to view";
            this.menuToolBars.DropDownItems.AddRange(new ToolStripItem[] {
            this.menuShowToolBar,
            this.menuShowIncompleteVisits,
            this.menuShowGraphics });
            this.menuToolBars.Index = 0;
            this.menuToolBars.Name = "menuToolBars";
            this.menuToolBars.Size = new System.Drawing.Size(173, 22);
            this.menuToolBars.Text = "Tool bars";
            // The check marks under Tool bars are refreshed from the real visibility each time
            // this submenu opens, not tracked separately.
            this.menuToolBars.DropDownOpening += new System.EventHandler(this.menuToolBars_DropDownOpening);
            //
            // menuShowToolBar
            //
            this.menuShowToolBar.Description = "uncheck to hide tool bar";
            this.menuShowToolBar.Index = 0;
            this.menuShowToolBar.Name = "menuShowToolBar";
            this.menuShowToolBar.Size = new System.Drawing.Size(175, 22);
            this.menuShowToolBar.Text = "Show Tool Bar";
            this.menuShowToolBar.Click += new System.EventHandler(this.menuShowToolBar_Click);
            //
            // menuShowIncompleteVisits
            //
            this.menuShowIncompleteVisits.Description = "uncheck to hide tool bar";
            this.menuShowIncompleteVisits.Index = 0;
            this.menuShowIncompleteVisits.Name = "menuShowIncompleteVisits";
            this.menuShowIncompleteVisits.Size = new System.Drawing.Size(175, 22);
            this.menuShowIncompleteVisits.Text = "Show Incomplete Visits";
            this.menuShowIncompleteVisits.Click += new System.EventHandler(this.menuShowIncompleteVisits_Click);
            //
            // menuShowGraphics
            //
            this.menuShowGraphics.Checked = true;
            this.menuShowGraphics.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuShowGraphics.Description = "Uncheck to hide graphics tab";
            this.menuShowGraphics.Index = 0;
            this.menuShowGraphics.Name = "menuShowGraphics";
            this.menuShowGraphics.Size = new System.Drawing.Size(175, 22);
            this.menuShowGraphics.Text = "Show Attachments";
            this.menuShowGraphics.Click += new System.EventHandler(this.menuShowGraphics_Click);
            //
            // mainMenu
            //
            this.prmMainMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.prmMainMenu.GripStyle = ToolStripGripStyle.Hidden;
            this.prmMainMenu.Items.AddRange(new ToolStripItem[] {
            this.menuVisit,
            this.menuReview,
            this.menuOptions});
            this.prmMainMenu.Location = new System.Drawing.Point(0, 0);
            this.prmMainMenu.Name = "mainMenu";
            this.prmMainMenu.Size = new System.Drawing.Size(806, 24);
            this.prmMainMenu.TabIndex = 7;
            this.prmMainMenu.Text = "PrmMainMenu";
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.prmMainMenu);
        }

        /// <summary>
        /// The attachment slider is read-only. It includes private and struck-out visits only when
        /// the RPN options allow them.
        /// </summary>
        protected override void OnCreateSliders() {
            base.OnCreateSliders();
            if (!fromMenu) {
                return;
            }
            this.controlSelectGraphicNote = new ControlSelectGraphicNote();
            this.controlSelectGraphicNote.ReadOnly = true;
            this.controlSelectGraphicNote.IncludePrivateVisit = this.rpnOptions.ShowPrivateVisits;
            this.controlSelectGraphicNote.IncludeStrikeOut = this.rpnOptions.ShowStruckOutVisits;

            this.controlSelectGraphicNote.AttachSliderToForm(this, null);
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            // The slider exists only when fromMenu was true. Security enforcement and the chart
            // access object must be set before InitData and LoadDataAndUI load the patient's visit
            // attachments.
            if (this.controlSelectGraphicNote != null) {
                this.controlSelectGraphicNote.EnforceVisitSecurity = true;
                this.controlSelectGraphicNote.SetChartAccessUtilitiesObject = this.cau;
                this.controlSelectGraphicNote.InitData(this.ObjectContext, UDFAttachmentGroup.AttachmentContextTypes.Visit, PatientUid, null);
                this.controlSelectGraphicNote.LoadDataAndUI();
            }
        }

        /// <summary>
        /// Passes the named configuration on to the slider as well, when one was created.
        /// </summary>
        public override void LoadConfiguration(string name) {
            base.LoadConfiguration(name);
            if (this.controlSelectGraphicNote != null) {
                this.controlSelectGraphicNote.LoadConfiguration(name);
            }
        }

        /// <summary>
        /// Saves the slider's configuration under the same name as the form's, when a slider
        /// exists.
        /// </summary>
        public override void SaveConfiguration(string name) {
            base.SaveConfiguration(name);
            if (this.controlSelectGraphicNote != null) {
                this.controlSelectGraphicNote.SaveConfiguration(name);
            }
        }

        protected override string GetHelpTopic() {
            return "FormOPS";
        }

        #endregion

        #region Methods

        /// <summary>
        /// Takes the first options link row for the current user. When none exists, the default
        /// RPNOptions from the field initializer stay in place.
        /// </summary>
        private void LoadRPNOptions() {
            RelRPNOptionsUserPRMFactory fact = new RelRPNOptionsUserPRMFactory(ObjectContext);
            RelRPNOptionsUserPRM rel = fact.FindFirst("UserPrmUid = {0}", PrmApplication.RuntimeContext.CurrentUserGuid);
            if (rel != null) {
                ListRPNOptionsFactory fact2 = new ListRPNOptionsFactory(ObjectContext);
                // This local shadows the rpnOptions field. The linked row must exist, and its
                // Settings must hold well-formed XML, since LoadXml throws otherwise.
                ListRPNOptions rpnOptions = fact2.FindObject(rel.RPNOptionsUid);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(rpnOptions.Settings);
                this.rpnOptions = new RPNOptions(doc);
            }
        }

        /// <summary>
        /// Renders the summary. It loads the restricted lists, resolves the template with
        /// fallbacks, interprets it into outputTextControl, tidies the first character, locks the
        /// control and raises a warning if anything was filtered out.
        /// </summary>
        private void LoadOPSView() {
            // Must run before GetRestrictedPatient below, which reads the lists loaded here for
            // this patient.
            this.cau.LoadRestrictedUidLists(PatientUid);
            this.outputTextControl.EditMode = TXTextControl.EditMode.ReadAndSelect;
            this.outputTextControl.ViewMode = TXTextControl.ViewMode.PageView;
            Guid templateUid = PrmApplication.ApplicationContext.CurrentUser.GetSetting<Guid>(SettingType.OPS, "TemplateUid", SystemGuid.DefaultOPSTemplate);
            if (templateUid.Equals(Guid.Empty)) {
                templateUid = SystemGuid.DefaultOPSTemplate;
            }
            ListFormattingTemplateFactory factoryFormattingTemplate = new ListFormattingTemplateFactory(ObjectContext);
            template = factoryFormattingTemplate.FindObject(templateUid);
            // A saved template that no longer exists resets the user's setting to the default and
            // loads the default instead. If that is also missing, template stays null.
            if (template == null) {
                PrmApplication.ApplicationContext.CurrentUser.SetSetting(SettingType.OPS.ToString(), "TemplateUid", SystemGuid.DefaultOPSTemplate);
                templateUid = SystemGuid.DefaultOPSTemplate;
                template = factoryFormattingTemplate.FindObject(templateUid);
            }

            TemplateInterpreter templateInterpreter = TemplateInterpreterUtil.Create(false);
            // An index is built during interpretation. Restricted items for this patient are
            // handed over so the interpreter can filter them and report it through
            // AnyItemsRestricted.
            templateInterpreter.CreateIndex = true;
            templateInterpreter.RestrictedPatientItems = cau.GetRestrictedPatient(PatientUid);
            templateInterpreter.Interpret(template, PatientUid, this.outputTextControl, rpnOptions,
                                          null, true, true);

            // Selects the first character; if it reads as a line break, it is replaced with a
            // space.
            this.outputTextControl.Selection = new TXTextControl.Selection(0, 1);
            if (this.outputTextControl.Selection.Text == "\r\n") {
                this.outputTextControl.Selection.Text = " ";
            }

            this.outputTextControl.EditMode = TXTextControl.EditMode.ReadOnly;
            if (templateInterpreter.AnyItemsRestricted) {
                // Passing false keeps any warnings already listed. The restriction notice is only
                // added when the interpreter filtered at least one item.
                UpdateWarningMessage(false, "Patient One Page Summary", "Information is filtered by a restricted visit note.  Use emergency chart access, if complete information is needed.");
            }
        }

        // helper methods for constructors
        private void Init(PrmDataObject dataobject, Guid inPatientUid, bool flag) {
            // Sets the shared state that both patient and visit-note constructors need. It
            // overwrites PatientUid and providerUid even if the caller set them earlier.
            this.fromMenu = flag;
            this.recordDisclosureAuditCreator = new RecordDisclosureAuditCreator();
            PatientUid = inPatientUid;
            ShowPopups = true;
            RemarkType = RemarkTypes.Clinical;
            SetDataObject(dataobject);
            providerUid = PrmApplication.RuntimeContext.CurrentProviderGuid;
            // The switch name is unique per patient, for example "FormOPS-" followed by the
            // patient guid's string form.
            FormSwitchName = "FormOPS-" + PatientUid.ToString();
        }


        /// <summary>
        /// Counts the patient's private visits with the GetPrivateVisitCount command. The scalar is
        /// cast straight to int, so a null or non-int result throws.
        /// </summary>
        private void ResetCaption(Guid patientUid, String patientCaption) {
            DbObjectContextCommand command = new DbObjectContextCommand("GetPrivateVisitCount");
            command.AddParameter("@PatientUid", patientUid);

            int count = (int)this.ObjectContext.ExecuteScalar(command);

            // With count 2 and ShowPrivateVisits false, the caption becomes "(Private Visits
            // Filtered) " plus the patient caption. With count 0 no prefix is added, whatever the
            // option says.
            if (count > 0) {
                if (rpnOptions.ShowPrivateVisits) {
                    this.SetCaption("One Page Summary", "(Private Visits Included) " + patientCaption);
                }
                else {
                    this.SetCaption("One Page Summary", "(Private Visits Filtered) " + patientCaption);
                }
            }
            else {
                this.SetCaption("One Page Summary", patientCaption);
            }
            this.printTitle = patientCaption;
        }
        #endregion

        #region Toolstrip Stuff

        /// <summary>
        /// Queries ViewFindVisit for this patient's visits that are not completed, sorted by visit
        /// date ascending. It adds one text button per visit to a new tool strip, and returns
        /// without a strip when nothing matches.
        /// </summary>
        private void CreateIncompleteNoteToolstrip() {
            ViewFindVisitFactory factory = new ViewFindVisitFactory(this.ObjectContext);
            FetchSpecification spec = new FetchSpecification(factory.EntityMap, null, 5);
            Neo.Core.Qualifiers.DynamicQualifier dq = new Neo.Core.Qualifiers.DynamicQualifier();
            dq.AppendCondition("PatientUid", PatientUid);
            dq.AppendCondition("IsCompleted", false);
            // When private visits are hidden, only Lab, Refill or null visit types are kept;
            // otherwise no visit-type condition is applied.
            if (!this.rpnOptions.ShowPrivateVisits) {
                List<Object> visitTypes = new List<Object>();
                visitTypes.Add(SystemGuid.VisitType_Lab);
                visitTypes.Add(SystemGuid.VisitType_Refill);
                visitTypes.Add(null);
                dq.AppendMultipleOrCondition("VisitTypeUid", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.Equal, visitTypes.ToArray());
            }

            spec.Qualifier = dq.Qualifer;
            spec.SortOrderings = new PropertyComparer[] { new PropertyComparer("VisitDate", SortDirection.Ascending) };
            IEntityObjectList<ViewFindVisit> visits = factory.Find(spec);
            if (visits.Count == 0) {
                return;
            }

            this.incompleteVisitsToolStrip = new PrmToolStrip();

            foreach (ViewFindVisit vfv in visits) {
                PrmToolStripButton button = new PrmToolStripButton();
                button.AutoSize = true;
                button.DisplayStyle = ToolStripItemDisplayStyle.Text;
                // The label is the visit date as MM/dd/yyyy. VisitDate.Value below throws if a row
                // has no date.
                button.Text = vfv.VisitDate.ToString("MM/dd/yyyy");
                button.ToolTipText = "This visit was performed by " + vfv.ProviderName;
                VisitData data = new VisitData();
                data.visitUid = vfv.VisitUid;
                data.visitDate = vfv.VisitDate.Value;
                data.clinicalNoteTypeUid = vfv.ClinicalNoteTypeUid;
                data.clinicalNoteType = vfv.ClinicalNoteType;
                // A VisitData value is boxed into the button's Tag, and incompleteVisit_Click
                // unboxes it with a direct cast.
                button.Tag = data;
                button.Click += new System.EventHandler(this.incompleteVisit_Click);
                this.incompleteVisitsToolStrip.Items.Add(button);
            }
            toolStripContainer.TopToolStripPanel.Controls.Add(this.incompleteVisitsToolStrip);
        }

        #endregion

        /// <summary>
        /// Carries a visit's keys from the incomplete-visit query to its button click. Only
        /// visitUid and clinicalNoteTypeUid are read back.
        /// </summary>
        private struct VisitData {
            public System.Guid visitUid;
            public DateTime visitDate;
            public System.Guid clinicalNoteTypeUid;
            public string clinicalNoteType;
        }

        #region EventHandlers
        /// <summary>
        /// Opens the note, waits one second, then closes this summary window. menuNew_Click passes
        /// empty guids for both the visit and the note type.
        /// </summary>
        private void OpenVisit(System.Guid VisitUid, System.Guid clinicalNoteTypeUid) {
            using (PrmCursor cur = new PrmCursor(this)) {
                FNC.ControlNoteBase.OpenNote(this, clinicalNoteTypeUid, PatientUid, Guid.Empty, VisitUid);
                // if this isn't done, the click event gets passed through to VisitOpen
                System.Threading.Thread.Sleep(1000);
                this.Close();
            }
        }

        /// <summary>
        /// Turns a field name into a spaced display name. It starts at fixed index 22 and runs to
        /// the next space, or to the end when the name ends in "UserDefinedHistory"; otherwise it
        /// returns "". fieldName must be at least 22 characters long, or IndexOf throws.
        /// </summary>
        private String IsolateHistoryFieldName(String fieldName) {
            String name = "";
            int start = 22;
            int end = fieldName.IndexOf(' ', start);
            if (end < start) {
                if (fieldName.EndsWith("UserDefinedHistory")) {
                    end = fieldName.Length;
                }
                else {
                    return name;
                }
            }

            // If the text from index 22 is "FamilyHistoryNamesOnly rest", the slice is
            // "FamilyHistoryNamesOnly", trimmed to "FamilyHistory", then shown as "Family
            // History". A space exactly at index 22 gives an empty slice, and name[0] then throws.
            name = fieldName.Substring(start, end - start);
            if (name.EndsWith("NamesOnly")) {
                // Cuts the 9-character "NamesOnly" suffix.
                name = name.Substring(0, name.Length - 9);
            }

            StringBuilder display = new StringBuilder();
            display.Append(name[0]);
            for (int i = 1; i < name.Length; i++) {
                // A space goes before every uppercase letter after the first, so "ABC" becomes "A
                // B C".
                if (char.IsUpper(name[i])) {
                    display.Append(' ');
                }
                display.Append(name[i]);
            }

            return display.ToString();
        }


        private void incompleteVisit_Click(object sender, EventArgs e) {
            VisitData data = (VisitData)((PrmToolStripButton)sender).Tag;
            OpenVisit(data.visitUid, data.clinicalNoteTypeUid);
        }

        /// <summary>
        /// Only the first selected visit is used. Its ClinicalNoteTypeUid stored property must hold
        /// a Guid for the cast to succeed, and opening it closes this window.
        /// </summary>
        private void FindVisitDate_SelectionChanged(object sender, EventArgs e) {
            if (this.toolBarOPS.FindVisitDate.SelectedItems.Count > 0) {
                SelectedItem si = this.toolBarOPS.FindVisitDate.SelectedItems.Item(0);
                Guid visitUid = si.GuidKey;
                Guid ClinicalNoteTypeUid = (Guid)si.StoredProperties["ClinicalNoteTypeUid"];
                OpenVisit(visitUid, ClinicalNoteTypeUid);
            }
        }

        private void FindTemplate_SelectionChanged(object sender, EventArgs e) {
            if (this.toolBarOPS.FindTemplate.SelectedItems.Count > 0) {
                using (ObjectContext childContext = GetChildObjectContext()) {
                    // The new template is saved to the user's settings before re-rendering,
                    // because LoadOPSView reads the template uid back from that setting.
                    PrmApplication.ApplicationContext.CurrentUser.SetSetting(SettingType.OPS, "TemplateUid", toolBarOPS.FindTemplate.SelectedGuid, false);
                    childContext.SaveChanges();
                }
                // Clears the old output so the new template's rendering does not append to it.
                outputTextControl.ResetText();
                LoadOPSView();
            }
        }

        private void CustomPrintButton_Click(object sender, EventArgs e) {
            PrmToolStripButton button = (PrmToolStripButton)sender;
            using (PrmCursor cur = new PrmCursor(this)) {
                using (ObjectContext childContext = this.GetChildObjectContext()) {
                    CustomChartPrint custom = new CustomChartPrint();
                    custom.PrintFromToolbar(childContext, (System.Guid)button.Tag, PatientUid, this, Guid.Empty);
                }
            }
        }

        /// <summary>
        /// Syncs the check marks with the toolbar's and the slider's actual visibility. It hides
        /// the incomplete-visits item when that strip was never created, so its click handler
        /// cannot reach a null strip.
        /// </summary>
        private void menuToolBars_DropDownOpening(object sender, EventArgs e) {
            menuShowToolBar.Checked = this.toolBarOPS.Visible;
            menuShowGraphics.Checked = this.controlSelectGraphicNote.DockingContent.Visible;

            if (this.incompleteVisitsToolStrip == null) {
                this.menuShowIncompleteVisits.Visible = false;
            }
            else {
                this.menuShowIncompleteVisits.Checked = this.incompleteVisitsToolStrip.Visible;
            }
        }

        /// <summary>
        /// Flips the check mark, then makes the toolbar's visibility follow it.
        /// </summary>
        private void menuShowToolBar_Click(object sender, EventArgs e) {
            this.menuShowToolBar.Checked = !this.menuShowToolBar.Checked;
            this.toolBarOPS.Visible = this.menuShowToolBar.Checked;
        }

        private void menuShowIncompleteVisits_Click(object sender, EventArgs e) {
            this.menuShowIncompleteVisits.Checked = !this.menuShowIncompleteVisits.Checked;
            this.incompleteVisitsToolStrip.Visible = this.menuShowIncompleteVisits.Checked;
        }

        private void menuExit_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void menuNew_Click(object sender, EventArgs e) {
            OpenVisit(Guid.Empty, Guid.Empty);
        }

        private void menuGenerateDocuments_Click(object sender, EventArgs e) {
            MainMenu.GenerateDocument(this, PatientUid);
        }

        /// <summary>
        /// Shows or hides the attachment slider through the docking manager; the check mark decides
        /// which.
        /// </summary>
        private void menuShowGraphics_Click(object sender, EventArgs e) {
            menuShowGraphics.Checked = !menuShowGraphics.Checked;
            if (menuShowGraphics.Checked) {
                this.toolStripContainer.DockingManager.ShowContent(this.controlSelectGraphicNote.DockingContent);
            }
            else {
                this.toolStripContainer.DockingManager.HideContent(this.controlSelectGraphicNote.DockingContent);
            }
        }

        private void MenuRPN_Click(object sender, EventArgs e) {
            // Starts the Review Past Notes form on its own thread for this patient.
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.Report.FormRPN", PatientUid, Guid.Empty);
        }

        private void menuPatientCareConsole_Click(object sender, EventArgs e) {
            MainMenu.PatientCareConsole(this, this.PatientUid);
        }

        private void MenuPatientResults_Click(object sender, EventArgs e) {
            MainMenu.TrackPatientResultsEx(this, this.PatientUid);
        }

        private void menuGetRemark_Click(object sender, EventArgs e) {
            using (PrmCursor cur = new PrmCursor(this)) {
                ControlRemarks.OpenPatientRemarks(this, this.PatientUid, RemarkTypes.Clinical);
            }
        }

        private void menuNewCallMessage_Click(object sender, EventArgs e) {
            MainMenu.NewCallMessage(this, this.PatientUid);
        }

        private void menuNewTaskMessage_Click(object sender, EventArgs e) {
            MainMenu.NewTaskMessage(this, this.PatientUid);
        }

        private void menuNewRxRefillRequestMessage_Click(object sender, EventArgs e) {
            MainMenu.NewRxRefillRequest(this, PatientUid);
        }

        private void menuNewRemark_Click(object sender, EventArgs e) {
            using (PrmCursor cur = new PrmCursor(this)) {
                ControlRemarkEntry.NewRemark(this, this.PatientUid, RemarkTypes.Clinical);
            }
        }

        private void menuFind_Click(object sender, EventArgs e)
        {
            outputTextControl.Find();
        }

        /// <summary>
        /// Prints the summary using the user's saved template, with the default as fallback. When
        /// the template is missing it returns silently, unlike LoadOPSView, which resets the
        /// setting.
        /// </summary>
        private void menuPrint_Click(object sender, EventArgs e) {
            using (ObjectContext childContext = this.GetChildObjectContext()) {
                Guid templateUid = PrmApplication.ApplicationContext.CurrentUser.GetSetting<Guid>(SettingType.OPS, "TemplateUid", SystemGuid.DefaultOPSTemplate);
                if (templateUid == System.Guid.Empty) {
                    templateUid = SystemGuid.DefaultOPSTemplate;
                }

                ListFormattingTemplateFactory ops_templaterfact = new ListFormattingTemplateFactory(childContext);
                ListFormattingTemplate printFormattingTemplate = ops_templaterfact.FindObject(templateUid);
                if (printFormattingTemplate == null) {
                    return;
                }
                // Template parameters are parsed before the header, page-number and logo
                // properties below are read from the template.
                printFormattingTemplate.ParseTemplateParameters();

                ListCustomNotePrint.CustomNoteParameters cnp = new ListCustomNotePrint.CustomNoteParameters();
                cnp.summaryTemplate = templateUid;
                cnp.CustomNoteName = printFormattingTemplate.Name;
                // An empty header uid on the template falls back to the default OPS print header;
                // the filtered header is always the default one.
                if (printFormattingTemplate.HeaderTemplateUid != Guid.Empty) {
                    cnp.headerTemplate = printFormattingTemplate.HeaderTemplateUid;
                }
                else {
                    cnp.headerTemplate = SystemGuid.DefaultOPSPrintHeader;
                }
                cnp.headerTemplateFiltered = SystemGuid.DefaultOPSPrintFilteredHeader;
                cnp.pageNumberLocation = printFormattingTemplate.PageNumberLocation;
                cnp.pageNumberStyle = printFormattingTemplate.PageNumberStyle;
                cnp.excludeLogo = printFormattingTemplate.SuppressLogo;

                // For clinical-summary templates, printing happens only if the disclosure dialog
                // is confirmed; cancelling prints nothing.
                if (printFormattingTemplate.QualifiesAsClinicalSummary) {
                    if (this.RequestDisclosureReason(printFormattingTemplate, true)) {
                        DoCustomPrint(childContext, cnp);
                    }
                }
                else {
                    DoCustomPrint(childContext, cnp);
                }
            }
        }

        /// <summary>
        /// Renders into a separate text control so the on-screen view is left untouched, then
        /// prints under a name built from the window caption.
        /// </summary>
        private void DoCustomPrint(ObjectContext childContext, ListCustomNotePrint.CustomNoteParameters parms) {
            CustomChartPrint custom = new CustomChartPrint();

            using (IPrmTextControl printTextControl = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmTextControl>()) {
                printTextControl.CreateControl();
                printTextControl.Size = outputTextControl.Size;
                // Width is capped at 750. For example, an output control of 900 by 504 gives a
                // print control of 750 by 504, and narrower controls keep their size.
                if (printTextControl.Size.Width > 750) {
                    printTextControl.Size = new System.Drawing.Size(750, outputTextControl.Size.Height);
                }
                custom.PrepareOneChart(childContext, ref parms, PatientUid, printTextControl, Guid.Empty, true);
                printTextControl.Print(this.FormatNameForFilename(this.Text));
            }
        }

        /// <summary>
        /// Returns "" for null or empty input. Otherwise it trims and removes dots, commas,
        /// slashes, backslashes and spaces, so "One Page Summary" becomes "OnePageSummary"; other
        /// characters pass through unchanged.
        /// </summary>
        private string FormatNameForFilename(string originalName) {
            if (originalName == null || originalName.Length == 0) {
                return "";
            }
            string tempString = originalName.Trim().Replace(".", "");
            string tempString2 = tempString.Replace(",", "");
            string tempString3 = tempString2.Replace("\\", "");
            string tempString4 = tempString3.Replace("/", "");
            string tempString5 = tempString4.Replace(" ", "");
            return tempString5;
        }

        /// <summary>
        /// Shows the reason dialog and, on OK, writes a disclosure audit and returns true; any
        /// other result returns false. menuPrint leaves the method at its SaveToFile default.
        /// </summary>
        private bool RequestDisclosureReason(ListFormattingTemplate formattingTemplate, bool qualifiesAsClinicalSummary, RecordDisclosureAuditBase.DisclosureMethods disclosureMethod = RecordDisclosureAuditBase.DisclosureMethods.SaveToFile) {
            bool ok = false;

            using (ObjectContext bc = PrmApplication.ApplicationContext.CreateDefaultObjectContext()) {
                ControlDisclosureReason control = new ControlDisclosureReason();
                ListMiscFactory factory = new ListMiscFactory(bc);
                // FormEdit needs a data object, so a placeholder ListMisc row with blank name and
                // value and a "dummy" list type is created to back the dialog.
                Guid guid = Guid.NewGuid();
                ListMisc data = factory.CreateObject(guid);
                data.Name = " ";
                data.Val = " ";
                data.ListType = "dummy";
                using (cyviRix.Prm.Client.UI.BaseControls.FormEdit form = new FormEdit("Reason For Disclosure", new cyviRix.Prm.Client.Data.PrmDataObject(data), control)) {
                    if (form.ShowDialog() == DialogResult.OK) {
                        String documentName = string.Empty;
                        if (formattingTemplate != null) {
                            documentName = formattingTemplate.Name;
                        }
                        // The flag picks ClinicalSummary; otherwise the disclosure is recorded as
                        // Print.
                        RecordDisclosureAuditBase.DisclosureTypes disclosureType = qualifiesAsClinicalSummary ? RecordDisclosureAuditBase.DisclosureTypes.ClinicalSummary : RecordDisclosureAuditBase.DisclosureTypes.Print;

                        CreateRecordDisclosureAudit(PatientUid, control, documentName, disclosureType, disclosureMethod);
                        ok = true;
                    }
                }
                // SaveChanges on this context runs whether or not the dialog was confirmed. The
                // audit itself is saved in the separate context used by
                // CreateRecordDisclosureAudit.
                bc.SaveChanges();
            }
            return ok;
        }

        /// <summary>
        /// Looks up the Person whose PersonUid equals patientUid and throws a DeveloperException
        /// when there is none. It fills the audit data with the reason, the description and the
        /// document name, then saves through its own context.
        /// </summary>
        private void CreateRecordDisclosureAudit(Guid patientUid, ControlDisclosureReason disclosureReason, string documentName, RecordDisclosureAuditBase.DisclosureTypes disclosureType, RecordDisclosureAuditBase.DisclosureMethods disclosureMethod) {
            using (ObjectContext bc = (PrmApplication.ApplicationContext.CreateDefaultObjectContext())) {
                PersonFactory pf = new PersonFactory(bc);
                IEntityObjectList<Person> persons = pf.Find("PersonUid={0}", patientUid);
                if (persons.Count <= 0) {
                    throw new cyviRix.Framework.Exceptions.DeveloperException("No Person entry found for " + patientUid + ".  Exception thrown by CreateRecordDisclosureAudit.");
                }
                Person person = persons[0];

                PRMRecordDisclosureAuditCreationData data = new PRMRecordDisclosureAuditCreationData
                {
                    PatientUid = patientUid,
                    DisclosureMethod = disclosureMethod,
                    DisclosureType = disclosureType,
                    DocumentName = documentName
                };
                data.SetDisclosureReason(disclosureReason.DisclosureReason);
                data.FillInDisclosureDescription(person, " Disclosed Patient Demographics and Medical Records");

                this.recordDisclosureAuditCreator.CreateAudit(bc, data);

                bc.SaveChanges();
            }
        }

        #endregion

        #region Print toolbar methods

        /// <summary>
        /// Scrolls the summary back to its top-left corner.
        /// </summary>
        private void menuTop_Click(object sender, EventArgs e) {
            outputTextControl.ScrollLocation = new Point(0, 0);
        }

        #endregion

        /// <summary>
        /// Jumps to the target of the clicked link inside the same document.
        /// </summary>
        private void outputTextControl_DocumentLinkClicked(object sender, TXTextControl.DocumentLinkEventArgs e) {
            e.DocumentLink.DocumentTarget.ScrollTo();
        }

        /// <summary>
        /// Creates the warning panel on first call, docked at the top of the container's top-level
        /// control. bClear empties the list first, and a warning is added only when both the title
        /// and the message are non-empty.
        /// </summary>
        private void UpdateWarningMessage(bool bClear, string sTitle, string sWarnMsg) {
            if (warningMessageControl == null) {
                this.warningMessageControl = new PrmControlWarning();
                this.warningMessageControl.Dock = System.Windows.Forms.DockStyle.Top;
                this.warningMessageControl.HideWarnings = false;
                this.warningMessageControl.Location = new System.Drawing.Point(0, 24);
                this.warningMessageControl.Name = "prmControlWarning1";
                this.warningMessageControl.Size = new System.Drawing.Size(this.toolStripContainer.Size.Width, 49);
                this.warningMessageControl.TabIndex = 0;
                this.warningMessageControl.Visible = true;
                base.ToolStripContainer.TopLevelControl.Controls.Add(this.warningMessageControl);
            }

            if (bClear) {
                warningMessageControl.WarningList.Clear();
            }

            if (sTitle != string.Empty && sWarnMsg != string.Empty)
                this.warningMessageControl.WarningList.AddWarning(sTitle, sWarnMsg);
        }
        #region Vars and Code supporting the Designer.

        /// <summary>
        /// Created in InitializeComponent: a concrete PrmTXTextControl in design mode, otherwise
        /// whatever the dependency service supplies for IPrmTextControl.
        /// </summary>
        private IPrmTextControl outputTextControl;

        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Disposes designer components and drops the warning panel reference before the base class
        /// disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            if (warningMessageControl != null) warningMessageControl = null;

            base.Dispose(disposing);
        }

        #region Designer

        PrmPanel prmPanel1;
        /// <summary>
        /// Puts outputTextControl inside prmPanel1, which fills the tool strip container's content
        /// panel. It also wires link clicks to outputTextControl_DocumentLinkClicked, so index
        /// links scroll within the document.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.outputTextControl = this.DesignMode ? new PrmTXTextControl() : PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmTextControl>();
            this.prmPanel1 = new PrmPanel(this.components);
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            this.toolStripContainer.ContentPanel.Controls.Add(this.prmPanel1);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(792, 566);
            this.toolStripContainer.Size = new System.Drawing.Size(792, 566);
            // 
            // outputTextControl
            // 
            this.outputTextControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outputTextControl.Font = new System.Drawing.Font("Arial", 10F);
            this.outputTextControl.Location = new System.Drawing.Point(35, 50);
            this.outputTextControl.Name = "outputTextControl";
            this.outputTextControl.PageMargins.Bottom = 79;
            this.outputTextControl.PageMargins.Left = 79;
            this.outputTextControl.PageMargins.Right = 79;
            this.outputTextControl.PageMargins.Top = 79;
            this.outputTextControl.Size = new System.Drawing.Size(745, 504);
            this.outputTextControl.TabIndex = 0;
            this.outputTextControl.DocumentLinkClicked += new TXTextControl.DocumentLinkEventHandler(this.outputTextControl_DocumentLinkClicked);
            // 
            // prmPanel1
            // 
            this.prmPanel1.AllowModifiedEvent = true;
            this.prmPanel1.AutoUseParentDataObject = true;
            this.prmPanel1.ColumnName = null;
            this.prmPanel1.ControlContextKey = null;
            this.prmPanel1.Controls.Add((System.Windows.Forms.Control)this.outputTextControl);
            this.prmPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmPanel1.Location = new System.Drawing.Point(0, 0);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(792, 566);
            this.prmPanel1.TabIndex = 1;
            // 
            // FormOPSNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "FormOPSNew";
            this.Text = "FormOPSNew";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
