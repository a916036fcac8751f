using System;
using System.Windows.Forms;
using Neo.Core;
using Framework.Activation;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;

namespace cyviRix.Prm.Client.UI.FNC {
    /// <summary>
    /// Opening the note: the constructors the open paths start the note's form with, the load of
    /// the visit (or the new visit of the appointment) when the form loads, and the note's tabs
    /// built from its clinical note type.
    /// </summary>
    public partial class ControlNoteBase {
        private ControlNoteBaseParameters parameters;
        private Guid providerUid;
        private Guid serviceSiteUid;
        private Guid visitTypeUid;

        /// <summary>The note of the visit, or a new note for the appointment (OpenNote, OpenGroupNote).</summary>
        public ControlNoteBase(Guid clinicalNoteTypeUid, Guid patientUid, Guid appointmentUid, Guid visitUid, bool threadedForm)
            : this(clinicalNoteTypeUid, Guid.Empty, patientUid, Guid.Empty, appointmentUid, visitUid, null, threadedForm) {
        }

        /// <summary>A new note for the provider at the service site (OpenNoteProviderServiceSite).</summary>
        public ControlNoteBase(Guid clinicalNoteTypeUid, Guid patientUid, Guid visitUid, bool threadedForm, Guid providerUid, Guid serviceSiteUid)
            : this(clinicalNoteTypeUid, Guid.Empty, patientUid, providerUid, Guid.Empty, visitUid, null, threadedForm) {
            this.serviceSiteUid = serviceSiteUid;
        }

        /// <summary>
        /// A note of the visit type for the provider; with a request, the note completes a refill
        /// taken from the history only (OpenNoteRefillFromHxOnlyRequest).
        /// </summary>
        public ControlNoteBase(Guid clinicalNoteTypeUid, Guid visitTypeUid, Guid patientUid, Guid providerUid, Guid appointmentUid, Guid visitUid,
            RefillFromHxOnlyRequest request, bool threadedForm) {
            this.clinicalNoteTypeUid = clinicalNoteTypeUid;
            this.visitTypeUid = visitTypeUid;
            this.providerUid = providerUid;
            this.appointmentUid = appointmentUid;
            this.visitUid = visitUid;
            this.refillFromHxOnlyRequest = request;
            this.parameters.PatientUid = patientUid;
            this.parameters.AppointmentUid = appointmentUid;
            this.parameters.VisitUid = visitUid;
            InitializeComponent();
        }

