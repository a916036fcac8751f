using AppService.Core;
using Crownwood.DotNetMagic.Controls;
using FarPoint.Win.Spread.CellType;
using FrameworkBO.FormattingTemplates;
using FrameworkBO.FormattingTemplates.TXTextControlServices;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using cyviRix.Prm.Client.UI.Kdb;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure.Factory;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Service;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using cyviRix.Framework.Service;
using cyviRix.Framework.Xml;
using cyviRix.Prm.Client.UtilityLibrary;
using JR.Utils.GUI.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Extensions;
using Neo.Framework;
using Prm.Client.UtilityLibrary;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using Message = cyviRix.Prm.BusinessObject.Message;
using cyviRix.Prm.Client.UI.Forms.Templates;

namespace cyviRix.Prm.Client.UI.Report
{
    public class ControlRPNSelectorBrowser : PrmDOUserControl, IControlConfiguration
    {
        #region member attributes

        /// <summary>
        /// Lock object that controlRPNList_SelectionChanged takes with Monitor.TryEnter for the
        /// length of a refresh. The finally block of that method releases it, or the continuation
        /// of a background text generation releases it when that generation was still running.
        /// Monitor locks belong to a thread and can be entered again by it, so on the UI thread
        /// TryEnter only fails while another thread holds the lock. Each extra entry adds to the
        /// hold count, and every entry needs its own Exit.
        /// </summary>
        public object InRefresh = new object();
        /// <summary>
        /// Event data for InRefreshChanged: true when a selection starts rendering or text
        /// generation begins, false when the handler finishes or a background generation completes.
        /// </summary>
        public class EventInRefreshArgs : EventArgs
        {
            public bool InRefresh = false;
            public EventInRefreshArgs(bool inRefresh)
            {
                InRefresh = inRefresh;
            }
        }
        /// <summary>
        /// Raised through OnInRefreshChanged, possibly several times for one selection. Subscribers
        /// receive false from the selection handler's finally block before a background generation
        /// has loaded its text, and again when that generation's continuation ends.
        /// </summary>
        public event EventHandler<EventInRefreshArgs> InRefreshChanged;

        /// <summary>
        /// Patient uid given to Init; passed to the list, the message report, restriction checks
        /// and the send-documents flow.
        /// </summary>
        private Guid patientUid = Guid.Empty;
        private Guid providerUid = Guid.Empty;
        /// <summary>
        /// Uid of the visit whose text outputTextControl currently holds. Selecting that visit
        /// again only shows the existing control again. Init and changes of assessment form or
        /// template reset it to Guid.Empty, which forces regeneration.
        /// </summary>
        private Guid lastVisitUid = Guid.Empty;

        private RPNCategory selectedRPNCategory;
        /// <summary>
        /// The object behind the current selection. It starts as the list's row and is replaced by
        /// the loaded entity: a Visit for visit and assessment-form rows, a RelAttachmentGroup for
        /// attachment rows, a Message for message rows. Other row types, such as ViewRPNResult, are
        /// kept as they are.
        /// </summary>
        private object dataObject;
        /// <summary>
        /// Visit tab in use, taken from the tab strip's selected index. It starts at Summary, so
        /// the first visit selection renders note text rather than HTML.
        /// </summary>
        private NoteDisplayType currentTab;
        /// <summary>
        /// Text control that shows visit note text. A new one is created for every regenerated
        /// visit and is added to splitContainer.Panel2 only after its content is loaded. It is null
        /// before the first visit is shown and after Init.
        /// </summary>
        private IPrmTextControl outputTextControl;
		/// <summary>
		/// Second lock, held from the start of visit text generation until the text is loaded from
		/// an archive or the background continuation finishes. While it is held, the selection
		/// handler's finally block leaves InRefresh to that continuation.
		/// </summary>
		public object InGenerateText = new object();
		/// <summary>
		/// Continuation task of the latest background text generation; it is public, so code
		/// outside this class can observe it.
		/// </summary>
		public Task busyTask;
		/// <summary>
		/// Token sources of generations that are still running. Each generation's continuation
		/// removes its own entry, and every remaining entry is cancelled when a new visit
		/// generation starts.
		/// </summary>
		private List<CancellationTokenSource> _textControlGenerationCancelList;
        /// <summary>
        /// Used on the hidden control in SendSelectedDocument to fix symbol fonts after the
        /// template is interpreted and before the header is added and the PDF exported.
        /// </summary>
        private readonly TXTextControlFormattingService _textControlFormattingService;

        /// <summary>
        /// Both report helpers are created on first use by LoadWebBrowser and reused afterwards.
        /// OPSReport is built for the patient known at that time and is pointed at the current
        /// patient with SetPatient on each load.
        /// </summary>
        private clsOPS onePageSummary;
		private clsReport OPSReport;
		
		/// <summary>
		/// Template and visit assessment form of the selected assessment-form row; both are
		/// Guid.Empty for plain visits. A non-empty template replaces the user's note template in
		/// both text generators, and a change in either value clears lastVisitUid.
		/// </summary>
		private Guid assessmentFormFormattingTemplateUid = Guid.Empty;
		private Guid visitAssessmentFormUid = Guid.Empty;

        /// <summary>
        /// Set from outside; the HTML reports, the audit writer and the non-visit send paths read
        /// it, so it must be assigned before those run.
        /// </summary>
        private Patient patient;
        /// <summary>
        /// Only used in single visit mode, where its Visit is always the displayed object.
        /// </summary>
        private VisitNote visitNote;

        /// <summary>
        /// Options forwarded to the list, the report builders and the text generators; a null value
        /// makes GetAttachment skip archived notes.
        /// </summary>
        private RPNOptions rpnOptions;
        /// <summary>
        /// Set only by InitFromVisitNote; it changes where the selection handler takes its object
        /// from and which visit report LoadWebBrowser builds.
        /// </summary>
        private bool singleVisitMode;

        /// <summary>
        /// Set by LoadWebBrowser for restricted visits and results and read by ResizeWebBrowser;
        /// each LoadWebBrowser call resets it to false before deciding.
        /// </summary>
        private bool _hideVisitTabControl = false; //whether to hide the visit tabs (summary, attachment)
        /// <summary>
        /// Whether the current user has a saved RPN options record. GetAttachment looks it up again
        /// only while it is false, so once true it stays cached.
        /// </summary>
        private bool _rpnOptionsSelected = false;

        /// <summary>
        /// Name of the product parameter whose boolean value moves visit text generation to the
        /// client. GenerateLocally reads it once and caches the answer in localTextGeneration,
        /// where null means not yet read.
        /// </summary>
        private const string localTextGeneration_ListProductParameter_ParameterName = "RpnGenerateTextLocally";
        private bool? localTextGeneration = null;

        #endregion

        /// <summary>
        /// At run time the browser starts hidden; LoadWebBrowser's callers and the Attachment tab
        /// make it visible. The selected category and object start empty, and the tab starts at
        /// Summary.
        /// </summary>
        public ControlRPNSelectorBrowser()
        {
            InitializeComponent();
            if (Utility.IsDesignMode == false)
                this.prmWebBrowser.Visible = false;
            selectedRPNCategory = null;
            dataObject = null;
            currentTab = NoteDisplayType.Summary;
            _textControlGenerationCancelList = new List<CancellationTokenSource>();
            _textControlFormattingService = new TXTextControlFormattingService();
        }

        /// <summary>
        /// This control sits in a tab (RPN).  A user has the option of choosing categories from the left hand list.
        /// Each category has a corresponding ControlRPN that is loaded accordingly (when spread() is called on the control.
        /// So, a link is in the base ControlRPN for the ControlRPNSelectorBrowser - setting the SelectedRPNCategory
        /// sets the base control's selected category as well.  Then, the spread is loaded from the selected category.
        /// </summary>
        public RPNCategory SelectedRPNCategory {
            get {
                return selectedRPNCategory;
            }
            set {
                // At design time the setter does nothing. At run time the category is passed to
                // the list, and a non-null category reloads the list's spread. If LoadSpread
                // returns false, the browser page is rebuilt instead. A null category skips both
                // steps because found stays true.
                if (Utility.IsDesignMode == false) {
                    selectedRPNCategory = value;
                    this.controlRPNList.SelectedCategory = value;
                    var found = true;
                    if (value != null)
                        found = this.controlRPNList.LoadSpread();

                    if (!found)
                    {
                        this.LoadWebBrowser();
                    }
                }
            }
        }
        /// <summary>
        /// Reloads the list's spread without touching what is displayed.
        /// </summary>
        public void RefreshRPNList() {
            this.controlRPNList.LoadSpread();
        }
        /// <summary>
        /// Runs the selection handler again with null arguments so the current list row is rendered
        /// afresh. A visit equal to lastVisitUid is only shown again, not regenerated.
        /// </summary>
        public void RefreshDisplay() {
            this.controlRPNList_SelectionChanged(null, null);
        }

        public Patient Patient {
            set {
                patient = value;
            }
        }
        /// <summary>
        /// The list can be null here because this setter can run before the designer code has built
        /// it.
        /// </summary>
        public RPNOptions RPNOptions {
            set {
                rpnOptions = value;
                if (this.controlRPNList != null)
                    this.controlRPNList.RPNOptions = value;
            }
        }

