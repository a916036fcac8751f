using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Framework.Events;
using cyviRix.Framework.NeoWrapper;
using cyviRix.FrameworkBO.Util.Voice;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Voice;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;

namespace cyviRix.Prm.Client.UI.FNC {
    /// <summary>
    /// The note's toolbar, menu and side-panel handlers, and the members the note's tabs and
    /// panels reach through IFNCParent and the form interfaces.
    /// </summary>
    public partial class ControlNoteBase {
        private AutoAddBMIBP _autoAddBMIBP;
        /// <summary>Set when the patient refused the BMI measurement.</summary>
        protected bool bmiRefused;
        protected PrmControlWarning controlWarning;
        private IVisitProcedureUtil visitProcedureUtil;
        private INoteBusinessObject noteBusinessObject;
        private IAddInNoteProcessorManager noteProcessorManager;
        private NoteTabs noteTabs;

        /// <summary>Adds the BMI quality code the note did not document, on an add-in save.</summary>
        protected AutoAddBMIBP autoAddBMIBP {
            get { return this._autoAddBMIBP ?? (this._autoAddBMIBP = new AutoAddBMIBP(this)); }
        }

        /// <summary>The classic plan tab's control, null while the note has none or it is not created yet.</summary>
        protected ControlPlanClassic controlPlan {
            get { return GetFNCTab(typeof(ControlPlanClassic))?.FNCControl as ControlPlanClassic; }
        }

        /// <summary>The add-in note processors of this note, made on first use.</summary>
        protected IAddInNoteProcessorManager NoteProcessorManager {
            get {
                if (this.noteProcessorManager == null) {
                    IPrmDependencyService services = PrmApplication.ApplicationContext.DependencyService;
                    this.noteProcessorManager = new AddInNoteProcessorManager(this, services.GetInstance<cyviRix.FrameworkBO.Interfaces.IAppServerDbContext>(),
                        services.GetInstance<AppService.Core.Repositories.IAddInNoteProcessorRepository>(), services.GetInstance<cyviRix.Framework.Interfaces.ILoggedInUserService>());
                }
                return this.noteProcessorManager;
            }
        }

        #region IFNCParent
        IVisitProcedureUtil IFNCParent.VisitProcedureUtil {
            get {
                if (this.visitProcedureUtil == null) {
                    this.visitProcedureUtil = PrmApplication.ApplicationContext.DependencyService.GetInstance<IVisitProcedureUtil>();
                    this.visitProcedureUtil.Init(this.visitNote.Visit, this, this);
                }
                return this.visitProcedureUtil;
            }
        }

        public INoteBusinessObject NoteBusinessObject {
            get {
                if (this.noteBusinessObject == null) {
                    this.noteBusinessObject = PrmApplication.ApplicationContext.DependencyService.GetInstance<INoteBusinessObjectFactory>().Create();
                    this.noteBusinessObject.Init(this.visitNote, this, this.HasTab(typeof(ControlRos)));
                }
                return this.noteBusinessObject;
            }
        }

        IAddInNoteProcessorManager IFNCParent.AddInNoteProcessorManager {
            get { return this.NoteProcessorManager; }
        }

        /// <summary>
        /// The classic note's tab set (tabs, rows and their actions) where one is registered; this
        /// note has none, so null (the CPP tab and select only hand it on).
        /// </summary>
        public NoteTabs NoteTabs {
            get {
                if (this.noteTabs == null) {
                    this.noteTabs = PrmApplication.ApplicationContext.DependencyService.GetInstance<NoteTabs>();
                }
                return this.noteTabs;
            }
        }

        /// <summary>The note always works inside the security of its one visit.</summary>
        public bool EnforceVisitSecurity {
            get { return true; }
        }

        /// <summary>The patient-instruction notes chosen on the plan tab (empty without one).</summary>
        public List<Guid> PatientInstructionUserNotesUids {
            get {
                ControlPlanClassic plan = GetFNCTab(typeof(ControlPlanClassic))?.FNCControl as ControlPlanClassic;
                return plan == null ? new List<Guid>() : plan.PatientInstructionUserNotesUids;
            }
        }

        /// <summary>The visit notes chosen on the plan tab (empty without one).</summary>
        public List<Guid> VisitUserNotesUids {
            get {
                ControlPlanClassic plan = GetFNCTab(typeof(ControlPlanClassic))?.FNCControl as ControlPlanClassic;
                return plan == null ? new List<Guid>() : plan.VisitUserNotesUids;
            }
        }

