/*
 * Shows a patient's one page summary as HTML in an embedded browser, and lets the user open,
 * create and print visit notes from it. The two constructors pick the mode. The patient
 * constructor builds the main menu, the toolbars and the attachment slider, while the visit-note
 * constructor skips them and builds the report for that note. OnLoad loads the chart access rules
 * and asks for patient access before anything is read. It then builds the report once and, in
 * main-menu mode, fills the visit menus and attachments. Every path that opens a visit goes
 * through OpenVisit, which applies the restricted-visit rules before handing off to the full note
 * composer and closing this window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FrameworkBO.FormattingTemplates;
using cyviRix.Framework.Exceptions;
using static cyviRix.Framework.Util.Logging;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.Client.UI.Forms.Templates;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;
using cyviRix.Prm.Client.UI.PrmGeneralControls.ToolBar;
using cyviRix.Prm.Client.UI.PrmGeneralForms.FNC;
using cyviRix.Prm.Client.UI.Report;
using cyviRix.Prm.WebBrowser;
using log4net;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;
using TXTextControl;

namespace cyviRix.Prm.Client.UI.FNC
{
    /// <summary>
    /// Web Browser based one page summary.
    /// </summary>
    public class FormOPS : PrmDOForm, IExternalHandler
    {
        private const string autohideGraphics = "Attachments";

        /// <summary>
        /// Attachment slider, created only by OnCreateSliders in main-menu mode. In visit-note mode
        /// it stays null, which is why the configuration overrides check it.
        /// </summary>
        private ControlSelectGraphicNote controlSelectGraphicNote;

        /// <summary>
        /// Set on the first pass through OnLoad so the summary and the visit lists are not built
        /// twice.
        /// </summary>
        private bool alreadyLoaded;
        /// <summary>
        /// Provider id passed to the report and to the composer. The visit-note constructor sets it
        /// from the note, but Init then replaces it with the current provider.
        /// </summary>
        private Guid _ProviderUid = Guid.Empty;
        /// <summary>
        /// Clinic center passed to the composer. Only the visit-note constructor sets it, so in
        /// main-menu mode it is Guid.Empty.
        /// </summary>
        private Guid _ClinicCenterUid = Guid.Empty;
        /// <summary>
        /// Appointment passed to the composer. No code in this class assigns it, so the composer
        /// always receives Guid.Empty as the appointment.
        /// </summary>
        private Guid _AppointmentUid = Guid.Empty;
        /// <summary>
        /// Mode switch. Init sets it to true from the patient constructor and to false from the
        /// visit-note constructor, and the three OnCreate overrides return early when it is false.
        /// </summary>
        private bool _bMainMenu = true;
        /// <summary>
        /// Summary toolbar holding the visit-date finder and the New, Options and Print buttons. It
        /// is null in visit-note mode, and OnLoad uses that null as its mode test.
        /// </summary>
        private OPSToolbar toolBarOPS;
        /// <summary>
        /// One logger shared by every instance. Each message here is guarded by IsInfoEnabled.
        /// </summary>
        private static ILog logger = MyLogger;
        /// <summary>
        /// Strip of buttons for the newest incomplete visits, added to the top panel by
        /// CreateIncompleteNoteToolstrip.
        /// </summary>
        private PrmToolStrip incompleteVisitsToolStrip;
        /// <summary>
        /// Note given to the visit-note constructor. When it is set, read_patient_summary builds
        /// the report for that note instead of the plain patient summary.
        /// </summary>
        private VisitNote _visitNote;

        /// <summary>
        /// Chart access helper, created and loaded for the patient by InitializeChartAccessObject
        /// at the start of OnLoad. OpenVisit and ResetCaption call it without a null check, so they
        /// rely on that having run first.
        /// </summary>
        private IPrmChartAccessUtilities _cau;
        /// <summary>
        /// Created in Init and used by CreateRecordDisclosureAudit to write the audit.
        /// </summary>
        private IRecordDisclosureAuditCreator _recordDisclosureAuditCreator;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The audit properties mark reads in this context as one-page-summary reads for the
        /// patient.
        /// </summary>
        public FormOPS(Guid myPatientUid)
        {
            InitializeComponent();
            // When the form is opened in the designer, no patient is loaded and only the controls
            // exist.
            if (!DesignMode)
            {
                ObjectContext.ExtendedProperties["AuditDescription"] = "One page summary";
                ObjectContext.ExtendedProperties["AuditPatientUid"] = myPatientUid;
                ObjectContext.ExtendedProperties["AuditReads"] = true;
                // The patient is loaded in the form's own context and wrapped as the data object.
                // OnCreateToolStrips later reads it back as a Patient. Passing true to Init
                // selects main-menu mode.
                PatientFactory pateintFactory = new PatientFactory(ObjectContext);
                Patient p = pateintFactory.FindObject(myPatientUid);
                PrmDataObject dataObject = new PrmDataObject(p);
                Init(dataObject, myPatientUid, true);
            }
        }

        /// <summary>
        /// Opens the summary for one visit note. The visit is looked up by the note's visit id, and
        /// Init is called with false, which the menu, toolbar and slider overrides check.
        /// </summary>
        public FormOPS(VisitNote myVisitNote)
        {
            InitializeComponent();
            if (!DesignMode)
            {
                VisitFactory visitFactory = new VisitFactory(ObjectContext);
                Visit v = visitFactory.FindObject(myVisitNote.VisitUid);
                // When the note's visit is not found, a new visit object is created so the form
                // still has a data object to bind to.
                if (v == null)
                {
                    v = visitFactory.CreateObject(Guid.NewGuid());
                }
                PrmDataObject dataObject = new PrmDataObject(v);
                this._ProviderUid = myVisitNote.ProviderKdbUid;
                // The clinic center is passed on when a visit is opened, and the stored note
                // selects the note-specific report overload.
                this._ClinicCenterUid = myVisitNote.ClinicCenterUid;
                this._visitNote = myVisitNote;
                // Init replaces the provider id taken from the note with the current provider's
                // id.
                Init(dataObject, myVisitNote.PatientUid, false);
            }
        }

        /// <summary>
        /// Shared setup for both constructors. It records the mode, creates the disclosure audit
        /// creator, and stores the patient id and the data object. It then sets the provider to the
        /// current provider. The switch name is built from a fixed prefix and the patient id, so
        /// two summaries for the same patient get the same name.
        /// </summary>
        public void Init(PrmDataObject _dataobject, Guid myPatientUid, bool bMenu)
        {
            _bMainMenu = bMenu;
            _recordDisclosureAuditCreator = new RecordDisclosureAuditCreator();
            PatientUid = myPatientUid;
            SetDataObject(_dataobject);
            this._ProviderUid = PrmApplication.RuntimeContext.CurrentProviderGuid;
            this.FormSwitchName = "FormOPS-" + PatientUid.ToString();
        }

        /// <summary>
        /// This opens a different summary form class, not this one.
        /// </summary>
        public static Form Start(Guid PatientUid)
        {
            // The patient id is passed as the single constructor argument of FormOPSNew, and the
            // started form is returned to the caller.
            return PrmForm.ReturnStartThreadedForm(typeof(cyviRix.Prm.Client.UI.Report.FormOPSNew), new object[] { PatientUid });
        }

        #region Form override methods

        /// <summary>
        /// Disposes the designer container only when disposing is true, then defers to the base
        /// class. The browser's context link is cleared on the same branch only.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                // The browser's link to the object context is cleared so a disposed form's context
                // is not left referenced.
                Browser_summary.ObjectContext = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menu items, the panel and the browser, and wires their click handlers. The
        /// items are not placed on any menu strip here. OnCreateMenuStrips adds the top-level
        /// Visit, Review and Options items, and only in main-menu mode. Shortcuts are Ctrl+P for
        /// print, Alt+F4 for exit and F4 for past notes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuVisit = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem();
            this.menuCompleteNote = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem();
            this.menuAddendum = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem();
            this.menuPrint = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem();
            this.menuExit = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem();
            this.menuReview = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem();
            this.MenuRPN = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem();
            this.menuPatientCareConsole = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem();
            this.MenuPatientResults = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem();
            this.menuGetRemark = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem();
            this.menuGenerateDocuments = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem();
            this.toolStripSeparatorReview = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparatorNew = new System.Windows.Forms.ToolStripSeparator();
            this.menuOptions = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem();
            this.menuViewingOptions = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem();
            this.menuToolBars = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem();
            this.menuShowIncompleteVisits = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem();
            this.menuShowToolBar = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem();
            this.menuShowGraphics = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem();
            this.prmPanel = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.Browser_summary = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
            this.toolStripContainer.SuspendLayout();
            this.prmPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.prmPanel);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(806, 459);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(806, 505);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // menuVisit
            // 
            this.menuVisit.Description = "visits";
            this.menuVisit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCompleteNote,
            this.menuAddendum,
            this.menuPrint,
            this.menuGenerateDocuments,
            this.menuExit});
            this.menuVisit.Index = 0;
            this.menuVisit.Name = "menuVisit";
            this.menuVisit.Size = new System.Drawing.Size(38, 20);
            this.menuVisit.Text = "&Visit";
            // 
            // menuCompleteNote
            // 
            this.menuCompleteNote.Description = "Incomplete Notes";
            this.menuCompleteNote.Index = 0;
            this.menuCompleteNote.Name = "menuCompleteNote";
            this.menuCompleteNote.Size = new System.Drawing.Size(183, 22);
            this.menuCompleteNote.Text = "Incomplete Notes";
            this.menuCompleteNote.Click += new System.EventHandler(this.MenuItemCompleteClick);
            // 
            // menuAddendum
            // 
            this.menuAddendum.Description = "Complete Notes";
            this.menuAddendum.Index = 0;
            this.menuAddendum.Name = "menuAddendum";
            this.menuAddendum.Size = new System.Drawing.Size(183, 22);
            this.menuAddendum.Text = "Complete Notes";
            this.menuAddendum.Click += new System.EventHandler(this.MenuItemAddendumClick);
            // 
            // menuPrint
            // 
            this.menuPrint.Description = "Print One Page Summary";
            this.menuPrint.Index = 0;
            this.menuPrint.Name = "menuPrint";
            this.menuPrint.ShortcutKeys = Keys.Control | Keys.P;
            this.menuPrint.Size = new System.Drawing.Size(183, 22);
            this.menuPrint.Text = "Print...";
            this.menuPrint.Click += new EventHandler(this.menuPrint_Click);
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
            this.menuExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.menuExit.Size = new System.Drawing.Size(183, 22);
            this.menuExit.Text = "Exit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // menuReview
            // 
            this.menuReview.Description = "Review Past Notes";
       
            this.menuReview.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.MenuRPN.ShortcutKeys = Keys.F4;
            this.MenuRPN.Size = new System.Drawing.Size(194, 22);
            this.MenuRPN.Text = "Review Past Notes";
            this.MenuRPN.Click += new System.EventHandler(this.MenuRPN_Click);
            // 
            // menuPatientCareConsole
            // 
            this.menuPatientCareConsole.Description = "Review repeating orders and Clinical Decision Support.";
            this.menuPatientCareConsole.Index = 0;
            this.menuPatientCareConsole.Name = "menuPatientCareConsole";
            this.menuPatientCareConsole.Size = new System.Drawing.Size(194, 22);
            this.menuPatientCareConsole.Text = "Patient Care Console...";
            this.menuPatientCareConsole.Click += new EventHandler(this.menuPatientCareConsole_Click);
            //
            // Patient Results
            //
            this.MenuPatientResults.Description = "Patient Results";
            this.MenuPatientResults.Index = 0;
            this.MenuPatientResults.Name = "MenuPatientResults";
            this.MenuPatientResults.Size = new System.Drawing.Size(194, 22);
            this.MenuPatientResults.Text = "Patient Results";
            this.MenuPatientResults.Click += new EventHandler(this.MenuPatientResults_Click);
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
            this.menuOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuViewingOptions,
            this.menuToolBars});
            this.menuOptions.Index = 0;
            this.menuOptions.Name = "menuOptions";
            this.menuOptions.Size = new System.Drawing.Size(56, 20);
            this.menuOptions.Text = "&Options";
            // 
            // menuViewingOptions
            // 
            this.menuViewingOptions.Description = "One Page Summary viewing options";
            this.menuViewingOptions.Index = 0;
            this.menuViewingOptions.Name = "menuViewingOptions";
            this.menuViewingOptions.Size = new System.Drawing.Size(173, 22);
            this.menuViewingOptions.Text = "Viewing Options...";
            this.menuViewingOptions.Click += new System.EventHandler(this.menuViewingOptions_Click);
            // 
            // menuToolBars
            // 
            this.menuToolBars.Description = "select tools to view";
            this.menuToolBars.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuShowToolBar,
            this.menuShowIncompleteVisits,
            this.menuShowGraphics});
            this.menuToolBars.Index = 0;
            this.menuToolBars.Name = "menuToolBars";
            this.menuToolBars.Size = new System.Drawing.Size(173, 22);
            this.menuToolBars.Text = "Tool bars";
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
            // prmPanel
            // 
            this.prmPanel.AllowModifiedEvent = true;
            this.prmPanel.AutoUseParentDataObject = true;
            this.prmPanel.ColumnName = null;
            this.prmPanel.ControlContextKey = null;
            this.prmPanel.Controls.Add(this.Browser_summary);
            this.prmPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmPanel.Location = new System.Drawing.Point(0, 0);
            this.prmPanel.Modified = false;
            this.prmPanel.Name = "prmPanel";
            this.prmPanel.SaveWhenModified = false;
            this.prmPanel.Size = new System.Drawing.Size(806, 459);
            this.prmPanel.TabIndex = 0;
            // 
            // Browser_summary
            // 
            this.Browser_summary.CSharpExternalHandler = null;
            this.Browser_summary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Browser_summary.Enable3DBorders = true;
            this.Browser_summary.EnableScrollBars = true;
            this.Browser_summary.Location = new System.Drawing.Point(0, 0);
            this.Browser_summary.Name = "Browser_summary";
            this.Browser_summary.ObjectContext = null;
            this.Browser_summary.Size = new System.Drawing.Size(806, 459);
            this.Browser_summary.TabIndex = 0;

            // 
            // FormOPS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(806, 505);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Location = new System.Drawing.Point(72, 163);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "FormOPS";
            this.ShowPopups = true;
            this.RemarkType = RemarkTypes.Clinical;
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.prmPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the summary markup and shows it in the browser. A new report object writes the
        /// markup into a local builder, using the note-specific overload when a visit note was
        /// given, and the builder's text is loaded into the browser. The provider and patient ids
        /// passed in are the ones Init set.
        /// </summary>
        private void read_patient_summary()
        {
            if (logger.IsInfoEnabled)
            {
                logger.Info("PRMFNC-FormOPS-read_patient_summary() begin");
            }

            // The stopwatch is never reset, so each console line reports the time elapsed since
            // this method began, not the length of its own step.
            System.Diagnostics.Stopwatch sw_code = new System.Diagnostics.Stopwatch();
            sw_code.Start();

            var sb = new StringBuilder();

            Report.clsOPS op = new Report.clsOPS();
            try
            {
                if (logger.IsInfoEnabled)
                {
                    logger.Info("PRMFNC-FormOPS-CreateOPSReport() begin");
                    Console.WriteLine("Creating server object {0} milliseconds", sw_code.ElapsedMilliseconds.ToString());
                }

                string ops;
                if (this._visitNote != null)
                {
                    // When a visit note is given, the report is built for that note. Either
                    // overload writes the markup into the builder, and that builder is what gets
                    // displayed.
                    ops = op.CreateOPSReport(this._ProviderUid, PatientUid, sb, true, this._visitNote);
                }
                else
                {
                    ops = op.CreateOPSReport(this._ProviderUid, this.PatientUid, sb, true);
                }

                Console.WriteLine("Creating OPS Report {0} milliseconds", sw_code.ElapsedMilliseconds.ToString());
                int ops_len = ops.Length;
                if (logger.IsInfoEnabled)
                {
                    logger.Info("PRMFNC-FormOPS-CreateOPSReport() end");
                }

                // The browser gets the form's object context before the markup loads, and Dispose
                // clears it again.
                Browser_summary.ObjectContext = this.ObjectContext;
                Browser_summary.LoadHtml(sb.ToString(), true);
                if (logger.IsInfoEnabled)
                {
                    logger.Info("PRMFNC-FormOPS-read_patient_summary() end");
                }
            }
            finally
            {
                // The report object is released even when building or loading throws. Any
                // exception still reaches OnLoad.
                if (op != null)
                {
                    op.Dispose();
                }
            }

            Console.WriteLine("Completed {0} milliseconds", sw_code.ElapsedMilliseconds.ToString());
        }

        /// <summary>
        /// Fills the main-menu-mode visit controls. It points the date finder at this patient's
        /// visits and applies the visit type filter, lists every visit under Incomplete Notes or
        /// Complete Notes, and loads the attachment slider. It uses toolBarOPS and
        /// controlSelectGraphicNote without null checks, so OnLoad calls it only when the toolbar
        /// exists. The finder context and the menus are added to, not replaced, so it runs once per
        /// form.
        /// </summary>
        private void readVisitList()
        {
            if (logger.IsInfoEnabled)
            {
                logger.Info("PRMFNC-FormOPS-readVisitList()");
            }

            // There is one handler instance per menu, shared by all the items it creates. The
            // clicked item's Tag tells them apart.
            var menuItem = new EventHandler(MenuItemCompleteClick);
            var menuAddendumItem = new EventHandler(MenuItemAddendumClick);

            string text;

            ViewFindVisitFactory fac = new ViewFindVisitFactory(this.ObjectContext);
            // The finder searches the VisitDate column of the ViewFindVisit table, limited to this
            // patient by its context.
            this.toolBarOPS.FindVisitDate.FindTableName = "ViewFindVisit";
            this.toolBarOPS.FindVisitDate.ColumnName = "VisitDate";
            this.toolBarOPS.FindVisitDate.ControlContext.Add("PatientUid", PatientUid);
            this.SetVisitViewingOptions();

            // Every visit of the patient is listed. The visit type filter applies to the find
            // control, not to this menu list.
            IEntityObjectList<ViewFindVisit> list = fac.Find("PatientUid = {0}", PatientUid);
            foreach (ViewFindVisit v in list)
            {
                // The label starts with the visit date text and, when a provider name is present,
                // adds it after a comma.
                text = string.Format(this.DSNull(v.VisitDate), "mm/dd/yyyy");
                if (this.DSNull(v.ProviderName).Length > 0)
                {
                    text = text + ", " + this.DSNull(v.ProviderName);
                }

                PrmToolStripMenuItem pm;
                // The visit id and note type are copied into a VisitData value kept in the item's
                // Tag, which the click handlers read back.
                VisitData visitData = new VisitData();
                visitData.visitUid = v.VisitUid;
                visitData.clinicalNoteTypeUid = v.ClinicalNoteTypeUid;
                visitData.clinicalNoteType = v.ClinicalNoteType;
                // Incomplete visits go under Incomplete Notes and completed ones under Complete
                // Notes. Rows without a visit id are skipped. Both menus open the visit the same
                // way.
                if (!v.IsCompleted)
                {
                    if (!v.IsDBNullValue("VisitUid"))
                    {
                        pm = new PrmToolStripMenuItem(text + "...", menuItem);
                        pm.Description = "Incomplete note for " + text;
                        pm.Tag = visitData;
                        this.menuCompleteNote.Add(pm);
                    }
                }
                else
                {
                    if (!v.IsDBNullValue("VisitUid"))
                    {
                        pm = new PrmToolStripMenuItem(text + "...", menuAddendumItem);
                        pm.Description = "Complete note for " + text;
                        pm.Tag = visitData;
                        this.menuAddendum.Add(pm);
                    }
                }
            }

            // A menu with no entries is hidden, not shown empty.
            this.menuCompleteNote.Visible = (this.menuCompleteNote.DropDownItems.Count > 0);

            this.menuAddendum.Visible = (this.menuAddendum.DropDownItems.Count > 0);
            // The attachment list enforces visit restrictions using the chart access object loaded
            // for this patient.
            this.controlSelectGraphicNote.EnforceVisitSecurity = true;
            this.controlSelectGraphicNote.SetChartAccessUtilitiesObject = this._cau;
            // The attachment list is loaded in visit context for this patient after the security
            // settings above are in place.
            this.controlSelectGraphicNote.InitData(this.ObjectContext, UDFAttachmentGroup.AttachmentContextTypes.Visit, this.PatientUid, null);
            this.controlSelectGraphicNote.LoadDataAndUI();
        }

        /// <summary>
        /// Opens the visit whose id and note type are stored in the Tag of the clicked Incomplete
        /// Notes item.
        /// </summary>
        private void MenuItemCompleteClick(object sender, System.EventArgs e)
        {
            var item = (PrmToolStripMenuItem)sender;
            var visitData = (VisitData)item.Tag;
            OpenVisit(visitData.visitUid, visitData.clinicalNoteTypeUid);
        }

        /// <summary>
        /// Same as MenuItemCompleteClick, for the items under Complete Notes.
        /// </summary>
        private void MenuItemAddendumClick(object sender, System.EventArgs e)
        {
            var item = (PrmToolStripMenuItem)sender;
            var visitData = (VisitData)item.Tag;
            OpenVisit(visitData.visitUid, visitData.clinicalNoteTypeUid);
        }

        /// <summary>
        /// Builds the main menu strip from the Visit, Review and Options items and places it in the
        /// top tool strip panel. The base method runs first, in both modes.
        /// </summary>
        protected override void OnCreateMenuStrips()
        {
            base.OnCreateMenuStrips();
            // In visit-note mode no main menu, toolbars or sliders are built, so the fields that
            // depend on them stay null.
            if (!this._bMainMenu) return;

            prmMainMenu = new PrmMenuStrip();
            prmMainMenu.Dock = System.Windows.Forms.DockStyle.None;
            prmMainMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            prmMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuVisit,
            this.menuReview,
            this.menuOptions});
            prmMainMenu.Location = new System.Drawing.Point(0, 0);
            prmMainMenu.Name = "mainMenu";
            prmMainMenu.Size = new System.Drawing.Size(806, 24);
            prmMainMenu.TabIndex = 7;
            prmMainMenu.Text = "PrmMainMenu";

            toolStripContainer.TopToolStripPanel.Controls.Add(prmMainMenu);
        }

        /// <summary>
        /// Adds, in order, the summary toolbar, the custom print toolbar, the incomplete-visit
        /// strip and the patient strip to the top panel. The finder is told not to use the form's
        /// data object, since readVisitList gives it its own table, column and patient context.
        /// </summary>
        protected override void OnCreateToolStrips()
        {
            base.OnCreateToolStrips();
            if (!this._bMainMenu) return;

            toolBarOPS = new OPSToolbar();
            toolBarOPS.FindVisitDate.AutoUseParentDataObject = false;
            toolBarOPS.FindVisitDate.SelectionChanged += new EventHandler(FindVisitDate_SelectionChanged);
            toolBarOPS.ButtonNew.Click += new EventHandler(ButtonNew_Click);
            toolBarOPS.ButtonOption.Click += new EventHandler(ButtonOption_Click);
            toolBarOPS.ButtonPrint.Click += new EventHandler(ButtonPrint_Click);

            this.toolBarOPS.ButtonTop.Enabled = false;

            toolStripContainer.TopToolStripPanel.Controls.Add(toolBarOPS);

            // The print toolbar is built from the current user's custom OPS print settings, and
            // its buttons call buttonCustomPrint_Click.
            ToolStripUtil.CreatePrintToolbar(
                this.toolStripContainer.TopToolStripPanel, BusinessObject.CurrentUserBase.CustomNotePrint.OPS, this.buttonCustomPrint_Click);

            this.CreateIncompleteNoteToolstrip();

            // In main-menu mode the data object is expected to be a patient. The visit-note
            // constructor passes a visit and skips this step.
            var patient = this.DataObject.GO as Patient;
            PatientToolStrip.AddPatientToolStrip(this, patient.PersonUid, PatientToolStrip.HideButtonsEnum.OPS);
        }

        /// <summary>
        /// Builds a strip with one button per incomplete visit of this patient, newest first. It
        /// uses its own query, separate from the visit list in readVisitList, with its own visit
        /// type rule.
        /// </summary>
        private void CreateIncompleteNoteToolstrip()
        {
            ViewFindVisitFactory fac = new ViewFindVisitFactory(this.ObjectContext);

            // At most five incomplete visits are fetched, newest first.
            FetchSpecification fs = new FetchSpecification(fac.EntityMap, null, 5);
            var qualifier = new DynamicQualifier();
            qualifier.AppendCondition("PatientUid", this.PatientUid);
            qualifier.AppendCondition("IsCompleted", false);
            // Unless the provider includes private visits, only lab, refill and untyped visits
            // qualify. The null entry is what lets visits with no type through.
            if (!PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.OPS, "IncludePrivateVisits", false))
            {
                ArrayList myArray;
                myArray = new ArrayList();
                myArray.Add(SystemGuid.VisitType_Lab);
                myArray.Add(SystemGuid.VisitType_Refill);
                myArray.Add(null);
                qualifier.AppendMultipleOrCondition("VisitTypeUid", DynamicQualifier.ComparisonType.Equal, myArray.ToArray());
            }
            fs.Qualifier = qualifier.Qualifer;

            fs.SortOrderings = new PropertyComparer[] { new PropertyComparer("VisitDate", SortDirection.Descending) };
            var list = fac.Find(fs);

            // With no incomplete visits the strip is never created. The field stays null, and the
            // toolbar menu hides its toggle.
            if (list.Count == 0) return;

            this.incompleteVisitsToolStrip = new PrmToolStrip();

            foreach (ViewFindVisit v in list)
            {
                var btnVisit = new PrmToolStripButton();
                btnVisit.AutoSize = true;
                btnVisit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
                // Each button shows the visit date as text, and its tooltip names the provider.
                btnVisit.Text = v.VisitDate.ToString("MM/dd/yyyy");
                btnVisit.ToolTipText = "This visit was performed by " + v.ProviderName;

                // This is the same VisitData shape the menus use, here also carrying the visit
                // date. incompleteVisit_Click reads only the id and the note type.
                var visitData = new VisitData();
                visitData.visitUid = v.VisitUid;
                visitData.visitDate = v.VisitDate;
                visitData.clinicalNoteTypeUid = v.ClinicalNoteTypeUid;
                visitData.clinicalNoteType = v.ClinicalNoteType;

                btnVisit.Tag = visitData;
                btnVisit.Click += new EventHandler(this.incompleteVisit_Click);
                this.incompleteVisitsToolStrip.Items.Add(btnVisit);
            }
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.incompleteVisitsToolStrip);
        }

        /// <summary>
        /// Visit details kept in the Tag of a menu item or button. Because it is a struct, it is
        /// boxed when stored, and the click handlers unbox a copy.
        /// </summary>
        private struct VisitData
        {
            public Guid visitUid;
            public DateTime visitDate;
            public Guid clinicalNoteTypeUid;
            public string clinicalNoteType;
        }

        /// <summary>
        /// In main-menu mode, makes the browser the docking manager's inner control and attaches a
        /// read-only attachment slider. The slider's private and strike-out visit flags come from
        /// the user's OPS settings, and SetVisitViewingOptions sets them again later.
        /// </summary>
        protected override void OnCreateSliders()
        {
            base.OnCreateSliders();
            if (!this._bMainMenu) return;

            this.toolStripContainer.DockingManager.InnerControl = this.Browser_summary;

            controlSelectGraphicNote = new ControlSelectGraphicNote();
            controlSelectGraphicNote.ReadOnly = true;
            controlSelectGraphicNote.IncludePrivateVisit = PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.OPS, "IncludePrivateVisits", false);
            controlSelectGraphicNote.IncludeStrikeOut = PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.OPS, "IncludeStrikeOutVisits", false);
            controlSelectGraphicNote.AttachSliderToForm(this);
        }
        #endregion

        #region protected methods

        /// <summary>
        /// The chart access object has to exist before the access request, since the request and
        /// every later restricted-visit check use it. If access is refused, the window closes
        /// before any patient data is loaded or shown.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.InitializeChartAccessObject();

            bool patientAccessGranted = this.RequestAccessToPatient();
            if (!patientAccessGranted)
            {
                this.Close();
                return;
            }

            using (new PrmCursor(this))
            {
                base.OnLoad(e);

                // When the base load has switched to an already open window for this patient,
                // nothing here is loaded again.
                if (this.FormSwitched) return;

                // The guard makes the summary and visit lists load only once, even if loading runs
                // again.
                if (!alreadyLoaded)
                {
                    alreadyLoaded = true;
                    // alreadyLoaded is set before loading starts. If read_patient_summary throws,
                    // the status text still reads loading, and a later OnLoad does not try again.
                    statusLabelText.Text = "loading one page summary...";

                    read_patient_summary();

                    // The visit menus and attachments exist only in main-menu mode. In that mode
                    // the toolbar was created in OnCreateToolStrips.
                    if (this.toolBarOPS != null)
                    {
                        readVisitList();
                    }

                    statusLabelText.Text = "done";
                }
            }
        }

        /// <summary>
        /// Loads window configuration
        /// </summary>
        public override void LoadConfiguration(string name)
        {
            // Loads the base configuration, then the attachment slider's, which exists only in
            // main-menu mode.
            base.LoadConfiguration(name);
            if (controlSelectGraphicNote != null)
            {
                controlSelectGraphicNote.LoadConfiguration(name);
            }
        }

        /// <summary>
        /// Saves window configuration
        /// </summary>
        public override void SaveConfiguration(string name)
        {
            // Saves the base configuration, then the attachment slider's when there is one.
            base.SaveConfiguration(name);
            if (controlSelectGraphicNote != null)
            {
                controlSelectGraphicNote.SaveConfiguration(name);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Starts a new note. An empty visit id with the FNC note type goes through the same
        /// OpenVisit path as an existing visit, including its restriction check.
        /// </summary>
        private void CreateNewVisit()
        {
            this.OpenVisit(System.Guid.Empty, SystemGuid.ClinicalNoteType_FNC);
        }

        /// <summary>
        /// Opens a visit in the full note composer for this patient, passing the provider,
        /// appointment and clinic center fields with the visit id and note type. The restriction
        /// check uses the lists loaded for this patient in OnLoad.
        /// </summary>
        private void OpenVisit(System.Guid VisitUid, Guid clinicalNoteTypeUid)
        {
            using (new PrmCursor(this))
            {
                bool patientAccessGranted = true;
                // A restricted visit is opened only for users in the emergency chart access group,
                // and only after the grant succeeds and is logged. Everyone else is refused with a
                // message.
                if (this._cau.IsRestrictedVisitUid(VisitUid))
                {
                    // if the visit is restricted and the user is in the emergency patient access
                    // group, then grant access to the patient at this point.
                    if (this._cau.IsUserInEmergencyPatientChartAccessGroup(PrmApplication.RuntimeContext.CurrentUserGuid))
                    {
                        // instead, we will log the access and allow it...
                        this.SetStatusText("Checking restricted visit note access...");
                        // A failed grant leaves the flag false, and the visit is not opened.
                        patientAccessGranted = this._cau.GrantAccessToPatient(PatientUid);
                        if (patientAccessGranted)
                        {
                            this.SetStatusText("Access granted to restricted visits.  Opening Full Note Composer.");
                        }
                    }
                    else
                    {
                        patientAccessGranted = false;
                    }
                }
                if (patientAccessGranted)
                {
                    // The composer opens first and this window closes afterwards. The one-second
                    // pause gives the composer time to start before this form goes away.
                    MainMenu.OpenFullNoteComposer(this, this.PatientUid, this._ProviderUid, this._AppointmentUid, VisitUid, this._ClinicCenterUid, clinicalNoteTypeUid);
                    System.Threading.Thread.Sleep(1000);
                    this.Close();
                }
                else
                {
                    this.SetStatusText("Access to patient visit is restricted.");
                    MessageBox.Show("Access to patient visit is restricted.", "Visit Restricted", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Shows the options dialog and disposes it afterwards. Cancelling changes nothing. Its
        /// callers are the toolbar's Options button and the Options menu, which this class adds
        /// only in main-menu mode, so the toolbar and slider used by SetVisitViewingOptions exist.
        /// </summary>
        private void ViewOptions()
        {
            using (FormOPSOption f = new FormOPSOption())
            {
                f.Init();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // After the options change, the caption, the summary and the visit filter are
                    // all rebuilt, so they show the new settings.
                    PatientFactory p2 = new PatientFactory(this.ObjectContext);
                    Patient pp = p2.FindObject(PatientUid);
                    this.ResetCaption(PatientUid, pp.Caption);
                    this.statusLabelText.Text = "loading one page summary...";
                    read_patient_summary();
                    this.SetVisitViewingOptions();
                    this.statusLabelText.Text = "done";
                }
            }
        }

        /// <summary>
        /// The old type filter is removed before a new one is added, so calling this again after
        /// the options change does not stack filters. The empty id is always included, so untyped
        /// visits always match.
        /// </summary>
        private void SetVisitViewingOptions()
        {
            this.toolBarOPS.FindVisitDate.ControlContext.Remove("VisitTypeUid");
            // For example, with lab and refill visits turned on and the rest off, the filter holds
            // Guid.Empty, the lab type, the refill type and the prescription change type.
            ArrayList myArray = new ArrayList();
            myArray.Add(Guid.Empty);
            if (PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.OPS, "IncludeLabVisits", false))
            {
                myArray.Add(SystemGuid.VisitType_Lab);
            }
            if (PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.OPS, "IncludePrivateVisits", false))
            {
                myArray.Add(SystemGuid.VisitType_Private);
            }
            if (PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.OPS, "IncludeRefillVisits", false))
            {
                // Including refill visits also includes prescription change visits.
                myArray.Add(SystemGuid.VisitType_Refill);
                myArray.Add(SystemGuid.VisitType_RxChange);
            }
            if (PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.OPS, "IncludeStrikeOutVisits", false))
            {
                myArray.Add(SystemGuid.VisitType_StrikeOut);
            }
            this.toolBarOPS.FindVisitDate.ControlContext.Add("VisitTypeUid", myArray);
            // The attachment list follows the same provider-level settings here. At slider
            // creation it read the user-level settings instead.
            controlSelectGraphicNote.IncludePrivateVisit = PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.OPS, "IncludePrivateVisits", false);
            controlSelectGraphicNote.IncludeStrikeOut = PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.OPS, "IncludeStrikeOutVisits", false);
        }

        /// <summary>
        /// Sets the window caption from the patient caption, the patient's private-visit count and
        /// the IncludePrivateVisits setting.
        /// </summary>
        private void ResetCaption(Guid patientUid, string patientCaption)
        {
            // The caption marks whether private visits are included or filtered out, but only when
            // the patient has any private visits.
            int privateVisitCount = this._cau.NumberOfPrivateVisits(patientUid);
            // For example, a patient with two private visits and IncludePrivateVisits off gets
            // "(Private Visits Filtered) " in front of the patient caption. A patient with no
            // private visits gets the caption unchanged.
            if (privateVisitCount > 0)
            {
                if (PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.OPS, "IncludePrivateVisits", false))
                {
                    SetCaption("One Page Summary", "(Private Visits Included) " + patientCaption);
                }
                else
                {
                    SetCaption("One Page Summary", "(Private Visits Filtered) " + patientCaption);
                }
            }
            else
            {
                SetCaption("One Page Summary", patientCaption);
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Opens the visit stored in the Tag of the clicked incomplete-visit button.
        /// </summary>
        private void incompleteVisit_Click(object sender, EventArgs e)
        {
            var b = (PrmToolStripButton)sender;
            var visitData = (VisitData)b.Tag;
            this.OpenVisit(visitData.visitUid, visitData.clinicalNoteTypeUid);
        }

        private void ButtonOption_Click(object sender, System.EventArgs e)
        {
            this.ViewOptions();
        }

        private void ButtonNew_Click(object sender, System.EventArgs e)
        {
            this.CreateNewVisit();
        }

        private void ButtonPrint_Click(object sender, System.EventArgs e)
        {
            // The toolbar print button reuses the menu handler, so both go through the same
            // disclosure check.
            this.menuPrint.PerformClick();
        }

        /// <summary>
        /// Syncs the check marks with the current visibility just before the submenu opens, so the
        /// toggles show the real state of the toolbar and the slider.
        /// </summary>
        private void menuToolBars_DropDownOpening(object sender, EventArgs e)
        {
            this.menuShowToolBar.Checked = this.toolBarOPS.Visible;
            this.menuShowGraphics.Checked = this.controlSelectGraphicNote.DockingContent.Visible;

            if (this.incompleteVisitsToolStrip == null)
            {
                this.menuShowIncompleteVisits.Visible = false;
            }
            else
            {
                this.menuShowIncompleteVisits.Checked = this.incompleteVisitsToolStrip.Visible;
            }
        }

        /// <summary>
        /// Flips the check mark, then makes the toolbar's visibility follow it. This works because
        /// DropDownOpening synced the check mark with the real visibility first.
        /// </summary>
        private void menuShowToolBar_Click(object sender, System.EventArgs e)
        {
            this.menuShowToolBar.Checked = !this.menuShowToolBar.Checked;
            this.toolBarOPS.Visible = this.menuShowToolBar.Checked;
        }

        /// <summary>
        /// Same toggle for the incomplete-visit strip. Its menu item is hidden when the strip is
        /// null, so in practice this runs only when the strip exists.
        /// </summary>
        private void menuShowIncompleteVisits_Click(object sender, EventArgs e)
        {
            this.menuShowIncompleteVisits.Checked = !this.menuShowIncompleteVisits.Checked;
            this.incompleteVisitsToolStrip.Visible = this.menuShowIncompleteVisits.Checked;
        }

        private void menuExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Starts a new note, like the New toolbar button.
        /// </summary>
        private void menuNew_Click(object sender, System.EventArgs e)
        {
            this.CreateNewVisit();
        }

        /// <summary>
        /// Opens document generation for this patient, with this form as owner.
        /// </summary>
        private void menuGenerateDocuments_Click(object sender, System.EventArgs e)
        {
            MainMenu.GenerateDocument(this, this.PatientUid);
        }

        private void FindVisitDate_SelectionChanged(object sender, System.EventArgs e)
        {
            // Picking a date opens the first selected visit, using the note type stored on the
            // item.
            if (this.toolBarOPS.FindVisitDate.SelectedItems.Count > 0)
            {
                SelectedItem item = this.toolBarOPS.FindVisitDate.SelectedItems.Item(0);
                Guid VisitUid = item.GuidKey;
                // The note type comes from the selected item's stored ClinicalNoteTypeUid and is
                // cast to Guid, so the finder must supply that property.
                Guid clinicalNoteTypeUid = (Guid)item.StoredProperties["ClinicalNoteTypeUid"];

                this.OpenVisit(VisitUid, clinicalNoteTypeUid);
            }
        }

        /// <summary>
        /// Flips the check mark and shows or hides the attachment slider's docking content to match
        /// it.
        /// </summary>
        private void menuShowGraphics_Click(object sender, System.EventArgs e)
        {
            this.menuShowGraphics.Checked = !this.menuShowGraphics.Checked;

            if (this.menuShowGraphics.Checked)
            {
                this.toolStripContainer.DockingManager.ShowContent(this.controlSelectGraphicNote.DockingContent);
            }
            else
            {
                this.toolStripContainer.DockingManager.HideContent(this.controlSelectGraphicNote.DockingContent);
            }
        }

        /// <summary>
        /// Starts the past-notes form by type name, with the patient id and an empty second id as
        /// constructor arguments.
        /// </summary>
        private void MenuRPN_Click(object sender, EventArgs e)
        {
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.Report.FormRPN", new object[] { this.PatientUid, Guid.Empty });
        }

        private void menuPatientCareConsole_Click(object sender, EventArgs e)
        {
            MainMenu.PatientCareConsole(this, this.PatientUid);
        }

        private void MenuPatientResults_Click(object sender, System.EventArgs e)
        {
            MainMenu.TrackPatientResultsEx(this, this.PatientUid);
        }

        /// <summary>
        /// Opens this patient's clinical remarks inside a PrmCursor scope.
        /// </summary>
        private void menuGetRemark_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                ControlRemarks.OpenPatientRemarks(this, this.PatientUid, Prm.Client.Interfaces.RemarkTypes.Clinical);
            }
        }

        /// <summary>
        /// Opens a new call message for this patient.
        /// </summary>
        private void menuNewCallMessage_Click(object sender, System.EventArgs e)
        {
            MainMenu.NewCallMessage(this, this.PatientUid);
        }

        /// <summary>
        /// Opens a new task message for this patient.
        /// </summary>
        private void menuNewTaskMessage_Click(object sender, System.EventArgs e)
        {
            MainMenu.NewTaskMessage(this, this.PatientUid);
        }

        /// <summary>
        /// Opens a new refill request for this patient.
        /// </summary>
        private void menuNewRxRefillRequestMessage_Click(object sender, System.EventArgs e)
        {
            MainMenu.NewRxRefillRequest(this, this.PatientUid);
        }

        /// <summary>
        /// Opens a new clinical remark entry for this patient inside a PrmCursor scope.
        /// </summary>
        private void menuNewRemark_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                ControlRemarkEntry.NewRemark(this, this.PatientUid, Prm.Client.Interfaces.RemarkTypes.Clinical);
            }
        }

        private void menuViewingOptions_Click(object sender, System.EventArgs e)
        {
            this.ViewOptions();
        }

        /// <summary>
        /// Prints the summary. The browser's current body markup is loaded into a text control, the
        /// default OPS print header is applied, and the job is named from the window title. A fresh
        /// object context serves the header lookup and the disclosure dialog. That context and the
        /// text control are both disposed at the end.
        /// </summary>
        private void menuPrint_Click(object sender, System.EventArgs e)
        {
            using (var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var textInterpreter = TemplateInterpreterUtil.Create(false);
                using (var tx = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmTextControl>())
                {
                    tx.CreateControl();
                    tx.Size = this.Size;
                    // The text control width is capped at 750 pixels so a wide window does not
                    // produce lines wider than the page. The height still follows the window.
                    if (tx.Size.Width > 750)
                    {
                        // For example, a 1024 by 700 window gives a 750 by 700 control, while a
                        // 600-wide window keeps its own size.
                        tx.Size = new Size(750, this.Size.Height);
                    }

                    // get the browser's html content
                    HtmlDocument document = this.Browser_summary.axWebBrowser.Document;
                    // Only the body's inner markup is passed, so anything in the page head, such
                    // as style blocks, is not loaded into the text control.
                    string html = document.Body.InnerHtml;
                    tx.Load(html, TXTextControl.StringStreamType.HTMLFormat);

                    // The header template is looked up by a fixed system id and used without a
                    // null check, so that template must exist.
                    ListFormattingTemplate headerTemplate = new ListFormattingTemplateFactory(context).FindObject(SystemGuid.DefaultOPSPrintHeader);
                    headerTemplate.ParseTemplateParameters();

                    // interpret header
                    textInterpreter.InterpretHeader(headerTemplate, PatientUid, tx, headerTemplate.PageNumberLocation, headerTemplate.PageNumberStyle, headerTemplate.SuppressLogo);
                        // When the header template is marked as a clinical summary, printing waits
                        // on the disclosure-reason dialog. Cancelling that dialog prints nothing
                        // and writes no audit. Any other template prints straight away.
                        if (!headerTemplate.IsDBNullValue("QualifiesAsClinicalSummary") && headerTemplate.QualifiesAsClinicalSummary)
                        {
                            // Passing true records the disclosure as clinical summary and
                            // specified sections, not as the entire record. The method defaults to
                            // electronic print.
                            bool isDisclosureMade = this.FormatDisclosure(context, true);
                            if (isDisclosureMade)
                            {
                                // The print job name is the window title with periods, commas,
                                // slashes and spaces removed.
                                tx.Print(this.FormatNameForFilename(this.Text));
                            }
                        }
                        else
                        {
                            tx.Print(this.FormatNameForFilename(this.Text));
                        }
                        
                }
            }
        }

        /// <summary>
        /// Shows the reason-for-disclosure dialog. The audit type is ClinicalSummary when
        /// qualifiesAsClinicalSummary is true and CompleteChart otherwise. The disclosure method is
        /// the one passed in, Print by default. The reason the user enters in the dialog's control
        /// is what goes into the audit.
        /// </summary>
        private bool FormatDisclosure(ObjectContext context, bool qualifiesAsClinicalSummary, BusinessObject.RecordDisclosureAuditBase.DisclosureMethods disclosureMethod = BusinessObject.RecordDisclosureAuditBase.DisclosureMethods.Print)
        {
            bool isDisclosureSuccessful = false;
            var disclosureReason = new ControlDisclosureReason();
            var listFac = new ListMiscFactory(context);
            var myguid = Guid.NewGuid();
            // The throwaway entry is created in the caller's context with a fresh id.
            ListMisc misc = listFac.CreateObject(myguid);
            misc.Name = " ";
            misc.Val = " ";
            misc.ListType = "dummy";

            // The dialog needs a data object to bind to. The throwaway list entry only carries the
            // form. Its placeholder values are never read here.
            using (var f = new FormEdit("Reason For Disclosure", new PrmDataObject(misc), disclosureReason))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Only a confirmed dialog creates the audit. The returned flag is what lets
                    // the caller go ahead and print.
                    var chartSection = qualifiesAsClinicalSummary ? BusinessObject.RecordDisclosureAuditBase.DisclosureTypes.ClinicalSummary : BusinessObject.RecordDisclosureAuditBase.DisclosureTypes.CompleteChart;
                    this.CreateRecordDisclosureAudit(this.PatientUid, disclosureReason, chartSection, disclosureMethod);
                    isDisclosureSuccessful = true;
                }
            }
            return isDisclosureSuccessful;
        }
        
        /// <summary>
        /// Builds the audit data for the patient and hands it to the audit creator. The data holds
        /// the given type, method and reason, a fixed document name and a description taken from
        /// the person row.
        /// </summary>
        private void CreateRecordDisclosureAudit(Guid patientUid,
            ControlDisclosureReason disclosureReason,
            BusinessObject.RecordDisclosureAuditBase.DisclosureTypes disclosureType,
            BusinessObject.RecordDisclosureAuditBase.DisclosureMethods disclosureMethod)
        {
            // The audit is written in its own fresh context and saved at once. Because of that,
            // the audit is committed before printing starts, and it does not depend on the print
            // context or the form's context.
            using (var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var personFac = new cyviRix.Prm.BusinessObject.PersonFactory(context);
                var persons = personFac.Find("PersonUid={0}", patientUid);
                // A missing person row is treated as a programming error and throws. Since this
                // runs before printing, no print happens without an audit.
                if (persons.Count <= 0)
                {
                    throw new DeveloperException("No Person entry found for " + patientUid + ".  Exception thrown by CreateRecordDisclosureAudit.");
                }
                cyviRix.Prm.BusinessObject.Person disclosedPerson = persons[0];

                Report.PRMRecordDisclosureAuditCreationData dataToAuditWith = new Report.PRMRecordDisclosureAuditCreationData();
                dataToAuditWith.PatientUid = patientUid;
                dataToAuditWith.DisclosureMethod = disclosureMethod;
                dataToAuditWith.DisclosureType = disclosureType;
                dataToAuditWith.DocumentName = "One Page Summary old style";
                dataToAuditWith.SetDisclosureReason(disclosureReason.DisclosureReason);
                // The description text is built from the first matching person row.
                dataToAuditWith.FillInDisclosureDescription(disclosedPerson, " Disclosed Patient Demographics and Medical Records");

                this._recordDisclosureAuditCreator.CreateAudit(context, dataToAuditWith);

                // If saving fails, the exception reaches the print handler before tx.Print is
                // called, so nothing is printed.
                context.SaveChanges(true);
            }
        }

        private string FormatNameForFilename(string originalName)
        {
            // A null or empty title gives an empty name.
            if (originalName == null || originalName.Length == 0) return "";

            // Periods, commas, slashes and spaces are stripped so the title can be used as a print
            // job or file name. For example, "Doe, John." becomes "DoeJohn".
            string filteredName = originalName.Trim().Replace(".", "");
            // Characters other than these five, such as a colon, are kept, and only leading and
            // trailing whitespace is trimmed before the removals.
            filteredName = filteredName.Replace(",", "");
            filteredName = filteredName.Replace("\\", "");
            filteredName = filteredName.Replace("/", "");
            filteredName = filteredName.Replace(" ", "");

            return filteredName;
        }

        /// <summary>
        /// Runs a custom chart print from the print toolbar. The Guid in the clicked button's Tag
        /// and the patient id go to CustomChartPrint, inside a child object context that is
        /// disposed afterwards.
        /// </summary>
        private void buttonCustomPrint_Click(object sender, EventArgs e)
        {
            var b = (PrmToolStripButton)sender;
            using (new PrmCursor(this))
            {
                using (var context = this.GetChildObjectContext())
                {
                    var cc = new CustomChartPrint();
                    cc.PrintFromToolbar(context, (Guid)b.Tag, this.PatientUid, this);
                }
            }
        }

        #endregion

        /// <summary>
        /// Null becomes an empty string, and any other value is converted to text.
        /// </summary>
        public string DSNull(object DS_string)
        {
            // readVisitList uses this to turn column values that may be null into label text.
            if (DS_string == null) return "";
            return Convert.ToString(DS_string);
        }

        /// <summary>
        /// Designer-built controls. The menu items exist in both modes, but they appear on screen
        /// only through the main menu built in OnCreateMenuStrips.
        /// </summary>
        internal PrmPanel prmPanel;
        internal PrmMenuStrip prmMainMenu;
        internal PrmToolStripMenuItem menuVisit;
        internal PrmToolStripMenuItem menuReview;
        internal PrmToolStripMenuItem menuOptions;
        internal PrmToolStripMenuItem menuViewingOptions;
        internal PrmToolStripMenuItem menuShowToolBar;
        internal PrmToolStripMenuItem menuPrint;
        internal PrmToolStripMenuItem menuExit;
        internal PrmToolStripMenuItem menuAddendum;
        internal PrmToolStripMenuItem menuCompleteNote;
        internal PrmToolStripMenuItem menuShowGraphics;
        internal PrmToolStripMenuItem menuToolBars;
        internal PrmToolStripMenuItem menuShowIncompleteVisits;
        internal PrmToolStripMenuItem menuGenerateDocuments;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparatorReview;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparatorNew;
        internal cyviRix.Prm.WebBrowser.PrmWebBrowser Browser_summary;
        internal PrmToolStripMenuItem MenuRPN;
        internal PrmToolStripMenuItem menuPatientCareConsole;
        internal PrmToolStripMenuItem MenuPatientResults;
        internal PrmToolStripMenuItem menuGetRemark;
        #region Private methods

        /// <summary>
        /// Initial the chart access object
        /// </summary>
        private void InitializeChartAccessObject()
        {
            // Chart access rules are loaded per patient, so a patient id is required. An empty id
            // throws instead of quietly skipping the restriction checks.
            if (this.PatientUid == System.Guid.Empty)
            {
                throw new System.ApplicationException("FormOPS.InitializeChartAccessObject has thrown an exception.  PatientUid is not defined.");
            }
            // A new chart access helper is taken from the dependency service on each load. Its
            // restricted lists are loaded for this patient before it is asked any restriction or
            // private-visit question.
            this._cau = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmChartAccessUtilities>();
            this._cau.LoadRestrictedUidLists(this.PatientUid);
            PatientFactory p2 = new PatientFactory(this.ObjectContext);
            Patient pp = p2.FindObject(PatientUid);
            // The caption is set here, before access is requested, since ResetCaption needs the
            // loaded lists to count private visits.
            this.ResetCaption(PatientUid, pp.Caption);
        }

        /// <summary>
        /// Request access to the patient
        /// </summary>
        private bool RequestAccessToPatient()
        {
            bool patientAccessGranted = true;
            // With no patient or no chart access object, access is granted by default.
            if (this.PatientUid != System.Guid.Empty && this._cau != null)
            {
                // The form is passed along with the patient id, and the helper's answer decides
                // whether OnLoad continues or closes the window.
                patientAccessGranted = this._cau.RequestAccessToPatient(this.PatientUid, this);
            }
            return patientAccessGranted;
        }
        #endregion
    }
}