        public bool IsRxSelected {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// True only while the Attachment tab is active and the selection is visit-like: a
        /// VisitNote or DxSortVisits category, or an AllInteractions category whose current object
        /// is a Visit. It reads selectedRPNCategory without a null check, so a category must
        /// already be selected.
        /// </summary>
        public bool IsAttachmentSelected
        {
            get
            {
                return (selectedRPNCategory.CategoryType == RPNCategoryType.VisitNote ||
                    selectedRPNCategory.CategoryType == RPNCategoryType.DxSortVisits ||
                    (selectedRPNCategory.CategoryType == RPNCategoryType.AllInteractions && dataObject is Visit)) &&
                    currentTab == NoteDisplayType.Attachment;
            }
        }

        /// <summary>
        /// Resets per-patient state before the list loads the new patient. Clearing the cached
        /// visit, template and form ids makes the next visit regenerate, and the old text control
        /// is disposed. onePageSummary and OPSReport are kept for reuse.
        /// </summary>
        public void Init(Guid patientUid) {
            this.lastVisitUid = Guid.Empty;
			this.assessmentFormFormattingTemplateUid = Guid.Empty;
			this.visitAssessmentFormUid = Guid.Empty;
            this.patientUid = patientUid;
            if (outputTextControl != null)
            {
                outputTextControl.Dispose();
                outputTextControl = null;
            }
            if (dataObject != null) {
                dataObject = null;
            }
            controlRPNList.Init(patientUid);
        }

        /// <summary>
        /// Switches to showing one visit note: the list panel collapses, and every later selection
        /// change renders visitNote's Visit instead of the list's row.
        /// </summary>
        public void InitFromVisitNote(VisitNote inVisitNote) {
            this.splitContainer.Panel1Collapsed = true;
            visitNote = inVisitNote;
            this.singleVisitMode = true;
        }

        /// <summary>
        /// Search runs only while visit note text is visible; in the attachment view the browser is
        /// on screen and nothing happens.
        /// </summary>
        public void Find() {
            if (this.IsRxSelected || this.IsAttachmentSelected)
                return;

            if (this.outputTextControl != null && this.outputTextControl.Visible)
                outputTextControl.Find();
        }

        /// <summary>
        /// Chooses a print path from the object and the tab. On the Attachment tab, a visit's
        /// attachments are printed one by one through a text control, or the browser page is
        /// printed when the visit has no attachment groups. Other visit views print a generated
        /// template document through the send-documents flow. Non-visit items print the visible
        /// text control or browser after a disclosure reason is given.
        /// </summary>
        public void PrintSelectedPage() {
            if (this.dataObject == null)
                return;
            else if (this.IsRxSelected) {
                PrintAllPrescriptions((Visit) this.dataObject);
            }
            else if (this.IsAttachmentSelected) {
                Visit visit = (Visit)this.dataObject;
                //If there are RelAttachmentGroups...
                if (visit.RelAttachmentGroupVisit != null && visit.RelAttachmentGroupVisit.Count > 0)
                {
                    //Load restricted uids
                    IPrmChartAccessUtilities chartAccessUtil = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmChartAccessUtilities>();
                    // Restricted uid lists are loaded for the visit's patient before printing, so
                    // each attachment's template interpretation can filter restricted items.
                    chartAccessUtil.LoadRestrictedUidLists(visit.PatientUid);

                    // Cancelling the disclosure dialog stops the whole print before the printer
                    // dialog appears.
                    DisclosureReasonData drd = RequestDisclosureReasonFromUser();
                    if (drd == null)
                        return;

                    PrintDialog printDlg = new PrintDialog();
                    printDlg.AllowPrintToFile = false;
                    printDlg.AllowSelection = false;
                    if (printDlg.ShowDialog() != DialogResult.OK)
                        return;
                    // One PrintDocument carrying the chosen printer settings is shared by every
                    // attachment. Each attachment is printed by its own Print call and audited
                    // separately.
                    using (PrintDocument printDoc = new PrintDocument())
                    {
                        printDoc.PrinterSettings = printDlg.PrinterSettings;
                        foreach (RelAttachmentGroup relAttachmentGroup in visit.RelAttachmentGroupVisit)
                        {
                            // Each attachment group gets a new default context for the template
                            // lookups, disposed after that group's attachments are printed.
                            using (var ctx = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                            {
                                foreach (var attachment in relAttachmentGroup.AttachmentGroup.AttachmentAttachmentGroup)
                                {
                                    PrintAttachmentWithTextControl(ctx, attachment, chartAccessUtil, visit, drd, printDoc);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Without attachment groups the browser's current page is printed; this path
                    // asks for no disclosure reason and writes no audit.
                    this.prmWebBrowser.Print(true);
                }
            }
            else
            {
                if (this.dataObject is Visit)
                {
                    // Uses the user's "rpn" template for the visit's note type, or the system
                    // default RPN template when none is configured.
                    var templateUid = PrmApplication.ApplicationContext.CurrentUser.GetFormattingTemplate(((Visit)dataObject).ClinicalNoteTypeUid, "rpn");
                    if (templateUid == Guid.Empty)
                        templateUid = SystemGuid.DefaultRPNTemplate;
                    PrintDocumentViaSendDocuments(((Visit)dataObject).VisitUid, templateUid);
                }
                else
                {
                    DisclosureReasonData drd = RequestDisclosureReasonFromUser();
                    if (drd == null)
                        return;

                    // The audit is written before anything is printed, with empty visit and
                    // attachment group uids, so it does not depend on how printing turns out.
                    CreateRecordDisclosureAudit(drd, RecordDisclosureAudit.DisclosureMethods.Print, Guid.Empty, Guid.Empty);

                    // The visible text control takes precedence over the browser; if neither is
                    // visible nothing is printed, although the audit has already been saved.
                    if (this.outputTextControl != null && this.outputTextControl.Visible)
                        outputTextControl.Print("work.rtf");
                    else if (this.prmWebBrowser.Visible)
                        prmWebBrowser.Print(true);
                }
            }
		}

        /// <summary>
        /// Generates the note as an attachment, then passes the returned uid to the send flow as
        /// the single group to print.
        /// </summary>
        private void PrintDocumentViaSendDocuments(Guid visitUId, Guid printUid)
        {
            var attachmentGroupUid = this.GenerateDocumentForPrinting(visitUId, printUid);
            this.SendDocumentToPrint(new List<Guid> { attachmentGroupUid });
        }

        /// <summary>
        /// Builds one attachment from the single given template for the visit and patient. It uses
        /// the parent form and its object context, an empty name, the generated-document attachment
        /// type and an empty referral key.
        /// </summary>
        private Guid GenerateDocumentForPrinting(Guid visitUid, Guid printUid)
        {
            Guid[] templateUids = new Guid[] { printUid };
            return GeneratePatientAttachments.GenerateFormattingTemplateAttachment(this.ParentDOForm, this.ParentDOForm.ObjectContext,
                string.Empty, templateUids, SystemGuid.AttachmentTypeGeneratedDocument, new PatientReferralKey(),
                this.patientUid, Guid.Empty, visitUid);
        }

        /// <summary>
        /// Returns false when the user cancels the send options, or when sending fails, after
        /// showing the service's LastError. On success it saves a disclosure audit with the
        /// released-to-patient reason and returns true.
        /// </summary>
        private bool SendDocumentToPrint(IEnumerable<Guid> relAttachmentGroupUids)
        {
            using (var sendAttachemntDocumentsServiceFactory = new SendAttachementDocumentsServiceFactory())
            {
                using (var childContext = this.ParentDOForm.GetChildObjectContext())
                {
                    //create the service through the service factory
                    var sendAttachmentDocumentsService = sendAttachemntDocumentsServiceFactory.CreateService(this.ParentForm, true,
                        childContext, true);

                    // The audit data is built before sending because CreateSendable needs it; its
                    // AttachmentGroupUid is set to Guid.Empty again just before the audit is
                    // saved.
                    PRMRecordDisclosureAuditCreationData data = new PRMRecordDisclosureAuditCreationData(
                        SystemGuid.ListDisclosureReasonReleasedToPatient, Guid.Empty);

                    //attempt to get all of the data for the parameter object we are passing to GetSendOptions
                    var sendable = sendAttachmentDocumentsService.CreateSendable(patientUid, data, Guid.Empty,
                        RecipientTypes.Patient, false, "", "");


                    //display the print dialogs and present them to the user
                    if (!sendAttachmentDocumentsService.GetSendOptions(sendable, "Review Past Notes", true)) return false;


                    // SendDocuments receives the group uids that were passed in, not the audit
                    // data.
                    if (sendAttachmentDocumentsService.SendDocuments(sendable, relAttachmentGroupUids))
                    {
                        // The audit is saved in a separate default context, not in the child
                        // context used for sending.
                        using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                        {
                            RecordDisclosureAuditCreator audit = new RecordDisclosureAuditCreator();
                            data.AttachmentGroupUid = Guid.Empty;
                            audit.CreateAudit(objectContext, data);
                            objectContext.SaveChanges();
                        }
                        return true;
                    }
                    else
                    {
                        FlexibleMessageBox.Show(sendAttachmentDocumentsService.LastError, "Review Past Notes SendDocuments Error",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Collects ViewDocumentManagement rows for the selection and passes them to the
        /// send-document flow. Visits send every attachment on the Attachment tab, or a newly
        /// rendered PDF of the note otherwise. Attachment groups send every attachment in the
        /// group. Results send their tracked group's attachments, or a PDF of the browser page,
        /// reusing a matching PDF from an earlier send. Any other type shows a warning.
        /// </summary>
        public void SendSelectedDocument()
        {
            if (this.dataObject == null)
                return;

            // Filled by the branches below; ProcessSendDocument does nothing if it stays empty,
            // for example for a visit on the Summary tab with no text control yet.
            var selectedItems = ObjectContext.EntityMapFactory.CreateEntityList<ViewDocumentManagement>();
            byte[] content = null;
            using (ObjectContext ctx = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                if (this.dataObject is Visit)
                {
                    // Turns false only when the PDF export yields no content, and then nothing is
                    // sent.
                    bool dataValid = true;

                    Visit visit = (Visit)this.dataObject;
                    if (this.currentTab == NoteDisplayType.Attachment)
                    {
                        // Every attachment of every group on the visit is added, each looked up by
                        // its uid.
                        foreach (var relAttachmentGroup in visit.RelAttachmentGroupVisit)
                        {
                            foreach (var attachment in relAttachmentGroup.AttachmentGroup.AttachmentAttachmentGroup)
                            {
                                ViewDocumentManagementFactory factory = new ViewDocumentManagementFactory(ctx);
                                selectedItems.Add(factory.FindUnique("AttachmentUid", attachment.AttachmentUid));
                            }
                        }
                    }
                    else if (this.outputTextControl != null)
                    {
                        string outputName = string.Empty;
                        // The note is rendered into a separate hidden text control, so the visible
                        // outputTextControl is left as it is. Its width is raised to 600 when
                        // smaller, and its height is kept.
                        using (var tc = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmTextControl>())
                        {
                            tc.CreateControl();
                            tc.Visible = false;
                            if (tc.Width < 600)
                                tc.Size = new Size(600, tc.Size.Height);
                            tc.EditMode = TXTextControl.EditMode.ReadAndSelect;
                            tc.ViewMode = TXTextControl.ViewMode.PrintLayout;

                            var templateUid = PrmApplication.ApplicationContext.CurrentUser.GetFormattingTemplate(visit.ClinicalNoteTypeUid, "rpn");
                            // Restricted visits render with the access-denied template. If the
                            // chosen template does not exist, the default RPN template is loaded
                            // instead.
                            if (this.IsRestrictedVisitUid(visit.VisitUid))
                            {
                                templateUid = SystemGuid.AccessDeniedTemplate;
                            }
                            var template = new ListFormattingTemplateFactory(visit.Context).FindObject(templateUid);
                            if (template == null)
                            {
                                template = new ListFormattingTemplateFactory(visit.Context).FindObject(SystemGuid.DefaultRPNTemplate);
                            }
                            // The output name is the template name, a space, and the visit date's
                            // text with every "/" replaced by "-".
                            outputName = template.Name + " " + visit.VisitDate.ToString().Replace("/", "-");
                            IPrmChartAccessUtilities chartAccessUtil = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmChartAccessUtilities>();
                            chartAccessUtil.LoadRestrictedUidLists(visit.PatientUid);
                            TemplateInterpreter tInterpreter = new TemplateInterpreter();
                            tInterpreter.RestrictedPatientItems = chartAccessUtil.GetRestrictedPatient(visit.PatientUid);
                            // Renders the note body with the current RPN options, not from visit
                            // text, and shows interpreter errors to the user.
                            tInterpreter.Interpret(template, visit.VisitUid, tc, this.rpnOptions, visit.Context, fromVisitText: false, showErrors: true);

                            _textControlFormattingService.FixSymbolFonts(tc);

                            #region Create CustomNoteParameters
                            Guid overrideHeaderUid = Guid.Empty;
                            bool newExcludeLogo = false;
                            string newPageNumberLocation = "";
                            string newPageNumberStyle = "";
                            // Optional XML parameters on the template can override the header
                            // template and set the logo and page-number options. Each node takes
                            // effect only when it exists and has non-empty text.
                            if (!String.IsNullOrEmpty(template.TemplateParameters))
                            {
                                XmlDocument templateParameterDoc = new XmlDocument();
                                templateParameterDoc.LoadXml(template.TemplateParameters);
                                XmlNode overrideHeaderNode = templateParameterDoc.SelectSingleNode("//HeaderTemplateFindControl");
                                XmlNode newExcludeLogoNode = templateParameterDoc.SelectSingleNode("//ExcludeLogo");
                                XmlNode newPageNumberLoactionNode = templateParameterDoc.SelectSingleNode("//PageNumberLocation");
                                XmlNode newPageNumberStyleNode = templateParameterDoc.SelectSingleNode("//PageNumberStyle");
                                if (overrideHeaderNode != null && !string.IsNullOrEmpty(overrideHeaderNode.InnerText))
                                {
                                    // A non-empty header node must hold GUID text; the Guid
                                    // constructor throws for anything else.
                                    overrideHeaderUid = new Guid(overrideHeaderNode.InnerText);
                                }
                                if (newExcludeLogoNode != null && !String.IsNullOrEmpty(newExcludeLogoNode.InnerText))
                                {
                                    // Only "True" or "False", in any letter case, is parsed. Any
                                    // other text leaves newExcludeLogo false, so the logo is kept.
                                    if (newExcludeLogoNode.InnerText.Equals("True", StringComparison.OrdinalIgnoreCase) ||
                                        newExcludeLogoNode.InnerText.Equals("False", StringComparison.OrdinalIgnoreCase))
                                    {
                                        newExcludeLogo = Boolean.Parse(newExcludeLogoNode.InnerText);
                                    }
                                }
                                if (newPageNumberLoactionNode != null && !String.IsNullOrEmpty(newPageNumberLoactionNode.InnerText))
                                {
                                    newPageNumberLocation = newPageNumberLoactionNode.InnerText;
                                }
                                if (newPageNumberStyleNode != null && !String.IsNullOrEmpty(newPageNumberStyleNode.InnerText))
                                {
                                    newPageNumberStyle = newPageNumberStyleNode.InnerText;
                                }
                            }
                            ListCustomNotePrint.CustomNoteParameters customNoteParameters = new ListCustomNotePrint.CustomNoteParameters();
                            customNoteParameters.attachmentTemplate = template.FormattingTemplateUid;
                            customNoteParameters.CustomNoteName = template.Name;

                            // Without an override the RPNPrinterHeaderV2 system header is used.
                            // The filtered header is set too, but this method interprets only the
                            // main header.
                            if (overrideHeaderUid != Guid.Empty)
                            {
                                customNoteParameters.headerTemplate = overrideHeaderUid;
                            }
                            else
                            {
                                customNoteParameters.headerTemplate = SystemGuid.RPNPrinterHeaderV2;
                            }
                            customNoteParameters.headerTemplateFiltered = SystemGuid.DefaultOPSPrintFilteredHeader;

                            customNoteParameters.pageNumberLocation = newPageNumberLocation;
                            customNoteParameters.pageNumberStyle = newPageNumberStyle;
                            customNoteParameters.excludeLogo = newExcludeLogo;
                            #endregion

                            if (customNoteParameters.headerTemplate != Guid.Empty)
                            {
                                // The header template is looked up in the method's default
                                // context; if it is missing, the PDF is exported without a header.
                                var headerTemplate = new ListFormattingTemplateFactory(ctx).FindObject(customNoteParameters.headerTemplate);
                                if (headerTemplate != null)
                                {
                                    tInterpreter.InterpretHeader(headerTemplate, visit.PatientUid, tc, customNoteParameters.pageNumberLocation,
                                        customNoteParameters.pageNumberStyle, customNoteParameters.excludeLogo);
                                }
                            }

                            // A null export marks the data invalid, so no attachment is created
                            // and nothing is sent.
                            tc.Save(out content, TXTextControl.BinaryStreamType.AdobePDF);
                            dataValid = content != null;
                        }

                        if (dataValid)
                        {
                            // The suffix is the output name, an underscore and the visit date.
                            // CreateSendableAttachment uses it as the file name, giving
                            // "<suffix>.PDF", while outputName becomes the attachment and group
                            // name.
                            string descriptionSuffix = string.Format("{0}_{1}", outputName, visit.VisitDate);
                            Guid attachmentUid = this.CreateSendableAttachment(ctx, content, outputName, descriptionSuffix, "PDF", visit.PatientUid);

                            ViewDocumentManagementFactory factory = new ViewDocumentManagementFactory(ctx);
                            selectedItems.Add(factory.FindUnique("AttachmentUid", attachmentUid));
                        }
                    }

					if (dataValid)
					{
						// Sent under the visit's own patient uid.
						this.ProcessSendDocument(selectedItems, visit.PatientUid);
					}
                }
                else if (this.dataObject is RelAttachmentGroup)
                {
                    RelAttachmentGroup relAttachmentGroup = (RelAttachmentGroup)this.dataObject;

                    ViewDocumentManagementFactory factory = new ViewDocumentManagementFactory(ctx);
                    // The group's attachments are found by querying on its AttachmentGroupUid,
                    // each then mapped to its ViewDocumentManagement row.
                    var attachmentsInGroup = new AttachmentFactory(ctx).Find("AttachmentGroupUid", relAttachmentGroup.AttachmentGroupUid);

                    foreach (var attachment in attachmentsInGroup)
                    {
                        selectedItems.Add(factory.FindUnique("AttachmentUid", attachment.AttachmentUid));
                    }

					// The non-visit paths use the Patient property's PersonUid, so Patient must be
					// set.
					this.ProcessSendDocument(selectedItems, this.patient.PersonUid);
				}
                else if (this.dataObject is ViewRPNResult)
                {
                    var rpnResult = (ViewRPNResult)this.dataObject;

                    ViewResultTrackingFactory vrtFactory = new ViewResultTrackingFactory(ctx);
                    // A result with a tracked attachment group sends that group. Without a
                    // tracking row, or with a null or empty group uid, a PDF of the browser page
                    // is sent instead.
                    var viewResultTracking = vrtFactory.FindUnique("RPNResultUid", rpnResult.RPNResultUid);
                    RelAttachmentGroup encounterGroup = null;
                    if (viewResultTracking == null || viewResultTracking.RelAttachmentGroupUid == null ||
                        viewResultTracking.RelAttachmentGroupUid == Guid.Empty)
                    {
                        ViewDocumentManagementFactory factory = new ViewDocumentManagementFactory(ctx);
                        // The name joins the result date, CPT code and description; the file name
                        // is the part of the result key's text from index 24 on. Together they
                        // identify a PDF saved by an earlier send of the same result.
                        string attachmentName = rpnResult.ResultDate.ToString() + " - " + rpnResult.CPT + ": " + rpnResult.Description;
                        string fileName = rpnResult.PK.ToString().Substring(24);

                        var attachments = new AttachmentFactory(ctx).Find("Name = {0} and FileName = {1}", attachmentName, fileName);
                        Guid attachmentUid = Guid.Empty;
                        // With no match, a new PDF is made from the browser's current HTML, so the
                        // browser must be showing this result. With matches, the first one whose
                        // group belongs to the result's patient is reused. If none belongs,
                        // attachmentUid stays Guid.Empty and the lookup runs with it.
                        if (attachments.Count == 0)
                        {
                            attachmentUid = this.CreateSendableAttachment(ctx, this.ConvertHtmlToPdf(this.prmWebBrowser.HtmlContent), attachmentName, fileName, "PDF", rpnResult.PatientUid);
                        }
                        else
                        {
                            foreach (var attachment in attachments)
                            {
                                if (attachment.RelAttachmentGroup.PersonUid == rpnResult.PatientUid)
                                {
                                    attachmentUid = attachment.AttachmentUid;
                                    break;
                                }
                            }
                        }
                        selectedItems.Add(factory.FindUnique("AttachmentUid", attachmentUid));
                    }
                    else
                    {
                        // The tracked group is loaded by uid and all attachments of its
                        // AttachmentGroup are sent.
                        encounterGroup = new RelAttachmentGroupFactory(ctx).FindUnique("RelAttachmentGroupUid",viewResultTracking.RelAttachmentGroupUid);

                        ViewDocumentManagementFactory factory = new ViewDocumentManagementFactory(ctx);
                        var attachmentsInGroup = new AttachmentFactory(ctx).Find("AttachmentGroupUid", encounterGroup.AttachmentGroupUid);

                        foreach (var attachment in attachmentsInGroup)
                        {
                            selectedItems.Add(factory.FindUnique("AttachmentUid", attachment.AttachmentUid));
                        }
                    }


					this.ProcessSendDocument(selectedItems, this.patient.PersonUid);
				}
				else
				{
					// Messages, hospital rounds and any other object types have no send path here.
					MessageBox.Show("Nothing to send.", "RPN Sending Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
        }

        /// <summary>
        /// content - the document content
        /// attachmentName - name of the attachment
        /// fileName - The file name without extension, example - "New File"
        /// fileExtension - string, example - "pdf"
        /// </summary>
        private Guid CreateSendableAttachment(ObjectContext objContext, byte[] content, string attachmentName, string fileName, string fileExtension, Guid patientUid)
        {
            //Create Attachment Group and Rel Attachment Group relationship

            var listAttachmentType = new ListAttachmentTypeFactory(objContext).FindFirst("Name", "Generated Document");

            // The Generated Document attachment type is looked up by name and created in the same
            // context when missing. The type, group, attachment, raw content and patient link are
            // then all written by the single SaveChanges below.
            if (listAttachmentType == null)
            {
                listAttachmentType = new ListAttachmentTypeFactory(objContext).CreateObject();
                listAttachmentType.Name = "Generated Document";
            }

            var attachmentGroup = new AttachmentGroupFactory(objContext).CreateObject();
            attachmentGroup.Name = attachmentName;
            attachmentGroup.AttachmentTypeUid = listAttachmentType.AttachmentTypeUid;

            //create an attachment
            var attachment = new AttachmentFactory(objContext).CreateObject();

            attachment.Name = attachmentName;
            attachment.AttachmentContentType = "." + fileExtension;
            attachment.FileName = fileName + "." + fileExtension;
            attachment.FileExtension = "." + fileExtension;
            // The attachment takes the new group's uid and the same type; its content type and
            // extension both get a leading dot, for example "PDF" becomes ".PDF" and the file name
            // "<fileName>.PDF".
            attachment.AttachmentGroupUid = attachmentGroup.AttachmentGroupUid;
            attachment.AttachmentTypeUid = listAttachmentType.AttachmentTypeUid;

            // The new attachment's RawAttachment is reused if it has one; otherwise a raw record
            // keyed by the attachment uid is created. The size is read from the stored bytes, so
            // content must not be null.
            var rawAttachment = attachment.RawAttachment ?? new RawAttachmentFactory(objContext).CreateObject(attachment.AttachmentUid);

            rawAttachment.AttachmentContent = content;

            attachment.AttachmentContentSize = rawAttachment.AttachmentContent.Length;

            // Links the new group to patientUid, which places the document under that patient.
            var relAttachmentGroup = new RelAttachmentGroupFactory(objContext).CreateObject();
            relAttachmentGroup.AttachmentGroupUid = attachment.AttachmentGroupUid;
            relAttachmentGroup.PersonUid = patientUid;
            // A failure while saving throws out of this method, so callers never get the uid of an
            // unsaved attachment.
            objContext.SaveChanges();

            return attachment.AttachmentUid;

        }

        /// <summary>
        /// Does nothing for a null or empty list. Otherwise the rows are cast and handed, with the
        /// parent form and the patient, to SendDocumentManagementDocuments, and errors are routed
        /// to OnSendDocumentErrorCallback.
        /// </summary>
        private void ProcessSendDocument(System.Collections.IList selectedItems, Guid patientGuid)
        {
            if (selectedItems == null || selectedItems.Count == 0) return;

            //we'll mimic the way the send document services get IViewDocumentManagement lists
            SendDocumentManagementDocuments.SendDocument(
                SelectedItemsToIViewDocumentManagement(selectedItems),
                ParentForm,
                patientGuid,
                OnSendDocumentErrorCallback);
        }

        /// <summary>
        /// Shows the disclosure reason form modally. It returns the entered reason, or null when
        /// the dialog closes with anything but OK; callers treat null as a cancel.
        /// </summary>
        private DisclosureReasonData RequestDisclosureReasonFromUser()
        {
            var reasonControl = new ControlDisclosureReason();
            using (var form = new FormEdit("Reason For Disclosure", Guid.Empty, reasonControl))
            {
                //we need this reference to validate data on the control
                reasonControl.FormEdit = form;

                if (form.ShowDialog() != DialogResult.OK)
                    return null;

                return reasonControl.DisclosureReason;
            }
        }

        /// <summary>
        /// Writes one audit row in its own context and saves it at once. The patient comes from the
        /// Patient property, so it must be set. The disclosure type is Print whatever
        /// disclosureMethod is, and the description is filled from the person plus the optional
        /// suffix.
        /// </summary>
        private void CreateRecordDisclosureAudit(DisclosureReasonData disclosureReason, RecordDisclosureAudit.DisclosureMethods disclosureMethod,
            Guid visitUid, Guid attachmentGroupUid, string documentName = null, string descriptionSuffix = null)
        {
            using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                PRMRecordDisclosureAuditCreationData data = new PRMRecordDisclosureAuditCreationData();
                data.PatientUid = this.patient.Person.PersonUid;
                data.DisclosureMethod = disclosureMethod;
                data.DisclosureType = RecordDisclosureAudit.DisclosureTypes.Print;
                data.VisitUid = visitUid;
                data.AttachmentGroupUid = attachmentGroupUid;
                data.DocumentName = documentName;

                data.SetDisclosureReason(disclosureReason);
                data.FillInDisclosureDescription(this.patient.Person, descriptionSuffix);

                RecordDisclosureAuditCreator audit = new RecordDisclosureAuditCreator();
                audit.CreateAudit(objectContext, data);
                objectContext.SaveChanges();
            }
        }

        /// <summary>
        /// Every item must implement IViewDocumentManagement, since the cast throws otherwise;
        /// ToList materialises the sequence before it is returned.
        /// </summary>
        private static IEnumerable<IViewDocumentManagement> SelectedItemsToIViewDocumentManagement(System.Collections.IList selectedItems)
        {
            return selectedItems
                .Cast<object>()
                .Select(obj => ((IViewDocumentManagement)obj))
                .ToList();
        }

        /// <summary>
        /// Accepts SendAttachmentErrorMessage.
        /// </summary>
        protected virtual void OnSendDocumentErrorCallback(SendAttachmentErrorMessage e) {
        }

        /// <summary>
        /// Renders one attachment through the print-attachment template into a hidden control and
        /// appends the result to a second control at most 750 pixels wide. It then adds a header
        /// chosen by restriction state, prints with the shared PrintDocument and audits the print.
        /// If the template is missing, the attachment is skipped without a message or an audit.
        /// </summary>
        private void PrintAttachmentWithTextControl(ObjectContext context, Attachment attachment, IChartAccessUtilities chartAccessUtilities, Visit visit,
            DisclosureReasonData drd, PrintDocument printDocument)
        {
            // The template comes from the user's desktop setting. The system default is both the
            // setting's fallback and the replacement for a stored empty value.
            var templateUid = PrmApplication.ApplicationContext.CurrentUser.GetSetting<Guid>(SettingType.Desktop, "PrintAttachmentTemplateUid", SystemGuid.DefaultRPNPrintAttachmentTemplate);
            if (templateUid == Guid.Empty)
                templateUid = SystemGuid.DefaultRPNPrintAttachmentTemplate;
            ListFormattingTemplate template = new ListFormattingTemplateFactory(context).FindObject(templateUid);
            if (template == null)
                return;
            // The template parameters are parsed before its header, page-number and logo
            // properties are read below.
            template.ParseTemplateParameters();

            #region Create CustomNoteParameters
            ListCustomNotePrint.CustomNoteParameters customNoteParameters = new ListCustomNotePrint.CustomNoteParameters();
            customNoteParameters.attachmentTemplate = templateUid;
            customNoteParameters.CustomNoteName = template.Name;

            // A template with no header of its own falls back to the default OPS print header; the
            // filtered header is always the default filtered one.
            if (template.HeaderTemplateUid != Guid.Empty)
            {
                customNoteParameters.headerTemplate = template.HeaderTemplateUid;
            }
            else
            {
                customNoteParameters.headerTemplate = SystemGuid.DefaultOPSPrintHeader;
            }
            customNoteParameters.headerTemplateFiltered = SystemGuid.DefaultOPSPrintFilteredHeader;

            customNoteParameters.pageNumberLocation = template.PageNumberLocation;
            customNoteParameters.pageNumberStyle = template.PageNumberStyle;
            customNoteParameters.excludeLogo = template.SuppressLogo;
            #endregion

            using (var myTextControl = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmTextControl>())
            {
                myTextControl.CreateControl();
                // The size is copied from the note text control, or from the browser when there is
                // none. Widths over 750 are cut to 750 and the height is kept; for example, 1100
                // by 600 becomes 750 by 600.
                myTextControl.Size = this.outputTextControl != null ? this.outputTextControl.Size : this.prmWebBrowser.Size;
				if (myTextControl.Size.Width > 750) //the output control is sometimes too wide to show everything
					myTextControl.Size = new Size(750, myTextControl.Size.Height);
				// The template is interpreted into this temporary control, and its saved content
				// is then appended to the control that gets printed.
				using (var tempText = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmTextControl>())
                {
                    tempText.CreateControl();
                    tempText.Size = myTextControl.Size;
                    tempText.ViewMode = TXTextControl.ViewMode.PrintLayout;
                    tempText.Visible = false;
                    TemplateInterpreter tInterpreter = TemplateInterpreterUtil.Create();
                    // Restrictions are taken for the control's patientUid field, not for the
                    // visit's patient.
                    tInterpreter.RestrictedPatientItems = chartAccessUtilities.GetRestrictedPatient(patientUid);
                    tInterpreter.Interpret(template, attachment.AttachmentUid, tempText, false, true);

                    string stringContent = null;

                    //so in the case where there are a lot of restricted visits, we trigger an OutOfMemory exception
                    //so we catch it and skip the printing process
                    //otherwise, we might trigger this exception on a users machine

                    try
                    {
                        // PDF attachments are moved between the controls in MS Word binary format,
                        // and every other type as RTF text; a null content type takes the RTF
                        // path.
                        if (attachment.AttachmentContentType != null && attachment.AttachmentContentType.ToLower().Contains("pdf"))
                        {
                            byte[] content;
                            tempText.Save(out content, TXTextControl.BinaryStreamType.MSWord);
                            myTextControl.Append(content, TXTextControl.BinaryStreamType.MSWord, TXTextControl.AppendSettings.CaretToEnd);
                        }
                        else
                        {
                            tempText.Save(out stringContent, TXTextControl.StringStreamType.RichTextFormat);
                            myTextControl.Append(stringContent, TXTextControl.StringStreamType.RichTextFormat, TXTextControl.AppendSettings.CaretToEnd);
                        }
                    }
                    catch (OutOfMemoryException)
                    {
                        // The notice takes the place of the attachment's content, and the header,
                        // printing and audit below still run for this attachment.
                        myTextControl.Append("An attachment is too large to process", TXTextControl.StringStreamType.PlainText,
                            TXTextControl.AppendSettings.CaretToEnd);
                    }
                    catch (Exception ex)
                    {
                        // Only exception messages containing "An unexpected" become a printed
                        // notice; any other exception propagates and stops the remaining
                        // attachments and their audits.
                        if (ex.Message.Contains("An unexpected"))//An unexpected anything...
                        {
                            myTextControl.Append("An error occurred processing this attachment.  " + ex.Message, TXTextControl.StringStreamType.PlainText,
                            TXTextControl.AppendSettings.CaretToEnd);
                        }
                        else
                        {
                            throw ex;
                        }
                    }

                    // With no restricted visits the normal header is used, through the alternate
                    // header root when the parameters provide one, and by patient otherwise. Any
                    // restricted visit switches to the filtered header.
                    if(chartAccessUtilities.NumberOfRestrictedVisits <= 0)
                    {
                        //Header/Footer load
                        if (customNoteParameters.alternateHeaderRoot != null &&
                            customNoteParameters.alternateHeaderRoot.Length > 0 &&
                            customNoteParameters.alternateHeaderUid != Guid.Empty)
                        {
                            //Header/footer
                            if (customNoteParameters.headerTemplate != Guid.Empty)
                            {
                                var headerTemplate = new ListFormattingTemplateFactory(context).FindObject(customNoteParameters.headerTemplate);
                                if (headerTemplate != null)
                                {
                                    tInterpreter.InterpretHeader(headerTemplate, customNoteParameters.alternateHeaderRoot,
                                        customNoteParameters.alternateHeaderUid, myTextControl,
                                        customNoteParameters.pageNumberLocation, customNoteParameters.pageNumberStyle,
                                        customNoteParameters.excludeLogo);
                                }
                            }
                        }
                        else
                        {
                            if (customNoteParameters.headerTemplate != Guid.Empty)
                            {
                                var headerTemplate = new ListFormattingTemplateFactory(context).FindObject(customNoteParameters.headerTemplate);
                                if (headerTemplate != null)
                                {
                                    tInterpreter.InterpretHeader(headerTemplate, patientUid, myTextControl,
                                        customNoteParameters.pageNumberLocation, customNoteParameters.pageNumberStyle,
                                        customNoteParameters.excludeLogo);
                                }
                            }
                        }
                    }
                    else//Restricted visit
                    {
                        if (customNoteParameters.headerTemplateFiltered != Guid.Empty)
                        {
                            var headerTemplate = new ListFormattingTemplateFactory(context).FindObject(customNoteParameters.headerTemplateFiltered);
                            if (headerTemplate != null)
                            {
                                tInterpreter.InterpretHeader(headerTemplate, patientUid, myTextControl,
                                    customNoteParameters.pageNumberLocation, customNoteParameters.pageNumberStyle,
                                    customNoteParameters.excludeLogo);
                            }
                        }
                    }

                     
                    // The name is the patient part from FormatOutputName, the short visit date,
                    // then the group and attachment names with no separator between them.
                    // FormatNameForFilename then strips dots, commas, slashes and spaces from the
                    // whole string.
                    var outputName = FormatOutputName(patient.Person) + "_" + visit.VisitDate.ToShortDateString() + "_" +
                        attachment.AttachmentGroup.Name + attachment.Name;
                    var filename = FormatNameForFilename(outputName);
                    // The cleaned name becomes the print job's document name and is also stored as
                    // the audit's document name.
                    printDocument.DocumentName = filename;
                    myTextControl.Print(printDocument);

                    // The audit description uses the attachment's name, or the group's name when
                    // the attachment name is blank or whitespace.
                    string attName = string.IsNullOrWhiteSpace(attachment.Name) ? attachment.AttachmentGroup.Name : attachment.Name;
                    string descriptionSuffix = "Printed: RPN Visit " + visit.VisitDate.ToShortDateString() + " Attachment " + attName;

                    CreateRecordDisclosureAudit(drd, RecordDisclosureAudit.DisclosureMethods.Print,
                        visit.VisitUid, attachment.AttachmentGroupUid, filename, descriptionSuffix);
                }
            }
        }

        /// <summary>
        /// Returns an empty string for null or empty input. Otherwise it trims the text and removes
        /// dots, commas, backslashes, forward slashes and spaces; for example " a.b, c/d " becomes
        /// "abcd".
        /// </summary>
        private string FormatNameForFilename(string originalName)
        {
            if (originalName == null || originalName.Length == 0)
                return "";

            string workingString = originalName.Trim().Replace(".", "");
            workingString = workingString.Replace(",", "");
            workingString = workingString.Replace("\\", "");
            workingString = workingString.Replace("/", "");
            workingString = workingString.Replace(" ", "");
            return workingString;
        }

        /// <summary>
        /// Joins the cleaned last, first and middle names, the birth date as yyyyMMdd, and the
        /// medical record number (or the external id when there is none) with dots removed, all
        /// separated by underscores. Missing parts leave empty slots, so a person with no middle
        /// name and no patient record gives "Last_First__yyyyMMdd_".
        /// </summary>
        private string FormatOutputName(Person person)
        {
            string last = FormatNameForFilename(person.LastName);
            string first = FormatNameForFilename(person.FirstName);
            string middle = FormatNameForFilename(person.MiddleName);
            string birth = "";
            if (person.Birthdate != null)
            {
                birth = person.Birthdate.ToString("yyyyMMdd");
            }
            string mrn = "";
            if (person.PatientPerson != null)
            {
                if (person.PatientPerson.MedicalRecordNumber != null)
                    mrn = person.PatientPerson.MedicalRecordNumber.Replace(".", "");
                else if (person.PatientPerson.ExternalID != null)
                    mrn = person.PatientPerson.ExternalID.Replace(".", "");
            }

            return last + "_" + first + "_" + middle + "_" + birth + "_" + mrn;
        }

        /// <summary>
        /// At run time every resize re-evaluates the visit tab strip and brings the browser to the
        /// front, except while a Visit is the current object.
        /// </summary>
        protected override void OnResize(EventArgs e) {
            base.OnResize(e);
            if (Utility.IsDesignMode == false)
                ResizeWebBrowser();
		}

        /// <summary>
        /// This is the default web browser page used for outputting data to the browser.  It doesn't always load the undelying ControlRPN's spread (check the ControlRPN to get a better understanding).
        /// </summary>
        private void LoadWebBrowser() {
            bool found = false;
            StringBuilder sb = new StringBuilder();

            // Receives the error text from the visit report builders. A non-empty value in single
            // visit mode ends the method before anything is displayed.
            string _providerUidsNotInListErrorMessage = "";

            ArrayList tabsList = new ArrayList();
            // The report helpers are created on the first call. If OPSReport does not exist yet
            // and there is no patient, the method returns without changing the display.
            if (onePageSummary== null)
                onePageSummary = new clsOPS();
            if (OPSReport == null) {
                if (patient == null)
                    return;
                OPSReport = new clsReport(this.patient, this.patient.Context);
            }
            // GetOption fills tabsList for the current tab, and its result is passed on as the
            // found flag to the visit report builders.
            found = OPSReport.GetOption(tabsList, currentTab);

            // some text files should not show the Visit tabs
            _hideVisitTabControl = false;

            // Without a category only the layout is refreshed, and the browser keeps its previous
            // page.
            if (this.selectedRPNCategory != null) {
                if (patient != null)
                    OPSReport.SetPatient(patient);

                RPNCategoryType categoryType;

                // In the All Interactions view the report kind follows the object's type; for
                // example, a Message selection renders like the Message category. Unknown types
                // map to ParentNode, which no case handles, so an empty page is displayed.
                if (selectedRPNCategory.CategoryType == RPNCategoryType.AllInteractions)
                {
                    if (this.dataObject is Visit)
                        categoryType = RPNCategoryType.VisitNote;
                    else if (this.dataObject is Message)
                        categoryType = RPNCategoryType.Message;
                    else if (this.dataObject is ViewRPNResult)
                        categoryType = RPNCategoryType.Result;
                    else if (this.dataObject is ViewHospitalRound)
                        categoryType = RPNCategoryType.Treatment;
                    else if (this.dataObject is RelAttachmentGroup)
                        categoryType = RPNCategoryType.Attachment;
                    else
                        categoryType = RPNCategoryType.ParentNode;
                }
                else
                {
                    categoryType = selectedRPNCategory.CategoryType;
                }


                switch (categoryType) {
                    case RPNCategoryType.VisitNote:
                    case RPNCategoryType.DxSortVisits:
                        if (dataObject != null && dataObject is Visit) {
                            Visit visit = (Visit) dataObject;
                            // A deleted or detached visit leaves the builder empty, which shows a
                            // blank page.
                            if (visit != null && visit.RowState != DataRowState.Deleted && visit.RowState != DataRowState.Detached) {
                                
                                // A restricted visit shows only the restricted page and hides the
                                // visit tabs; break leaves the switch, so the page still goes
                                // through DisplayReport.
                                if (this.IsRestrictedVisitUid(visit.VisitUid))
                                {
                                    string result = clsReport.BuildRestrictedVisitWebPage();
                                    sb.Append(result);
                                    _hideVisitTabControl = true;
                                    break;
                                }
                                else if (singleVisitMode) {

                                    // The visit note passes through mRemoveNewRowForCompletedNote
                                    // before the report is built and mAddNewCommentRow after it. A
                                    // non-empty error text then returns without displaying
                                    // anything, after the second call has run.
                                    onePageSummary.GetProvider(visit.ProviderUid);
                                    visitNote.mRemoveNewRowForCompletedNote(visitNote.Visit);
                                    _providerUidsNotInListErrorMessage = onePageSummary.CreateCurrentVisitReport(visit.ProviderUid, visit.PatientUid, visitNote, sb, tabsList, true, found, false,  rpnOptions);
                                    visitNote.mAddNewCommentRow(visitNote.Visit);
                                    if (_providerUidsNotInListErrorMessage.Length > 0)
                                    {
                                        return;
                                    }
                                }
                                else {
                                    onePageSummary.GetProvider(visit.ProviderUid);
                                    _providerUidsNotInListErrorMessage = onePageSummary.CreateRPNVisitReport(visit, sb, true, tabsList, found, rpnOptions);
                                }
                            }
                        }
                        break;
                    case RPNCategoryType.Message:
                        if (dataObject != null && dataObject is Message) {
                            Message message = (Message) dataObject;
                            // The message report receives the providerUid and patientUid fields
                            // together with the message uid.
                            _providerUidsNotInListErrorMessage = onePageSummary.CreateRPNMessageReport(providerUid, patientUid, message.MessageUid, sb, true, false, rpnOptions);
                        }
                        break;
                    case RPNCategoryType.Result:
                        if (dataObject != null && dataObject is ViewRPNResult) {
                            ViewRPNResult result = (ViewRPNResult) dataObject;

                            // A restricted result shows the restricted page and hides the visit
                            // tabs instead of building its report.
                            if (this.IsRestrictedRPNResultUid(patientUid, result.RPNResultUid))
                            {
                                string resultString = clsReport.BuildRestrictedRPNResultWebPage();
                                sb.Append(resultString);
                                _hideVisitTabControl = true;
                                break;
                            }

                            // Only observation orders, visit attachments and patient attachments
                            // produce output; any other result type id leaves the page empty.
                            switch ((RPNResultType) result.RPNResultTypeID) {
                                case RPNResultType.ObservationOrder:
                                    sb.Append(OPSReport.CreateRPNObservationOrderReport(result.RPNResultUid, rpnOptions));
                                    break;
                                case RPNResultType.VisitAttachment:
                                    sb.Append(OPSReport.CreateRPNVisitAttachmentReport(result.RPNResultUid, rpnOptions));
                                    break;
                                case RPNResultType.PatientAttachment:
                                    sb.Append(OPSReport.CreateRPNPatientAttachmentReport(result.RPNResultUid, rpnOptions));
                                    break;
                            }
                        }
                        break;
                    case RPNCategoryType.Treatment:
                        if (dataObject != null && dataObject is ViewHospitalRound) {
                            ViewHospitalRound hospitalRound = (ViewHospitalRound) dataObject;
                            sb.Append(OPSReport.CreateTreatmentEventReport(hospitalRound.HospitalRoundUid, rpnOptions));
                        }
                        break;
                    case RPNCategoryType.Attachment:
                        if (dataObject != null && dataObject is RelAttachmentGroup) {
                            RelAttachmentGroup header = (RelAttachmentGroup) dataObject;
                            // Attachment groups reuse the visit-attachment report, keyed by the
                            // rel attachment group uid.
                            sb.Append(OPSReport.CreateRPNVisitAttachmentReport(header.RelAttachmentGroupUid, rpnOptions));
                        }
                        break;
                }

                // Even an empty builder is loaded, which replaces the previous page with a blank
                // one.
                DisplayReport(sb);
            }
            else {
                ResizeWebBrowser();
            }
        }

        /// <summary>
        /// The browser needs an object context: the visit note's when there is a note and the MAIH
        /// tab is active, otherwise the patient's. With neither, the page is cleared and the
        /// builder's content is dropped.
        /// </summary>
        private void DisplayReport(StringBuilder sb) {
            ResizeWebBrowser();
            if (this.visitNote != null && currentTab == NoteDisplayType.MAIH) {
                prmWebBrowser.ObjectContext = this.visitNote.ObjectContext;
            }
            else {
                if (this.patient != null) {
                    prmWebBrowser.ObjectContext = patient.Context;
                }
                else {
                    prmWebBrowser.LoadHtml(string.Empty, true);
                    return;
                }
            }
            prmWebBrowser.LoadHtml(sb.ToString(), true);
        }

        /// <summary>
        /// Decides whether the visit tab strip shows. Nothing changes while a Visit is the current
        /// object. Restricted items hide it; no category, the visit categories, or All Interactions
        /// with a Visit show it; everything else hides it. Apart from the Visit case, the browser
        /// is then brought to the front.
        /// </summary>
        private void ResizeWebBrowser() {
            if (this.prmWebBrowser == null || this.visitTabControl == null)
                return;
            else if (this.dataObject != null && this.dataObject is Visit)
            {
                return;
            }
            else if (_hideVisitTabControl)
            {
                this.visitTabControl.Visible = false;
            }
            else if (this.selectedRPNCategory == null ||
                selectedRPNCategory.CategoryType == RPNCategoryType.VisitNote ||
                selectedRPNCategory.CategoryType == RPNCategoryType.DxSortVisits ||
                (this.selectedRPNCategory.CategoryType == RPNCategoryType.AllInteractions && this.dataObject is Visit))
            {
                this.visitTabControl.Visible = true;
            }
            else { 
                this.visitTabControl.Visible = false;
            }

            prmWebBrowser.BringToFront();
        }

        /// <summary>
        /// Prints prescriptions only when the current object is a Visit.
        /// </summary>
        public void PrintRx() {
            if (this.dataObject != null && this.dataObject is Visit) {
                PrintAllPrescriptions(this.dataObject as Visit);
            }
        }

        /// <summary>
        /// Access is checked with the "RxWrite;RxPrint" key list, and the method stops if it is
        /// denied. Each non-deleted medication link on the visit is then printed, using the user's
        /// printer-dialog preference.
        /// </summary>
        private void PrintAllPrescriptions(Visit visit) {
			if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(this, "RxWrite;RxPrint"))
				return;
            foreach (RelVisitMedication relVisitMedication in visit.RelVisitMedicationVisit) {
                if (relVisitMedication.IsDelete == false) {
                    ClientPrint.PrintPrescription(this, relVisitMedication, PrmApplication.ApplicationContext.CurrentUser.DisplayPrinterDialog);
                }
            }
        }

        /// <summary>
        /// Loads the HTML into a hidden text control and returns the PDF export. The byte array is
        /// returned as the control is disposed, so the caller holds only the bytes.
        /// </summary>
        private byte[] ConvertHtmlToPdf(string html)
        {
            using (var tc = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmTextControl>())
            {
                tc.CreateControl();
                tc.Visible = false;
                tc.EditMode = TXTextControl.EditMode.ReadAndSelect;
                tc.ViewMode = TXTextControl.ViewMode.PrintLayout;

                tc.Load(html, TXTextControl.StringStreamType.HTMLFormat);
                byte[] content;
                tc.Save(out content, TXTextControl.BinaryStreamType.AdobePDF);
                return content;
            }
        }

        /// <summary>
        /// Raises InRefreshChanged with a new args object; with no subscribers it does nothing.
        /// </summary>
        protected void OnInRefreshChanged(bool inRefresh)
        {
            if (InRefreshChanged != null)
                InRefreshChanged(this, new EventInRefreshArgs(inRefresh));

        }


        #region EventHandlers

        /// <summary>
        /// The tab index is cast straight to NoteDisplayType, so the enum values must follow the
        /// tab order: Summary, then Attachment. The Attachment tab shows the browser report. Any
        /// other tab forces index 0 and re-renders the selection, unless this thread is already
        /// inside a refresh, which includes the time a background text generation is pending.
        /// </summary>
        private void visitTabControl_SelectedIndexChanged(object sender, EventArgs e) {
            if (Utility.IsDesignMode)
                return;

            currentTab = (NoteDisplayType) visitTabControl.SelectedIndex;
            if (this.currentTab == NoteDisplayType.Attachment) {
                if (this.outputTextControl != null) {
                    outputTextControl.Visible = false;
                    prmWebBrowser.Visible = true;
                }
                prmWebBrowser.BringToFront();
                LoadWebBrowser();
            }
            else {
                if (Monitor.IsEntered(InRefresh))
                    return;

                this.visitTabControl.SelectedIndex = 0;
                this.controlRPNList_SelectionChanged(sender, e);
            }
        }

        private void controlRPNList_SelectionChanged(object sender, EventArgs e) {
            if (Utility.IsDesignMode)
                return;

            if (!Monitor.TryEnter(this.InRefresh)) return;  // Return immediately if another thread has the lock
            try {
                OnInRefreshChanged(true);

                // In single visit mode the note's visit is always the object; otherwise the list's
                // current row is taken and resolved below.
                if (this.singleVisitMode) {
                    this.dataObject = this.visitNote.Visit;
                }
                else {
                    this.dataObject = this.controlRPNList.Object;

                    IEntityObject dataEntityObject = dataObject as IEntityObject;

                    // A row detached from its context is skipped; the finally block still runs and
                    // releases the lock.
                    if (dataEntityObject != null && dataEntityObject.IsDetached)
                        return;

                    // View rows are replaced by their entities, and the parent form's Print Rx and
                    // Send buttons are set to match. The parent form is cast to FormRPN without a
                    // check, so this path requires that form.
                    if (this.dataObject is ViewRPNVisit || this.dataObject is ViewRPNAttachment ||
                       this.dataObject is ViewRPNMessage || this.dataObject is ViewRPNAssessmentForm) {
                        if (this.dataObject is ViewRPNVisit || this.dataObject is ViewRPNAssessmentForm) {
                            Guid visitUid = Guid.Empty;
                            ObjectContext ctx = null;
                            ViewRPNVisit viewVisit = this.dataObject as ViewRPNVisit;
                            if (viewVisit != null) {
                                // Moving from an assessment form to a plain visit clears
                                // lastVisitUid, so the plain note is regenerated instead of the
                                // form's text being reused.
                                if (this.assessmentFormFormattingTemplateUid != Guid.Empty)
                                {//Clear assessmentFormFormattingTemplateUid
                                    this.lastVisitUid = Guid.Empty;
                                }

							    //Clear assessmentFormFormattingTemplateUid and visitAssessmentFormUid when a visit is selected
							    this.assessmentFormFormattingTemplateUid = Guid.Empty;
							    this.visitAssessmentFormUid = Guid.Empty;

                                visitUid = viewVisit.VisitUid;
                                ctx = viewVisit.Context;
                            }
                            ViewRPNAssessmentForm viewRPNAssessmentForm = this.dataObject as ViewRPNAssessmentForm;
                            if (viewRPNAssessmentForm != null) {
                                visitUid = viewRPNAssessmentForm.VisitUid;
                                ctx = viewRPNAssessmentForm.Context;

                                // A template or form that differs from the last one disables reuse
                                // of the loaded text, even for the same visit.
                                if (this.assessmentFormFormattingTemplateUid != viewRPNAssessmentForm.FormattingTemplateUid
								    || this.visitAssessmentFormUid != viewRPNAssessmentForm.VisitAssessmentFormUid)
                                {
                                    this.lastVisitUid = Guid.Empty;//Do not use quick load
                                }

							    this.visitAssessmentFormUid = viewRPNAssessmentForm.VisitAssessmentFormUid;
							    this.assessmentFormFormattingTemplateUid = viewRPNAssessmentForm.FormattingTemplateUid;

                                if(this.assessmentFormFormattingTemplateUid == Guid.Empty)
                                {//No formatting model for assessment
                                    // Without a template a notice is shown in the browser, and no
                                    // Visit is loaded or generated.
                                    DisplayNoFormattingModel();
                                    return;
                                }
                            }
                            DynamicQualifier qualifier = new DynamicQualifier();
                            qualifier.AppendCondition("VisitUid", visitUid);

                            VisitFactory visitFactory = new VisitFactory(ctx);

                            // Fetches a single Visit by uid with RelVisitMedicationVisit included
                            // in the same fetch, which the medication count below reads.
                            FetchSpecification fs = new FetchSpecification(visitFactory.EntityMap)
                            {
                                Qualifier = qualifier.Qualifer,
                                FetchLimit = 1,
                                Spans = new string[] { "RelVisitMedicationVisit" }
                            };
                            this.dataObject = ctx.GetObject<Visit>(fs);
                            // Print Rx is offered only when the visit has at least one medication
                            // link.
                            if (((Visit)this.dataObject).RelVisitMedicationVisit.Count > 0) {
                                ((FormRPN)this.ParentForm).PrintRxVisible = true;
                            }
                            else {
                                ((FormRPN)this.ParentForm).PrintRxVisible = false;
                            }
                        }
                        else if (this.dataObject is ViewRPNAttachment) {
                            ViewRPNAttachment viewRPNAttachment = (ViewRPNAttachment)this.dataObject;
                            this.dataObject = new RelAttachmentGroupFactory(viewRPNAttachment.Context).FindObject(viewRPNAttachment.RelAttachmentGroupUid);
                            ((FormRPN)this.ParentForm).SendButtonVisible = true;
                        }
                        else {
                            ViewRPNMessage viewRPNMessage = (ViewRPNMessage)this.dataObject;
                            this.dataObject = new MessageFactory(viewRPNMessage.Context).FindObject(viewRPNMessage.MessageUid);
                            ((FormRPN)this.ParentForm).SendButtonVisible = false;
                        }
                    }

                    // Results can always be sent, so the Send button is shown for them.
                    if (this.dataObject is ViewRPNResult) {
                        ((FormRPN)this.ParentForm).SendButtonVisible = true;
                    }
                }

                // Visits always enable Send. On the Attachment tab they go to the browser report;
                // on any other tab the note text is shown in outputTextControl.
                if (this.dataObject != null && this.dataObject is Visit) {
                    Visit visit;

                    ((FormRPN)this.ParentForm).SendButtonVisible = true;

                    if (currentTab == NoteDisplayType.Attachment) {
                        if (this.outputTextControl != null)
                            this.outputTextControl.Visible = false;

                        this.visitTabControl.Visible = true;
                        prmWebBrowser.BringToFront();
                        prmWebBrowser.Visible = true;
                        LoadWebBrowser();
                    }
                    else {

                        // executed when a visit is selected
                        visit = (Visit)this.dataObject;

                        // A visit other than the one already loaded, or a reset lastVisitUid,
                        // rebuilds the text control; otherwise the existing control is shown
                        // again.
                        if (visit.VisitUid != lastVisitUid) {

                            // Reentrant on the UI thread, so a new visit chosen while an earlier
                            // generation is pending enters again and adds a hold that its own
                            // continuation will release.
                            if (!Monitor.TryEnter(InGenerateText))  // Return immediately if another thread has the lock
                                return;

                            // Earlier generations still in progress are cancelled. Once
                            // cancellation is requested the generators yield null, and their
                            // continuations then return without loading any text.
                            if (_textControlGenerationCancelList.Any())
                                _textControlGenerationCancelList.ForEach(x => x.Cancel());

                            try {
                                // The previous control is hidden, removed from the panel and
                                // disposed; every regeneration gets a new instance.
                                if (this.outputTextControl != null) {
                                    outputTextControl.Visible = false;
                                    splitContainer.Panel2.Controls.Remove((Control)outputTextControl);
                                    outputTextControl.Dispose();
                                }
                                outputTextControl = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmTextControl>();

                                // Layout of the new control stays suspended while it is configured
                                // and filled.
                                using (new PrmSuspendLayout((Control)outputTextControl)) {
                                    OnInRefreshChanged(true);
                                    outputTextControl.Font = new Font("Arial", 10F);
                                    outputTextControl.Name = "outputTextControl";
                                    outputTextControl.ViewMode = TXTextControl.ViewMode.PrintLayout;

                                    prmWebBrowser.Visible = false;
                                    // An archived note attachment of type htm, html, pdf, rtf or
                                    // txt is loaded directly when one qualifies, which skips
                                    // generation. On success the uid is recorded and the
                                    // generation lock is released at once.
                                    Attachment m1AttResult = GetAttachment(visit, SystemGuid.AttachmentTypeArchiveNote, new List<string> { "htm", "html", "pdf", "rtf", "txt" });
                                    var contentLoaded = LoadFormattedConentFromAttachment(m1AttResult);
                                    if (contentLoaded) {
                                        this.lastVisitUid = visit.VisitUid;
                                        OnInRefreshChanged(false);
                                        Monitor.Exit(InGenerateText);
                                    }
                                    else {
                                        // Otherwise a 50 by 50 spinner fills the panel and the
                                        // note is generated in the background. Its token source is
                                        // tracked so that a later selection can cancel it.
                                        var spinningProgress = new ControlSpinningProgress();
                                        spinningProgress.Dock = DockStyle.Fill;
                                        spinningProgress.AllowSpinningSizeChange = true;
                                        spinningProgress.SpinningSize = new Size(50, 50);
                                        splitContainer.Panel2.Controls.Add(spinningProgress);
                                        var cancelSource = new CancellationTokenSource();
                                        _textControlGenerationCancelList.Add(cancelSource);

                                        // The continuation is scheduled on the UI synchronization
                                        // context, so it can touch controls and exit the monitors
                                        // that were entered on this thread.
                                        busyTask =
                                            GenerateTextOnServerOrLocally(visit, cancelSource.Token)
                                                .ContinueWith(
                                                    t => {
                                                        try {
                                                            _textControlGenerationCancelList.Remove(cancelSource);
                                                            cancelSource.Dispose();
                                                            // A faulted task or a null result ends the
                                                            // continuation early; the finally block still
                                                            // disposes the spinner and releases the locks.
                                                            if (ExceptionUI.HandleTaskException(t) ||
                                                                t.Result == null) {
                                                                return;
                                                            }
                                                            cancelSource.Dispose();
                                                            // The RTF is loaded read-only and scrolled to the
                                                            // top. The spinner is replaced by the text control,
                                                            // which takes the browser's dock style.
                                                            outputTextControl.Load((string)t.Result,
                                                                TXTextControl.StringStreamType.RichTextFormat);
                                                            outputTextControl.EditMode = TXTextControl.EditMode.ReadOnly;
                                                            outputTextControl.ScrollLocation = new Point(1, 1);
                                                            splitContainer.Panel2.Controls.Remove(spinningProgress);
                                                            spinningProgress.Dispose();
                                                            splitContainer.Panel2.Controls.Add((Control)outputTextControl);
                                                            outputTextControl.Dock = this.prmWebBrowser.Dock;

                                                            //Make sure the Summary tab is hidden if the 'displayFormattingModelInstead' is checked
                                                            visitTabControl.Visible = (this.assessmentFormFormattingTemplateUid == Guid.Empty);

                                                            prmWebBrowser.Visible = false;
                                                            // The visit uid is recorded only after its text is
                                                            // loaded, so a failed or cancelled generation leaves
                                                            // the visit to be regenerated next time.
                                                            this.lastVisitUid = visit.VisitUid;
                                                            outputTextControl.Visible = true;
                                                            outputTextControl.BringToFront();
                                                        }
                                                        catch (Exception ex) {
                                                            ExceptionUI.DisplayException(ex);
                                                        }
                                                        finally {
                                                            // Each finished generation reports the refresh as
                                                            // done and releases one hold of InGenerateText and,
                                                            // when this thread holds it, one of InRefresh. The
                                                            // spinner is disposed here unless that has already
                                                            // happened.
                                                            OnInRefreshChanged(false);
                                                            if (!spinningProgress.IsDisposed) {
                                                                spinningProgress.Dispose();
                                                            }
                                                            Monitor.Exit(InGenerateText);
                                                            if (Monitor.IsEntered(InRefresh))
                                                                Monitor.Exit(InRefresh);
                                                        }
                                                    }, TaskScheduler.FromCurrentSynchronizationContext());
                                    }
                                }
                            }
                            catch (Exception ex) {
                                // A failure while setting up releases one hold of each monitor
                                // before the error is shown.
                                Monitor.Exit(InGenerateText);
                                if (Monitor.IsEntered(InRefresh))
                                    Monitor.Exit(InRefresh);

                                ExceptionUI.DisplayException(ex);
                            }
                        }
                        else {
                            // Same visit as before: the existing text control and the tabs are
                            // shown again and the browser is hidden, with no regeneration.
                            this.outputTextControl.Visible = true;
                            this.outputTextControl.BringToFront();
                            this.visitTabControl.Visible = true;
                            prmWebBrowser.Visible = false;
                        }
                    }
                }
                else {
                    // Non-visit objects are rendered as HTML in the browser, which replaces the
                    // note text control on screen.
                    if (this.outputTextControl != null)
                        outputTextControl.Visible = false;
                    prmWebBrowser.BringToFront();
                    prmWebBrowser.Visible = true;
                    LoadWebBrowser();
                }
            }
            finally {
                // The refresh is always reported as finished here, even while a background
                // generation is running. InRefresh is released only when this thread no longer
                // holds InGenerateText; otherwise the continuation releases it.
                OnInRefreshChanged(false);
                if (!Monitor.IsEntered(InGenerateText) && Monitor.IsEntered(InRefresh)) {
                    Monitor.Exit(InRefresh);
                }
            }
        }

        /// <summary>
        /// Generates xml text on the server and returns a string result (IPrmTextControl.Load() is used to load the resulting string).
        /// </summary>
        public Task<object> GenerateTextOnServerOrLocally(Visit visit,
            CancellationToken cancelToken)
        {
            // The path is chosen from the cached product parameter. Both paths yield the note as
            // an RTF string, or null once the token has been cancelled.
            if (GenerateLocally())
            {
                return this.ClientGenerateText(visit, cancelToken);
            }
            else
            {
                return GenerateText(visit, cancelToken);
            }
        }
        /// <summary>
        /// The parameter is read once through the parent form's object context, so the parent must
        /// be a PrmDOForm. A missing parameter, or any BoolValue other than true, means server
        /// generation, and the answer is cached for the life of the control.
        /// </summary>
        public bool GenerateLocally()
        {
            if (localTextGeneration != null)
            {
                return localTextGeneration.Value;
            }
            ListProductParameter productParam = new ListProductParameterFactory(
                ((PrmDOForm)this.ParentForm).ObjectContext
                ).FindFirst("ParameterName = {0}",
                    localTextGeneration_ListProductParameter_ParameterName
                );
            localTextGeneration = false;
            if (productParam != null && productParam.BoolValue == true)
            {
                localTextGeneration = true;
            }
            return localTextGeneration.Value;
        }

        /// <summary>
        /// Hides the note text control and shows a centred one-line notice page in the browser.
        /// DisplayReport supplies the object context, so with no patient and no MAIH note the page
        /// is only cleared.
        /// </summary>
        private void DisplayNoFormattingModel()
        {
            if (this.outputTextControl != null)
                outputTextControl.Visible = false;
            prmWebBrowser.BringToFront();

            //Load message into prmWebBrowser
            prmWebBrowser.Visible = true;
            StringBuilder htmlString = new StringBuilder();
            htmlString.Append("<html>");
            htmlString.Append("<body>");
            htmlString.Append("<p " + "style=\"text-align: center; font-family:'Arial'; font-size:14px; \"" + ">");
            htmlString.Append("No available formatting model for assessment.");
            htmlString.Append("</p>");
            htmlString.Append("</body>");
            htmlString.Append("</html>");
            DisplayReport(htmlString);
        }
        /// <summary>
        /// Gets the attachment.
        /// </summary>
        /// <param name="visit">The visit.</param>
        /// <param name="attachmentTypeUid">Type of the attachment.</param>
        /// <param name="attachmentContentTypes">Allowed content types, without leading dot.</param>
        /// <returns></returns>
        private Attachment GetAttachment(Visit visit, Guid attachmentTypeUid, List<string> attachmentContentTypes)
        {
            // Only completed visits that have attachment groups can supply an archived note.
            if (!visit.IsCompleted ||
                visit.RelAttachmentGroupVisit == null ||
                visit.RelAttachmentGroupVisit.Count == 0)
                return null;

            // The per-user options lookup runs on each call until a record is found, after which
            // it stays cached as true.
            if (!_rpnOptionsSelected)
            {
                RelRPNOptionsUserPRMFactory factory = new RelRPNOptionsUserPRMFactory(((PrmDOForm)this.ParentForm).ObjectContext);
                
                RelRPNOptionsUserPRM relRPNOptionsUserPRM = factory.FindFirst("UserPrmUid = {0}", PrmApplication.RuntimeContext.CurrentUserGuid);
                _rpnOptionsSelected = relRPNOptionsUserPRM != null;
            }

            // Archived notes are used only when the user has saved options and
            // ShowDisplayPdfVisits is on; a null rpnOptions counts as off.
            if (!_rpnOptionsSelected || !(this.rpnOptions?.ShowDisplayPdfVisits ?? false)) return null;

            // Get only valid attachments
            foreach (var attachmentGroup in visit.RelAttachmentGroupVisit.GetSortedList("LastModifiedDate", SortDirection.Descending))
            {
                // Groups are walked newest first by LastModifiedDate. A match must be active, not
                // struck out, of the requested type, non-empty, and have a content type in the
                // list after lowercasing and removing dots, so ".PDF" becomes "pdf".
                var queryAttachments = from att in attachmentGroup.AttachmentGroup.AttachmentAttachmentGroup
                                       where att.Inactive == false &&
                                           att.StrikeOut == false &&
                                           att.AttachmentTypeUid == attachmentTypeUid &&
                                           att.AttachmentContentSize > 0 &&
                                           attachmentContentTypes.Contains(att.AttachmentContentType?.ToLower().Replace(".", ""))
                                       select att;

                if (queryAttachments.Count() != 0)
                {
                    // Within the first group that has any match, the newest match is taken and
                    // later groups are not searched.
                    var attachment = queryAttachments.OrderByDescending(att => att.LastModifiedDate).First();

                    // An addendum modified after the chosen attachment returns null, so the note
                    // is generated instead of loaded from the archive.
                    if (HasUnarchivedVisitAddenda(visit, attachment))
                        return null;

                    return attachment;
                }
            }
            return null;
        }

        /// <summary>
        /// Tells if there is any visit addendum that occured later than the attachment is last modifed.
        /// </summary>
        /// <param name="visit"></param>
        /// <param name="attachment"></param>
        /// <returns></returns>
        private static bool HasUnarchivedVisitAddenda(Visit visit, Attachment attachment)
        {
            // Fetches only the newest addendum of the visit (one row, sorted by LastModifiedDate
            // descending) and compares its time with the attachment's. With no addenda the result
            // is false.
            FetchSpecification<VisitAddendum> fs = new FetchSpecification<VisitAddendum>()
            {
                Qualifier = Qualifier.Format("VisitUid = {0}", visit.VisitUid),
                FetchLimit = 1,
                SortOrderings = new PropertyComparer[] { new PropertyComparer("LastModifiedDate", SortDirection.Descending) }
            };

            var visitAddenda = new VisitAddendumFactory(visit.Context).Find(fs);
            if (visitAddenda != null && visitAddenda.Count > 0)
            {
                return visitAddenda[0].LastModifiedDate > attachment.LastModifiedDate;
            }
            return false;
        }

        private bool LoadFormattedConentFromAttachment(Attachment attachment)
        {
            // A null attachment, meaning none qualified, returns false so the caller generates the
            // text instead.
            if (attachment == null)
                return false;

            var success = true;

            try
            {
                // The content type is matched after lowercasing and removing dots: "pdf" loads
                // binary, anything starting with "htm" loads as HTML, "rtf" as RTF, and every
                // other type as plain text.
                string contentType = attachment.AttachmentContentType.ToLower().Replace(".", "");

                // Use the Load method on the Text Control and pass the document as a stream.
                if (contentType == "pdf")
                {
                    outputTextControl.Load(attachment.AttachmentData, TXTextControl.BinaryStreamType.AdobePDF);
                }
                else if (contentType.StartsWith("htm"))
                {
                    // Text formats are decoded as ASCII, where bytes above 127 become "?".
                    string attachmentData = System.Text.Encoding.ASCII.GetString(attachment.AttachmentData);
                    outputTextControl.Load(attachmentData, TXTextControl.StringStreamType.HTMLFormat);
                }
                else if (contentType == "rtf")
                {
                    string attachmentData = System.Text.Encoding.ASCII.GetString(attachment.AttachmentData);
                    outputTextControl.Load(attachmentData, TXTextControl.StringStreamType.RichTextFormat);
                }
                else
                {
                    string attachmentData = System.Text.Encoding.ASCII.GetString(attachment.AttachmentData);
                    outputTextControl.Load(attachmentData, TXTextControl.StringStreamType.PlainText);
                }

                outputTextControl.EditMode = TXTextControl.EditMode.ReadOnly;
                outputTextControl.ScrollLocation = new Point(1, 1);
                // On success the control is added to the panel and shown read-only, with the visit
                // tabs visible and the browser hidden.
                this.splitContainer.Panel2.Controls.Add((Control)outputTextControl);
                outputTextControl.Dock = this.prmWebBrowser.Dock;
                
                visitTabControl.Visible = true;

                prmWebBrowser.Visible = false;
                outputTextControl.Visible = true;
                outputTextControl.BringToFront();
            }
            catch
            {
                // Any exception during loading returns false, and the caller then starts a
                // background generation.
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Client generate text.
        /// </summary>
        /// <returns></returns>
        Task<object> ClientGenerateText(Visit visit, CancellationToken cancellationToken)
        {
            // Runs on a thread-pool thread. It uses the assessment form's template when one is
            // set, otherwise the user's "rpn" template for the note type, and the access-denied
            // template for restricted visits. It returns the rendered RTF, or null when
            // cancellation was requested by the end; a token cancelled before the task starts
            // cancels the task itself.
            var task = Task.Run<object>(() =>
                {
                    using (var tc = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmTextControl>())
                    {
                        tc.ViewMode = TXTextControl.ViewMode.PrintLayout;
                        var templateUid = this.assessmentFormFormattingTemplateUid == Guid.Empty ?
                            PrmApplication.ApplicationContext.CurrentUser.GetFormattingTemplate(visit.ClinicalNoteTypeUid, "rpn") :
                            this.assessmentFormFormattingTemplateUid;
                        if (this.IsRestrictedVisitUid(visit.VisitUid))
                        {
                            templateUid = SystemGuid.AccessDeniedTemplate;
                        }
                        // The template is read through the visit's own context, which is used from
                        // this background thread.
                        var template = visit.Context.GetObject<ListFormattingTemplate>(templateUid);
                        var interpreter = TemplateInterpreterUtil.Create();
                        IPrmChartAccessUtilities chartAccessUtil = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmChartAccessUtilities>();
                        chartAccessUtil.LoadRestrictedUidLists(visit.PatientUid);
                        interpreter.RestrictedPatientItems = chartAccessUtil.GetRestrictedPatient(visit.PatientUid);
                        // Marks the interpretation as visit text before the body is rendered into
                        // the control.
                        interpreter.FromVisitText = true;
                        interpreter.Interpret(visit.Context, template, visit.VisitUid, tc, Guid.Empty);
                        string result;
                        tc.Save(out result, TXTextControl.StringStreamType.RichTextFormat);
                        return cancellationToken.IsCancellationRequested ? null : result;
                    }
                }, cancellationToken);

            return task;
        }

        /// <summary>
        /// Generate text on server.
        /// </summary>
        /// <returns></returns>
        Task<object> GenerateText(Visit visit, CancellationToken cancellationToken)
        {
			//The formatting model should be the model selected by the "display Formatting Model instead of note"
			//if the model is not selected, then the formatting model used is the model for the ClinicalNoteType
			var templateUid = this.assessmentFormFormattingTemplateUid == Guid.Empty ?
				PrmApplication.ApplicationContext.CurrentUser.GetFormattingTemplate(visit.ClinicalNoteTypeUid, this._formattingModelType) :
				this.assessmentFormFormattingTemplateUid;

			// Restricted visits always render the access-denied template, whichever template was
			// chosen above.
			templateUid = this.IsRestrictedVisitUid(visit.VisitUid) ? SystemGuid.AccessDeniedTemplate : templateUid;

            // Finds the user's medication history filter setting; its FilterUid attribute goes
            // into the UI parameters.
            string xpath = string.Format("Settings/MedicationHxFilter/Filter[@Type='{0}' and @SubType='{1}']",
                "ControlMedicationHxFilter", "ControlMedicationHistoryMedication History");
            XmlElement medicationFilterElement =
                PrmApplication.ApplicationContext.CurrentUser.GetElement(xpath, false); // get the xml element from the user
            // The UI parameters carry the server, the screen DPI, the current user and the
            // medication filter, with context objects turned off.
            TemplateInterpreter.UIParameters prms = new TemplateInterpreter.UIParameters
            {
                ServerContext = PrmApplication.RuntimeContext.Server,
                UseContextObjects = false,
                xDPI = PrmApplication.XDPI,
                yDPI = PrmApplication.YDPI,
                UserUid = PrmApplication.RuntimeContext.CurrentUserGuid,
                MedicationFilterUid = XmlUtil.GetAttributeValue<Guid>(medicationFilterElement, "FilterUid")
            };

            // Starts the server's GenerateVisitTextAsRTFExt with the visit, patient, template,
            // broken-glass patient and visit lists, RPN options, UI parameters and assessment
            // form.
            var task =
                Framework.Service.SyncTaskManagerClient.StartAsync(
                    PrmApplication.RuntimeContext.Server, typeof(GenerateTemplateOnServer),
                    "GenerateVisitTextAsRTFExt", PrmApplication.RuntimeContext.CurrentUserGuid,
                    visit.VisitUid, visit.PatientUid, templateUid, ChartAccessUtilities.BrokenGlassPatientUids,
                    ChartAccessUtilities.BrokenGlassVisitUids, this.rpnOptions, prms, this.visitAssessmentFormUid);
                    
            // The token is checked only after the server task ends: the server work itself is not
            // stopped, but a cancelled request yields null instead of the result. Unwrap flattens
            // the nested task into a single Task<object>.
            return task.ContinueWith(t => cancellationToken.IsCancellationRequested ? Task.FromResult<object>(null) : t,
                TaskScheduler.Default).Unwrap();
        }

        /// <summary>
        /// Determines if a visit is restricted.
        /// </summary>
        /// <param name="visitUid">The visistUid of the visit.</param>
        /// <returns>If the visit is restricted.</returns>
        private bool IsRestrictedVisitUid(Guid visitUid)
        {
            // Only a FormRPN parent has the restricted chart; any other parent, or none, counts as
            // not restricted.
            var restricted = false;
            if (this.ParentForm is FormRPN)
            {
                restricted = ((FormRPN)this.ParentForm).RestrictedPatientChart.IsRestrictedVisitUid(visitUid);
            }
            return restricted;
        }

        /// <summary>
        /// Determines if a RPN Result is restricted.
        /// </summary>
        /// <param name="rpnResultUid">The rpn result uid.</param>
        /// <returns>If RPN Result is restricted.</returns>
        private bool IsRestrictedRPNResultUid(Guid patientUid, Guid rpnResultUid)
        {
			// Same rule as for visits: without a FormRPN parent the result is never restricted.
			var restricted = false;
			if (this.ParentForm is FormRPN)
			{
                restricted = ((FormRPN)this.ParentForm).RestrictedPatientChart.IsRestrictedRPNResultUid(patientUid, rpnResultUid);
			}
			return restricted;
        }
        #endregion

        #region IControlConfiguration Members

        /// <summary>
        /// The split position is stored under the name plus "_ControlRPNSelectorBrowser", while the
        /// list uses the plain name. SaveConfiguration writes to the same keys, so both methods
        /// must use the same name.
        /// </summary>
        public void LoadConfiguration(string name) {
            this.splitContainer.LoadConfiguration(name + "_ControlRPNSelectorBrowser");
            if (this.controlRPNList != null)
                this.controlRPNList.LoadConfiguration(name);
        }

        public void SaveConfiguration(string name) {
            this.splitContainer.SaveConfiguration(name + "_ControlRPNSelectorBrowser");
            if (this.controlRPNList != null)
                this.controlRPNList.SaveConfiguration(name);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Besides the components, disposes the summary helper and the note text control and drops
        /// the references to the visit note and the report.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            if (onePageSummary != null) {
                onePageSummary.Dispose();
                onePageSummary = null;
            }
            if (this.outputTextControl != null) {
                outputTextControl.Dispose();
                outputTextControl = null;
            }
            this.visitNote = null;
			this.OPSReport = null;

            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private PrmSplitContainer splitContainer;
        private ControlRPNList controlRPNList;
        private PrmTabControl visitTabControl;
        private Crownwood.DotNetMagic.Controls.TabPage tabPage1;
        private Crownwood.DotNetMagic.Controls.TabPage tabPage3;
        private cyviRix.Prm.WebBrowser.PrmWebBrowser prmWebBrowser;
        protected readonly string _symbolFont = "Segoe UI Symbol";
        protected readonly string _formattingModelType = "rpn";

        /// <summary>
        /// Builds the layout: the list fills the top panel of a horizontal split, and in the bottom
        /// panel the browser fills the space below a two-tab strip (Summary, Attachment) docked at
        /// the top. It also wires the list's SelectionChanged and the tab strip's
        /// SelectedIndexChanged handlers.
        /// </summary>
        private void InitializeComponent() {
            cyviRix.FrameworkBO.Util.RPNOptions rpnOptions1 = new cyviRix.FrameworkBO.Util.RPNOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlRPNSelectorBrowser));
            this.splitContainer = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer();
            this.controlRPNList = new cyviRix.Prm.Client.UI.Report.ControlRPNList();
            this.prmWebBrowser = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
            this.visitTabControl = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this.tabPage1 = new Crownwood.DotNetMagic.Controls.TabPage();
            this.tabPage3 = new Crownwood.DotNetMagic.Controls.TabPage();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.visitTabControl)).BeginInit();
            this.visitTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.AnimationDelay = 20;
            this.splitContainer.AnimationStep = 20;
            this.splitContainer.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.splitContainer.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.ExpandParentForm = false;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.controlRPNList);
            this.splitContainer.Panel1MinSize = 0;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.prmWebBrowser);
            this.splitContainer.Panel2.Controls.Add(this.visitTabControl);
            this.splitContainer.Size = new System.Drawing.Size(682, 570);
            this.splitContainer.SplitterDistance = 131;
            this.splitContainer.SplitterWidth = 8;
            this.splitContainer.TabIndex = 0;
            this.splitContainer.UseAnimations = false;
            this.splitContainer.VisualStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSplitter.VisualStyles.Office2003;
            // 
            // controlRPNList
            // 
            this.controlRPNList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlRPNList.Location = new System.Drawing.Point(0, 0);
            this.controlRPNList.Name = "controlRPNList";
            rpnOptions1.BillingProvidersFilterList = ((System.Collections.Generic.List<System.Guid>)(resources.GetObject("rpnOptions1.BillingProvidersFilterList")));
            rpnOptions1.MedicationHxFilterUid = new System.Guid("00000000-0000-0000-0000-000000000000");
            rpnOptions1.RenderingProvidersFilterList = ((System.Collections.Generic.List<System.Guid>)(resources.GetObject("rpnOptions1.RenderingProvidersFilterList")));
            rpnOptions1.RPNInitialCategory = default(cyviRix.FrameworkBO.Util.RPNOptions.InitialRPNCategory);
            rpnOptions1.ShowLabVisits = false;
            rpnOptions1.ShowPrivateVisits = false;
            rpnOptions1.ShowRefillVisits = false;
            rpnOptions1.ShowStruckOutVisits = false;
            rpnOptions1.UseTerseMode = false;
            rpnOptions1.VitalsAsMetrics = false;
            this.controlRPNList.RPNOptions = rpnOptions1;
            this.controlRPNList.Size = new System.Drawing.Size(682, 131);
            this.controlRPNList.TabIndex = 0;
            this.controlRPNList.SelectionChanged += new System.EventHandler(this.controlRPNList_SelectionChanged);
            // 
            // prmWebBrowser
            // 
            this.prmWebBrowser.CSharpExternalHandler = null;
            this.prmWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmWebBrowser.EnableScrollBars = true;
            this.prmWebBrowser.Location = new System.Drawing.Point(0, 27);
            this.prmWebBrowser.Name = "prmWebBrowser";
            this.prmWebBrowser.Size = new System.Drawing.Size(682, 404);
            this.prmWebBrowser.TabIndex = 0;
            // 
            // visitTabControl
            // 
            this.visitTabControl.AllowDragReorder = false;
            this.visitTabControl.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.NoBorder;
            this.visitTabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.visitTabControl.IDE2005HeaderBorder = true;
            this.visitTabControl.Location = new System.Drawing.Point(0, 0);
            this.visitTabControl.Name = "visitTabControl";
            this.visitTabControl.OfficeDockSides = false;
            this.visitTabControl.SelectedIndex = 0;
            this.visitTabControl.ShowClose = false;
            this.visitTabControl.ShowDropSelect = false;
            this.visitTabControl.Size = new System.Drawing.Size(682, 27);
            this.visitTabControl.TabIndex = 0;
            this.visitTabControl.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this.tabPage1,
            this.tabPage3});
            this.visitTabControl.TextTips = true;
            this.visitTabControl.SelectedIndexChanged += new System.EventHandler(this.visitTabControl_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPage1.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPage1.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPage1.Location = new System.Drawing.Point(1, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPage1.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPage1.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPage1.Size = new System.Drawing.Size(680, 2);
            this.tabPage1.TabIndex = 4;
            this.tabPage1.Title = "Summary";
            this.tabPage1.ToolTip = "Overview of the visit note";
            // 
            // tabPage3
            // 
            this.tabPage3.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPage3.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPage3.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPage3.Location = new System.Drawing.Point(1, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPage3.Selected = false;
            this.tabPage3.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPage3.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPage3.Size = new System.Drawing.Size(680, 2);
            this.tabPage3.TabIndex = 6;
            this.tabPage3.Title = "Attachment";
            this.tabPage3.ToolTip = "Attachments to the visit note";
            // 
            // ControlRPNSelectorBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Name = "ControlRPNSelectorBrowser";
            this.Size = new System.Drawing.Size(682, 570);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.visitTabControl)).EndInit();
            this.visitTabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