        /// <summary>The date text a date field of a tab is filled with: the visit date.</summary>
        public string InputDateField() {
            return this.visitNote.VisitDate.ToShortDateString();
        }

        /// <summary>Shows (or with bClear removes) the warning with this title on the note's warning bar.</summary>
        public void UpdateControlWarningMessage(bool bClear, string sTitle, string sWarnMsg) {
            if (this.controlWarning == null) {
                return;
            }
            if (this.InvokeRequired) {
                this.BeginInvoke(new Action<bool, string, string>(UpdateControlWarningMessage), bClear, sTitle, sWarnMsg);
                return;
            }
            this.controlWarning.WarningList.RemoveWarning(sTitle);
            if (!bClear) {
                this.controlWarning.WarningList.AddWarning(sTitle, sWarnMsg);
            }
        }
        #endregion

        #region IControlView / IControlViewAsync / IControlEditAsync
        public void InitUI(ObjectContext objectContext, object initObject) {
            this.InitDOControl(new PrmDataObject(this.visitNote.Visit));
        }

        public async Task<object> LoadDataFromAppServerAsync(IObjectContextAsync objectContext, Task startUICreationTask = null) {
            if (startUICreationTask != null) {
                await startUICreationTask;
            }
            return this.visitNote;
        }

        /// <summary>Builds the note's warning bar, menus, side panels and toolbars on the hosting form and selects the first tab.</summary>
        public Task AttachControlsToFormAsync(IPrmForm parentForm) {
            if (this.controlWarning == null) {
                this.controlWarning = new PrmControlWarning();
                this.controlWarning.Dock = DockStyle.Top;
                this.Controls.Add(this.controlWarning);
            }
            if (this.fncUtilities == null) {
                this.fncUtilities = new FNCUtilities();
                this.fncUtilities.CreateFNCMenus(this.ParentDOForm);
            }
            CreateSlidersAsync();
            CreateToolStrips();
            SetInitialTab();
            return Task.FromResult(0);
        }

        public Task<Tuple<string, string>> GetCaptionAsync() {
            return Task.FromResult(Tuple.Create(GetPrefix(), GetCaption()));
        }

        public async Task<bool> SaveDataToAppServerAsync(IObjectContextAsync objectContext) {
            return await SaveNote(true);
        }

        /// <summary>The note is valid once no tab is still busy with an open SIG Writer or a save and prescribe.</summary>
        public Task<Tuple<bool, string>> ValidateDataAsync() {
            string busy = this.IsTaskBusy;
            if (busy != null) {
                return Task.FromResult(Tuple.Create(false, busy));
            }
            return Task.FromResult(Tuple.Create(VerifyNowCanLoseFocus(), string.Empty));
        }
        #endregion

        #region IControlConfiguration / IControlHelp / IControlVoice / IFormTitle
        public void LoadConfiguration(string name) {
            foreach (IControlConfiguration configuration in this.tabControl.TabPages.OfType<FNCTabPage>().Select(p => p.FNCControl).OfType<IControlConfiguration>()) {
                configuration.LoadConfiguration(name);
            }
        }

        public void SaveConfiguration(string name) {
            foreach (IControlConfiguration configuration in this.tabControl.TabPages.OfType<FNCTabPage>().Select(p => p.FNCControl).OfType<IControlConfiguration>()) {
                configuration.SaveConfiguration(name);
            }
        }

        public string HelpTopic {
            get { return "Visit Note"; }
        }

        /// <summary>A spoken command is passed on to the selected tab when it takes voice commands.</summary>
        public string Command(string verb, string noun) {
            IControlVoice voice = this.ActiveTab as IControlVoice;
            return voice == null ? null : voice.Command(verb, noun);
        }

        /// <summary>The form title configured for visit notes (the "Visit Note" row), empty when there is none.</summary>
        public Guid FormTitleUid {
            get {
                ListFormTitle formTitle = new ListFormTitleFactory(this.visitNote.ObjectContext).FindFirst("Name = {0}", "Visit Note");
                return formTitle == null ? Guid.Empty : formTitle.FormTitleUid;
            }
        }

        public string GetPrefix() {
            return this.clinicalNoteType == null ? "Visit Note" : this.clinicalNoteType.Name;
        }

        public string GetCaption() {
            if (this.visitNote == null) {
                return string.Empty;
            }
            return this.visitNote.Patient.Person.FullName + " (" + this.visitNote.VisitDate.ToShortDateString() + ")";
        }
        #endregion

