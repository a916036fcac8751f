using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.EPCS;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;

namespace cyviRix.Prm.Client.UI.FNC {
    /// <summary>
    /// The note's tabs looked up by control type or data tag, and the note commands other
    /// screens call: group notes, EPCS signing, clearinghouse checks, adding a service by code.
    /// </summary>
    public partial class ControlNoteBase {
        /// <summary>Set when the note was opened to complete a refill taken from the history only.</summary>
        protected RefillFromHxOnlyRequest refillFromHxOnlyRequest;

        /// <summary>Background work of the note's tabs, with a description of each, until it ends.</summary>
        private readonly Dictionary<Task, string> runningTasks = new Dictionary<Task, string>();

        public event EventHandler CaptionChanged;

        public Guid PatientUid {
            get { return this.visitNote == null ? Guid.Empty : this.visitNote.PatientUid; }
        }

        public Guid AppointmentUid {
            get { return this.appointmentUid; }
        }

        public Guid VisitUid {
            get { return this.visitUid; }
        }

        public bool FormSizable {
            get { return true; }
        }

        public string FormSwitchName {
            get { return "ControlNoteBase-" + this.visitUid; }
        }

        /// <summary>Two note windows are the same when they show the same saved visit.</summary>
        public bool CompareForms(IFormSwitchControl form) {
            ControlNoteBase other = form as ControlNoteBase;
            return other != null && this.visitUid != Guid.Empty && other.visitUid == this.visitUid;
        }

        IVisitNote IFNCParent.VisitNote {
            get { return this.visitNote; }
        }

        IPrmForm IFNCParent.ParentForm {
            get { return this.ParentForm; }
        }

        public ToolStripMenuItem SliderMenu {
            get { return this.fncUtilities == null ? null : this.fncUtilities.SlidersMenu; }
        }

        public IChartAccessUtilities RestrictedPatientChart {
            get { return this.chartAccessUtils; }
        }

        public ToolStrip ToolStripFNC {
            get { return this.fncUtilities == null ? null : this.fncUtilities.ToolStripFNC; }
        }

        public ToolStrip ToolStripGeneral {
            get { return this.toolStripGeneral; }
        }

        public IProcessReimbursementRules ProcessReimbursementRules {
            get { return this.processReimbursementRules; }
        }

        /// <summary>The side panel whose control is a T; made (with the name as caption) when asked to.</summary>
        public IPrmSlider GetFNCSlider<T>(string name, bool create) where T : IFNCSliderBase {
            PrmSlider<IFNCSliderBase> slider = this.controlSliders.FirstOrDefault(s => s.Control is T);
            if (slider == null && create) {
                slider = CreateSlider(null, typeof(T).AssemblyQualifiedName, name, null);
            }
            return slider;
        }

        /// <summary>Completes a refill taken from the history only on the Rx tab.</summary>
        public void CompleteRefillFromHxOnly(RefillFromHxOnlyRequest request) {
            IFNCTabPage rxTab = GetFNCTab(typeof(ControlRxNow));
            if (rxTab == null) {
                return;
            }

            SwitchTab(rxTab);
            (rxTab.FNCControl as ControlRxNow)?.CompleteRefillFromHxOnly(request);
        }

        protected bool IsRefillFromHxOnlyRequest() {
            return this.refillFromHxOnlyRequest != null;
        }

        public void AddTask(Task t, string taskDescription) {
            lock (this.runningTasks) {
                this.runningTasks[t] = taskDescription;
            }
            t.ContinueWith(RemoveTask);
        }

        public void RemoveTask(Task t) {
            lock (this.runningTasks) {
                this.runningTasks.Remove(t);
            }
        }

        /// <summary>What the note is still doing in the background, or null when idle.</summary>
        public string IsTaskBusy {
            get {
                lock (this.runningTasks) {
                    return this.runningTasks.Count == 0 ? null : string.Join(", ", this.runningTasks.Values);
                }
            }
        }

        /// <summary>Waits until the background work of the tabs has ended.</summary>
        public async Task WaitOnThreads() {
            Task[] pending;
            lock (this.runningTasks) {
                pending = this.runningTasks.Keys.ToArray();
            }
            await Task.WhenAll(pending);
        }

        /// <summary>The control shown on the selected tab, or null.</summary>
        public Control ActiveTab {
            get { return (this.tabControl?.SelectedTab as FNCTabPage)?.FNCControl as Control; }
        }

        /// <summary>
        /// The tab whose control is of the type (or derives from it), also before the control has
        /// been created (the tab's Tag holds its control type); null when the note has none.
        /// </summary>
        public IFNCTabPage GetFNCTab(Type type) {
            if (this.tabControl == null) return null;
            return this.tabControl.TabPages.OfType<FNCTabPage>().FirstOrDefault(page =>
                (page.FNCControl != null && type.IsInstanceOfType(page.FNCControl)) ||
                (page.Tag is Type && type.IsAssignableFrom((Type)page.Tag)));
        }

        public IFNCTabPage GetFNCTab(string dataTag) {
            if (this.tabControl == null) return null;
            return this.tabControl.TabPages.OfType<FNCTabPage>().FirstOrDefault(page => page.DataTag == dataTag);
        }

        public bool HasTab(Type type) {
            return GetFNCTab(type) != null;
        }