        private void InitializeComponent() {
            this.tabControl = new PrmTabControl();
            this.SuspendLayout();
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectionChanged += new Crownwood.DotNetMagic.Controls.SelectTabHandler(this.tabControl_SelectionChanged);
            this.Controls.Add(this.tabControl);
            this.Name = "ControlNoteBase";
            this.Text = "Visit Note";
            this.Size = new System.Drawing.Size(1000, 700);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The first load (when the form loads) opens the visit and builds the note on the form;
        /// later loads reload the tabs already shown.
        /// </summary>
        public override void LoadData() {
            if (this.visitNote != null) {
                base.LoadData();
                return;
            }
            LoadVisitNote();
            InitUI(this.visitNote.ObjectContext, this.visitNote);
            CreateTabs();
            if (this.visitNote.Visit.PatientCaseUid != Guid.Empty) {
                CreateCasePage();
            }
            this.menuRibbon = PrmMenuRibbon.AttachMenuRibbonToForm(this.ParentForm, "Visit Note");
            PatientToolRibbon patientToolRibbon = new PatientToolRibbon(this.visitNote, PatientToolRibbon.PatientToolBarModeType.FNC);
            patientToolRibbon.PatientToolStripClick += new System.ComponentModel.CancelEventHandler(this.patientToolStrip_PatientToolStripClick);
            this.menuRibbon.AddButton(patientToolRibbon, true);
            this.menuRibbon.CompleteInitialize();
            AttachControlsToFormAsync(this.ParentForm);
            if (this.tabControl.SelectedTab == null && this.tabControl.TabPages.Count > 0) {
                this.tabControl.SelectedIndex = 0;
            }
            CallMitochon(this.visitNote.Visit);
            this.ParentDOForm.SetCaption(GetPrefix(), GetCaption());
            CaptionChanged?.Invoke(this, EventArgs.Empty);
            this.modified = false;
        }

        /// <summary>
        /// Opens the visit in the form's object context (reading through a cache) and locks it; a
        /// new visit takes the appointment's date, provider, service site and case, or the
        /// provider and service site the note was opened for. A visit someone else holds opens
        /// read-only.
        /// </summary>
        private void LoadVisitNote() {
            ObjectContext objectContext = this.ParentDOForm.ObjectContext;
            this.readOnlyContext = PrmApplication.ApplicationContext.CreateDefaultObjectContextCache();
            objectContext.ObjectContextStore = this.readOnlyContext;
            this.visitNote = new VisitNote(objectContext);
            this.visitNote.ReadOnlyContext = this.readOnlyContext;
            this.visitNote.FormNote = this;

            Appointment appointment = this.parameters.AppointmentUid == Guid.Empty ? null : new AppointmentFactory(objectContext).FindObject(this.parameters.AppointmentUid);
            Guid noteProviderUid = this.providerUid != Guid.Empty ? this.providerUid : (appointment == null ? Guid.Empty : appointment.ProviderUid);
            if (noteProviderUid != Guid.Empty) {
                this.visitNote.SetProviderKdb(noteProviderUid);
            }
            bool locked = this.visitNote.Init(this.ParentForm, this.parameters.PatientUid, this.parameters.VisitUid, this.parameters.AppointmentUid, this.clinicalNoteTypeUid).GetAwaiter().GetResult();
            Visit visit = this.visitNote.Visit;
            if (visit == null) {
                throw new ApplicationException("The visit of this note could not be found.");
            }
            this.visitNote.ReadOnly = !locked;
            this.ParentDOForm.IsReadOnly = this.visitNote.ReadOnly;
            if (this.visitNote.IsNewVisit) {
                if (appointment != null) {
                    visit.VisitDate = new NeoDate(appointment.StartDateTime);
                    visit.ServiceSiteUid = appointment.ServiceSiteUid;
                    visit.PatientCaseUid = appointment.PatientCaseUid;
                }
                if (this.serviceSiteUid != Guid.Empty) {
                    visit.ServiceSiteUid = this.serviceSiteUid;
                }
                if (this.visitTypeUid != Guid.Empty) {
                    visit.VisitTypeUid = this.visitTypeUid;
                }
            }
            // The tabs write their comments into the visit's last comment row; a completed visit
            // gets a new row for this session's addenda.
            if (visit.IsCompleted) {
                this.visitNote.mAddNewCommentRow(visit);
            }
            else {
                VisitComment.GetLastVisitComment(objectContext, visit, PrmApplication.RuntimeContext.CurrentUserGuid, true);
            }

            this.visitUid = visit.VisitUid;
            this.clinicalNoteTypeUid = visit.ClinicalNoteTypeUid;
            this.clinicalNoteType = visit.ClinicalNoteType;
            this.readOnlyContext.ExtendedProperties["ProviderUid"] = this.visitNote.ProviderKdbUid;
            this.readOnlyContext.ExtendedProperties["ClinicCenterUid"] = this.visitNote.ClinicCenterUid;
            this.chartAccessUtils = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmChartAccessUtilities>();
            this.chartAccessUtils.LoadRestrictedUidLists(this.visitNote.Patient.PersonUid);
            this.processReimbursementRules = new ProcessReimbursementRules(visit);
            this.visitNote.RxPrescribed += this.visitNote_RxPrescribed;
        }

        /// <summary>
        /// One page per tab of the clinical note type, in display order; a page's control (the
        /// type its form layout names) is made when the page is first shown.
        /// </summary>
        private void CreateTabs() {
            if (this.clinicalNoteType == null) {
                return;
            }
            IEntityObjectList<RelFormLayoutClinicalNoteType> tabs = this.clinicalNoteType.Tabs;
            tabs.Sort("DisplayOrder");
            foreach (RelFormLayoutClinicalNoteType tab in tabs) {
                Type controlType = TypeResolver.GetTypeWithPartialName(tab.FormLayout.UIControl.AQN, false);
                string data = tab.FormLayout.Data;
                // A CPP tab is made for the CPP its form layout's configuration names.
                FNCTabPage page = controlType == typeof(Controls.ControlCppTab) ? new FNCTabPage(null, () => new Controls.ControlCppTab(data)) : new FNCTabPage();
                page.Text = String.IsNullOrEmpty(tab.Caption) ? tab.FormLayout.Name : tab.Caption;
                page.Name = page.Text;
                page.Tag = controlType;
                page.VoiceSegment = tab.VoiceSegment;
                page.VoiceLabel = tab.VoiceLabel;
                page.Comment = tab.Comment;
                page.ConfigurationData = tab.FormLayout.Data;
                page.DataTag = tab.DataTag;
                this.tabControl.TabPages.Add(page);
            }
        }

        /// <summary>
        /// Makes the control of a page shown for the first time (a control that fails to start
        /// shows its error and the note goes on) and reloads a page marked for reloading.
        /// </summary>
        private void tabControl_SelectionChanged(Crownwood.DotNetMagic.Controls.TabControl sender, Crownwood.DotNetMagic.Controls.TabPage oldPage, Crownwood.DotNetMagic.Controls.TabPage newPage) {
            // Closing the note removes its pages; no page is shown then.
            if (this.Disposing || this.visitNote == null) {
                return;
            }
            (((FNCTabPage)oldPage)?.FNCControl as IFNCPageChanged)?.LeavePage();
            FNCTabPage page = newPage as FNCTabPage;
            if (page == null) {
                return;
            }
            try {
                if (!page.Initialized) {
                    if (page.Tag as Type == null) {
                        throw new TypeLoadException("The control of the tab " + page.Text + " is not in this client.");
                    }
                    CreateFncControl(page, (Type)page.Tag, true);
                }
                else if (page.NeedsReload) {
                    page.Reload();
                }
                (page.FNCControl as IFNCPageChanged)?.EnterPage();
                (page.FNCControl as IFNCInitialControl)?.InitalFocusControl?.Focus();
            }
            catch (Exception ex) {
                page.Initialized = true;
                ExceptionUI.DisplayException(ex);
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (this.visitNote != null) {
                    this.visitNote.UnlockVisit();
                }
                if (this.readOnlyContext != null) {
                    this.readOnlyContext.Dispose();
                    this.readOnlyContext = null;
                }
            }
            base.Dispose(disposing);
        }
    }
}