        /// <summary>
        /// Warns about the visit's prescriptions that failed validation and so were not transmitted.
        /// Interactively the user chooses to go on (true) or to stay (false); otherwise the answer is
        /// whether every prescription went out.
        /// </summary>
        public static bool WarnOnPrescriptionQueueTransmissionError(Visit visit, bool interactive) {
            int failed = visit.RelVisitMedicationVisit.Cast<RelVisitMedication>().Count(m => m.eRxStatusUid == SystemGuid.eRxFailedValidationStatusUid);
            if (failed == 0) {
                return true;
            }
            if (!interactive) {
                return false;
            }
            string message = String.Format("{0} prescription(s) of this visit failed validation and were not transmitted. Do you wish to continue?", failed);
            return MessageBox.Show(message, "Prescription Transmission Error", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }

        #region Tabs
        /// <summary>
        /// Creates the control of a tab from the tab's own factory, or else from its type, hands it
        /// the note and adds it to the tab; reloads it when asked to.
        /// </summary>
        protected IFNCControl CreateFncControl(IFNCTabPage tabPage, Type controlType, bool reload) {
            FNCTabPage page = (FNCTabPage)tabPage;
            IFNCControl control = page.CreateTabControl != null ? page.CreateTabControl() as IFNCControl : (IFNCControl)Activator.CreateInstance(controlType);
            // The tab's control knows the note's form (its status strip, ...) before the page holds it, as a side panel's does.
            if (control is PrmUserControl) {
                ((PrmUserControl)control).ParentForm = this.ParentForm as PrmForm;
            }
            control.InitParams(this.visitNote, this.readOnlyContext, this);
            control.Dock = DockStyle.Fill;
            page.FNCControl = control;
            page.Initialized = true;
            if (reload) {
                page.Reload();
            }
            return control;
        }

        /// <summary>The user's most frequently used diagnoses are offered on the Dx tab, so it is shown.</summary>
        protected void ModifyDxMostFrequentlyUsed() {
            IFNCTabPage dxTab = GetFNCTab(typeof(ControlDx));
            if (dxTab != null) {
                SwitchTab(dxTab);
                dxTab.Reload();
            }
        }
        #endregion

        #region Toolbar and menu handlers
        /// <summary>The Mitochon eligibility text of the visit's patient, set by the eligibility check.</summary>
        private string mitochonBadge;

        private void patientToolStrip_PatientToolStripClick(object sender, CancelEventArgs e) {
            VoiceCapture.ForceStop();
            // The patient toolbar opens other screens of the patient; the note is saved first.
            e.Cancel = !NoteSaveForPre();
        }

        /// <summary>Saves the note before the patient toolbar runs the price estimator.</summary>
        private bool NoteSaveForPre() {
            if (this.visitNote.ReadOnly) {
                return true;
            }
            return SaveData(false);
        }

        private async void fncUtilities_Save(object sender, EventArgs e) {
            VoiceCapture.ForceStop();
            using (new PrmCursor(this)) {
                if (!VerifyNowCanLoseFocus()) {
                    return;
                }
                await SaveNote(true);
            }
        }

        private async Task fncUtilities_SaveAndPrescribe(object sender, EventArgs e) {
            VoiceCapture.ForceStop();
            if (!VerifyNowCanLoseFocus()) {
                return;
            }
            this.waitOnSaveAndPrescribe = true;
            try {
                if (!await SaveNote(false)) {
                    return;
                }
                if (this.fncUtilities.MarkReadyToPrescribe(this, this.visitNote, this.controlWarning)) {
                    await this.fncUtilities.PrintMedications(this, this.visitNote);
                    GetFNCTab(typeof(ControlRxNow))?.Reload();
                }
            }
            finally {
                this.waitOnSaveAndPrescribe = false;
            }
        }

        private async Task fncUtilities_SaveAndSendLabOrder(object sender, EventArgs e) {
            VoiceCapture.ForceStop();
            if (!VerifyNowCanLoseFocus()) {
                return;
            }
            if (!await SaveNote(false)) {
                return;
            }
            IEntityObjectList<VisitProcedure> vpList = this.visitNote.Visit.VisitProcedureVisit.Find("OrderInfo_HasUnsentOrders", true);
            if (vpList == null || vpList.Count == 0) {
                MessageBox.Show(this.ParentForm, "There are no unsent orders for this visit.", "Send Orders", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            await SendUnsentOrders(vpList);
        }

        /// <summary>Sends the unsent orders flagged for automatic sending.</summary>
        private Task<bool> AutoSendLabs(IEntityObjectList<VisitProcedure> vpList) {
            return SendUnsentOrders(vpList);
        }

        private async Task fncUtilities_SaveAndValidateCodes(object sender, EventArgs e) {
            VoiceCapture.ForceStop();
            if (!VerifyNowCanLoseFocus()) {
                return;
            }
            if (await SaveNote(false)) {
                this.renewCodeValidation = false;
                this.processReimbursementRules.Process();
            }
        }

        private async Task fncUtilities_CloseFNC(object sender, EventArgs e) {
            VoiceCapture.ForceStop();
            if (await CloseNote()) {
                this.ParentForm.Close();
            }
        }

        private async Task fncUtilities_SaveAndCloseFNC(object sender, EventArgs e) {
            VoiceCapture.ForceStop();
            if (!VerifyNowCanLoseFocus()) {
                return;
            }
            if (await SaveNote(true) && await ApplyHMRules(true) && await CloseNote()) {
                this.ParentForm.Close();
            }
        }

        private void fncUtilities_SaveCPP(object sender, EventArgs e) {
            VoiceCapture.ForceStop();
            using (new PrmCursor(this)) {
                IFNCTabPage cppTab = GetFNCTab(typeof(Controls.ControlCppTab));
                if (cppTab != null && cppTab.FNCControl != null && cppTab.FNCControl.Modified) {
                    SaveData(false);
                }
            }
        }

        /// <summary>Deletes the visit after the user confirms it, then closes the note.</summary>
        private Task fncUtilities_DeleteFNC(object sender, EventArgs e) {
            VoiceCapture.ForceStop();
            // A read-only note (completed or opened read-only) cannot be changed, so neither deleted.
            if (this.visitNote.ReadOnly) {
                MessageBox.Show(this.ParentForm, "This visit is read-only and cannot be deleted.", "Delete Visit", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return Task.FromResult(0);
            }
            if (MessageBox.Show(this.ParentForm, "Are you sure you wish to delete this visit?", "Delete Visit",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) {
                return Task.FromResult(0);
            }
            using (new DefaultAuditDescription(this.visitNote.ObjectContext, String.Format("FNC Delete Visit Note ({0})", this.visitNote.VisitDate.ToShortDateString()))) {
                this.visitNote.Visit.Delete();
                this.visitNote.ObjectContext.SaveChanges();
            }
            this.Modified = false;
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(Visit), this.visitUid, this.appointmentUid);
            this.ParentForm.Close();
            return Task.FromResult(0);
        }

        private void buttonMaxMin_Click(object sender, EventArgs e) {
            IFNCControlMinMax minMax = this.ActiveTab as IFNCControlMinMax;
            if (minMax == null) {
                return;
            }
            if (this.buttonMaxMin.Checked) {
                minMax.Maximize();
                this.buttonMaxMin.Text = "Min";
            }
            else {
                minMax.Minimize();
                this.buttonMaxMin.Text = "Max";
            }
        }

        private void buttonClearAll_Click(object sender, EventArgs e) {
            IFNCClearAll clearAll = this.ActiveTab as IFNCClearAll;
            if (clearAll != null) {
                clearAll.ClearAll();
            }
        }

        private void buttonMFU_Click(object sender, EventArgs e) {
            VoiceCapture.ForceStop();
            ModifyDxMostFrequentlyUsed();
        }

        private void buttonEandM_Click(object sender, EventArgs e) {
            ShowEM();
        }

        private void buttonDxAssociation_Click(object sender, EventArgs e) {
            VoiceCapture.ForceStop();
            LoadDxAssociation();
        }

        private void buttonVaccines_Click(object sender, EventArgs e) {
            VoiceCapture.ForceStop();
            MainMenu.NewVaccineAdministrationMessage(this.ParentForm, this.visitNote.PatientUid, this.visitNote);
        }

        /// <summary>Saves the note and opens its printable visit note.</summary>
        private async void buttonPrint_Click(object sender, EventArgs e) {
            VoiceCapture.ForceStop();
            if (!await SaveNote(false)) {
                return;
            }
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.Report.FormRPN", new object[] { this.visitNote.PatientUid, this.visitNote.VisitUid });
        }

        /// <summary>Screens the visit's prescriptions against the patient's allergies, problems and other drugs.</summary>
        private void buttonDrugScreening_Click(object sender, EventArgs e) {
            VoiceCapture.ForceStop();
            using (new PrmCursor(this)) {
                using (IDrugScreeningHelper drugScreening = PrmApplication.ApplicationContext.DependencyService.GetInstance<IDrugScreeningHelper>()) {
                    drugScreening.Owner = this;
                    drugScreening.Caption = "Drug Screening";
                    drugScreening.AlwaysShowDialog = true;
                    drugScreening.ShowSearchFilter = true;
                    drugScreening.PreformDrugScreening(true);
                }
            }
        }

        /// <summary>A note add-in button opens its add-in for the note's visit, after the note is saved.</summary>
        private void noteAddInEventHandler(object sender, EventArgs e) {
            ToolStripItem item = sender as ToolStripItem;
            System.Xml.XmlElement xAddIn = item == null ? null : item.Tag as System.Xml.XmlElement;
            if (xAddIn == null) {
                return;
            }
            string viewerTypeName = xAddIn.GetAttribute("ViewerAssemblyQualifiedName");
            if (string.IsNullOrEmpty(viewerTypeName)) {
                MessageBox.Show(this.ParentForm, "Missing the \"Viewer Assembly Qualified Name\" for \"" + xAddIn.GetAttribute("Name") + "\", cannot continue.", "Missing AddIn information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!SaveData(false)) {
                return;
            }
            using (new PrmCursor(this)) {
                IAddInForm addInForm = global::Framework.Activation.TypeResolver.CreateInstance(viewerTypeName) as IAddInForm;
                ListAddIn listAddIn = this.visitNote.ObjectContext.GetObjectFromTable<ListAddIn>(cyviRix.Framework.Xml.XmlUtil.GetAttributeValue<Guid>(xAddIn, "Uid", Guid.Empty), ObjectContext.LoadRules.Preferred);
                ((IAddIn)addInForm).Init(listAddIn, this.ParentForm);
                ((IAddInPatient)addInForm).Patient = this.visitNote.Visit.Patient;
                IAddInVisit visitAddIn = addInForm as IAddInVisit;
                if (visitAddIn != null) {
                    visitAddIn.Visit = this.visitNote.Visit;
                }
                try {
                    addInForm.Show(SystemGuid.AddInType_FNC);
                }
                finally {
                    if (addInForm.Modal) {
                        ((IDisposable)addInForm).Dispose();
                    }
                }
            }
        }

        private void controlVisitSuperbillProvider_ItemSelectedChanged(object sender, EventArgs e) {
            this.renewCodeValidation = true;
            GetFNCTab(typeof(ControlSP))?.Reload();
        }

        /// <summary>A side panel asked for a save; it is cancelled when the save fails.</summary>
        private void crs_Save(object sender, CancelEventArgs e) {
            e.Cancel = !SaveData(false);
        }
        #endregion

        #region Voice
        private void controlVoiceRecording_UpdateStatusTextAndTrackBar(object sender, EventArgs e) {
            if (this.statusStripVoice == null) {
                return;
            }
            VoiceToolStrip voiceToolStrip = sender as VoiceToolStrip;
            this.statusStripVoice.Text = voiceToolStrip != null ? voiceToolStrip.VoiceStatusLongText : this.controlVoiceRecording.StatusBarText;
            this.statusStripVoice.Visible = !string.IsNullOrEmpty(this.statusStripVoice.Text);
        }

        private void controlVoiceRecording_VoiceStatusChanged(object sender, GenericEventArgs<VoiceStatusType> e) {
            if (this.toolStripVolumnMeter == null) {
                return;
            }
            // Recording or pausing marks the note modified, so the dictation is saved with it.
            if (e.Value == VoiceStatusType.Recording || e.Value == VoiceStatusType.Paused) {
                this.toolStripVolumnMeter.Visible = true;
                this.Modified = true;
            }
            else {
                this.toolStripVolumnMeter.Visible = false;
            }
        }

        private void VoiceCapture_VolumnMeterChange(object sender, EventArgs e) {
            if (!this.Created || this.toolStripVolumnMeter == null) {
                return;
            }
            if (this.InvokeRequired) {
                this.BeginInvoke(new EventHandler(VoiceCapture_VolumnMeterChange), new object[] { sender, e });
                return;
            }
            this.toolStripVolumnMeter.Value = VoiceCapture.Instance().VolumeLevel;
        }
        #endregion
    }
}