        public void SwitchTab(IFNCTabPage newTabPage) {
            FNCTabPage page = newTabPage as FNCTabPage;
            if (page != null && this.tabControl != null) {
                this.tabControl.SelectedTab = page;
            }
        }

        /// <summary>Reloads the diagnosis tab (after diagnoses were added from outside the tab).</summary>
        public void ReloadDx() {
            GetFNCTab(typeof(ControlDx))?.Reload();
        }

        public void ShowVimSlider() {
            this.sliderVim?.Show();
        }

        /// <summary>
        /// Adds the procedure with this code to the visit, performed (SP) or ordered (SO). Returns
        /// a "not found" message when no procedure has the code, null when it was not added.
        /// </summary>
        public async Task<string> AddServiceHandleError(string procCode, bool isSPWorkList) {
            ListProcedure procedure = new ListProcedureFactory(this.visitNote.ObjectContext).FindFirst("Code = {0}", procCode);
            if (procedure == null) {
                return "Procedure code " + procCode + " not found";
            }

            IVisitProcedureHelper helper = PrmApplication.ApplicationContext.DependencyService.GetInstance<IVisitProcedureHelperFactory>().Create(this, this);
            VisitProcedure added = await helper.CreateVisitProcedureAsync(this.visitNote.ObjectContext, this.visitNote.Visit, Guid.Empty,
                procedure, procedure.ShortDescription, Guid.Empty, isSPWorkList);
            return added == null ? null : "Procedure code " + procCode + " added";
        }

        /// <summary>A clearinghouse is in use when its row exists and is not inactive.</summary>
        public static bool IsClearinghouseEnabled(Guid claimClearingHouseUid) {
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext()) {
                ListClaimClearingHouse clearingHouse = new ListClaimClearingHouseFactory(context).FindObject(claimClearingHouseUid);
                return clearingHouse != null && !clearingHouse.Inactive;
            }
        }

        /// <summary>
        /// Opens a note for every patient of a group appointment whose appointment is not
        /// canceled, once access to the whole group is granted.
        /// </summary>
        public static void OpenGroupNote(PrmForm parentForm, Guid clinicalNoteTypeUid, Guid appointmentUid) {
            try {
                using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext()) {
                    IEntityObjectList<RelGroupAppointmentPatient> gapList = new RelGroupAppointmentPatientFactory(context).Find("AppointmentUid = {0}", appointmentUid);
                    if (!CheckGroupVisitAccessRights(parentForm, gapList, clinicalNoteTypeUid)) {
                        return;
                    }

                    foreach (RelGroupAppointmentPatient gap in gapList) {
                        if (gap.AppointmentStatusUid != Guid.Empty && gap.AppointmentStatus.IsCanceledStatus) {
                            continue;
                        }

                        var visitAppointment = gap.Appointment.VisitAppointment.FindFirst("AppointmentUid = {0} and PatientUid = {1}", gap.AppointmentUid, gap.PatientUid);
                        Guid visitUid = visitAppointment == null ? Guid.Empty : visitAppointment.VisitUid;
                        PrmForm.StartThreadedFormAsync(typeof(ControlNoteBase), new object[] { clinicalNoteTypeUid, gap.PatientUid, appointmentUid, visitUid, true });
                    }
                }
            }
            catch (Exception ex) {
                ExceptionUI.DisplayException(ex);
            }
        }

        /// <summary>Opens the EPCS signing page for the visit's prescriptions that need a signature.</summary>
        public static void EPCSGold_UILaunchSigning(Visit visit) {
            EPCSGold_UILaunchSigning(visit.RelVisitMedicationVisit.Cast<RelVisitMedication>().ToList());
        }

        /// <summary>
        /// Opens the EPCS signing page (in a browser window) for those of the prescriptions that
        /// wait for an EPCS signature, signed as the current user.
        /// </summary>
        public static void EPCSGold_UILaunchSigning(List<RelVisitMedication> relVisitMedications) {
            List<RelVisitMedication> toSign = relVisitMedications.Where(m => m.eRxStatusUid == SystemGuid.eRxEPCSGold0SignatureRequiredUid).ToList();
            if (toSign.Count == 0) {
                return;
            }

            try {
                ObjectContext context = toSign[0].Context;
                UserPRM user = new UserPRMFactory(context).FindObject(PrmApplication.RuntimeContext.CurrentUserGuid);
                Provider provider = new ProviderFactory(context).FindObject(user.PersonUid);
                ProviderDirectory providerDirectory = ProviderDirectory.GetProviderDirectory(provider, toSign[0].Visit.ServiceSiteUid);

                string userName, domain;
                PrmGeneralControls.Find.ControlFindDatabase.GetLoggedOnUser(out userName, out domain);
                domain = PrmApplication.ApplicationContext.UserCredentials.Domain;
                var epcs = new EPCSGold(PrmApplication.RuntimeContext.Server, new CorepointClientUtil(), PrmApplication.RuntimeContext.CustomerNumber,
                    userName, domain, Environment.MachineName);
                EPCSGoldSigningRequest request = epcs.UILaunchSigningRequest(user, providerDirectory, toSign, true);
                if (request != null) {
                    PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.PrmFormBrowser", new object[] { request.SigningUrl, "EPCS Signing", 3 });
                }
            }
            catch (Exception ex) {
                ExceptionUI.DisplayException(ex);
            }
        }
    }
}
