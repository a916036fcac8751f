using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using cyviRix.Framework.Events;
using cyviRix.Framework.Locking;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Amendments;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// The note of one visit: the visit, its provider's note settings and the lock held on it while
    /// it is edited.
    /// </summary>
    public class VisitNote : VisitNoteBase, IVisitNote
    {
        /// <summary>
        /// The note's tabs; the order gives the int passed to GetCommentPropNameByTab.
        /// </summary>
        public enum FNCTabs
        {
            none, cc, hpi, ros, pe, dx, rx, so, sp, pi, pc, edu, vitals, pfsh, asText, SpecificPatientInstruction
        }

        private Visit visit;
        private ClientLock visitLock;
        private VisitComment newCommentRow;
        private readonly Guid lockInstance = Guid.NewGuid();

        public VisitNote(ObjectContext objectContext)
            : base(objectContext)
        {
        }

        /// <summary>
        /// A note on the visit for the patient and provider of visitNoteBase, in its context.
        /// </summary>
        public VisitNote(IVisitNoteBase visitNoteBase, Visit visit)
            : base(visitNoteBase.PatientUid, visitNoteBase.ProviderKdbUid, visitNoteBase.ObjectContext)
        {
            this.visit = visit;
        }

        /// <summary>
        /// Loads the visit (a new one when visitUid is empty) and locks it for editing; false when
        /// the visit is locked by someone else.
        /// </summary>
        public Task<bool> Init(IWin32Window owner, Guid patientUid, Guid visitUid, Guid appointmentUid, Guid clinicalNoteTypeUid)
        {
            this.patientUid = patientUid;
            InitializePatient();
            if (visitUid == Guid.Empty)
            {
                visit = new VisitFactory(objectContext).CreateObject();
                visit.PatientUid = patientUid;
                visit.AppointmentUid = appointmentUid;
                visit.ClinicalNoteTypeUid = clinicalNoteTypeUid;
                visit.ProviderUid = ProviderKdbUid;
                visit.VisitDate = (NeoDate)DateTime.Today;
                IsNewVisit = true;
                return Task.FromResult(true);
            }

            visit = new VisitFactory(objectContext).FindObject(visitUid);
            if (visit == null)
                return Task.FromResult(false);
            if (visit.ProviderUid != Guid.Empty)
                SetProviderKdb(visit.ProviderUid);
            return Task.FromResult(LockVisit(owner));
        }

        /// <summary>
        /// The 5-argument Init for callers that also pass the composer's two load options
        /// (FormAssessmentForFND passes true, true); this note loads and locks the visit the same
        /// way whatever they say.
        /// </summary>
        public Task<bool> Init(IWin32Window owner, Guid patientUid, Guid visitUid, Guid appointmentUid, Guid clinicalNoteTypeUid, bool option1, bool option2)
        {
            return Init(owner, patientUid, visitUid, appointmentUid, clinicalNoteTypeUid);
        }

        /// <summary>
        /// Locks the visit for editing unless this note holds the lock already; false when someone
        /// else holds it.
        /// </summary>
        public bool LockVisit(IWin32Window owner)
        {
            if (visitLock == null && visit != null)
            {
                ILockInfo lockInfo;
                visitLock = ClientLockHelper.GetVisitNoteLock(PrmApplication.RuntimeContext, visit, PrmApplication.RuntimeContext.CurrentUserGuid,
                    lockInstance, out lockInfo, owner as Form);
            }
            return visitLock != null;
        }

        public void UnlockVisit()
        {
            if (visitLock != null)
            {
                visitLock.Unlock();
                visitLock = null;
            }
        }

        public Visit Visit
        {
            get { return visit; }
        }

        public override Guid VisitUid
        {
            get { return visit == null ? Guid.Empty : visit.VisitUid; }
        }

        public override NeoDate VisitDate
        {
            get { return visit == null ? base.VisitDate : visit.VisitDate; }
        }

        public override bool IsCompleted
        {
            get { return visit != null && visit.IsCompleted; }
        }

        public Guid ProviderRenderingUid
        {
            get { return visit == null ? Guid.Empty : visit.RenderingProviderUid; }
        }

        /// <summary>
        /// The visit's provider, who bills it; the rendering provider may differ.
        /// </summary>
        public Guid ProviderBillingUid
        {
            get { return visit == null ? Guid.Empty : visit.ProviderUid; }
        }

        public Provider GetProvider(Guid providerUid)
        {
            return objectContext.GetObjectFromTable<Provider>(providerUid);
        }

        /// <summary>
        /// The visit's recorded vital signs as "name value units", comma separated, in display
        /// order.
        /// </summary>
        public string VitalSignsString
        {
            get
            {
                if (visit == null) return string.Empty;
                return string.Join(", ", visit.ObservationValueVisit.Cast<ObservationValue>()
                    .Where(v => v.IsVitals && !v.IsDeleted && !string.IsNullOrEmpty(v.ObservationValue))
                    .OrderBy(v => v.DisplayOrder)
                    .Select(v => (v.Name + " " + v.ObservationValue + " " + v.MeasurementUnits).Trim()));
            }
        }

        /// <summary>
        /// When the signed-in user is a provider but not the visit's billing and rendering
        /// provider, asks whether to become them and applies the answers to the visit.
        /// </summary>
        public void SaveLoginUserAsBilllingProvider(IWin32Window owner)
        {
            Guid userUid = PrmApplication.RuntimeContext.CurrentUserGuid;
            if (visit == null || visit.IsCompleted || !UserPRM.IsProvider(objectContext, userUid)) return;
            if (ProviderBillingUid == userUid && ProviderRenderingUid == userUid) return;

            using (var control = new PrmGeneralControls.FNC.ControlSaveAsBillingProvider(this))
            using (var form = new BaseControls.FormEdit("Save As Provider", new PrmDataObject(visit), control))
            {
                if (form.ShowDialog(owner) != DialogResult.OK) return;
                if (control.ChangeBillingProvider) visit.ProviderUid = userUid;
                if (control.ChangeRenderingProvider) visit.RenderingProviderUid = userUid;
            }
        }

        /// <summary>
        /// Starts the server's superbill financials for the saved visit, not awaited.
        /// </summary>
        public void CallSuperbillGeneration()
        {
            if (visit == null)
                return;
            cyviRix.Framework.Service.SyncTaskManagerClient.StartAsync(PrmApplication.RuntimeContext.Server,
                typeof(VisitSuperbillFinancialsProcessor), "ExecuteFromClient",
                new object[] { visit.VisitUid, string.Empty, "FinancialsProcessor.CalledFromVisitNote" });
        }

        /// <summary>
        /// A completed visit gets a new comment row for this session's addenda.
        /// </summary>
        public void mAddNewCommentRow(Visit visit)
        {
            if (visit == null || !visit.IsCompleted || newCommentRow != null)
                return;
            int displayOrder = 0;
            foreach (VisitComment comment in visit.VisitCommentVisit)
                displayOrder = Math.Max(displayOrder, comment.DisplayOrder + 1);
            newCommentRow = new VisitCommentFactory(visit.Context).CreateObject();
            newCommentRow.VisitUid = visit.VisitUid;
            newCommentRow.DisplayOrder = displayOrder;
        }

        /// <summary>
        /// Drops the comment row added for this session when nothing was written in it.
        /// </summary>
        public void mRemoveNewRowForCompletedNote(Visit visit)
        {
            if (newCommentRow == null)
                return;
            foreach (FNCTabs tab in Enum.GetValues(typeof(FNCTabs)))
            {
                string propName = GetCommentPropNameByTab((int)tab);
                if (propName != null && !string.IsNullOrEmpty(newCommentRow.GetProperty(propName) as string))
                    return;
            }
            newCommentRow.Delete();
            newCommentRow = null;
        }

        public Guid PETemplateUid
        {
            get { return visit == null ? Guid.Empty : visit.PETemplateUid; }
        }

        public Guid AppointmentUid
        {
            get { return visit == null ? Guid.Empty : visit.AppointmentUid; }
        }

        public ListClinicalNoteType ClinicalNoteType
        {
            get { return visit == null ? null : visit.ClinicalNoteType; }
        }

        /// <summary>
        /// The first of the patient's pharmacies by display order.
        /// </summary>
        public ListPharmacy DefaultPharmacy
        {
            get
            {
                PatientPharmacy first = null;
                foreach (PatientPharmacy patientPharmacy in new PatientPharmacyFactory(objectContext).Find("PatientUid = {0}", PatientUid))
                    if (first == null || patientPharmacy.DisplayOrder < first.DisplayOrder)
                        first = patientPharmacy;
                return first == null ? null : first.Pharmacy;
            }
        }

        public InsurancePlan GetInsurancePlanThisVisit()
        {
            return ViewPrimaryInsurance == null ? null : objectContext.GetObjectFromTable<InsurancePlan>(ViewPrimaryInsurance.InsurancePlanUid);
        }

        /// <summary>
        /// A completed visit is not edited here; changes to it go through addenda.
        /// </summary>
        public bool ReadOnly { get; set; }

        public short ListFirstCategory { get; set; }

        public ProviderBase.AutoLinkDxCpts AutoLinkDxCpt
        {
            get { return ProviderKdb == null ? default(ProviderBase.AutoLinkDxCpts) : ProviderKdb.AutoLinkDxCpt; }
        }

        public bool AutoLearnCPP
        {
            get { return ProviderKdb != null && ProviderKdb.AutoLearnCommonProblemPallet; }
        }

        public ProviderBase.ROSOrders RosOrder
        {
            get { return ProviderKdb == null ? default(ProviderBase.ROSOrders) : ProviderKdb.ROSOrder; }
        }

        public int HPICounter { get; set; }

        public Guid GenderUid
        {
            get { return Patient == null ? Guid.Empty : Patient.Person.GenderUid; }
        }

        public Guid AgeGroupUid { get; set; }

        public ObjectContextCache ReadOnlyContext { get; set; }

        public bool IsCurrentlyClassic { get; set; }

        public bool IsNewVisit { get; set; }

        /// <summary>
        /// The form showing this note, when one does.
        /// </summary>
        public IFNCParent FormNote { get; set; }

        public string AmendData(string existingData, string amendmentData)
        {
            return AmendmentService.AmendData(existingData, amendmentData, _CurrentUserGuid, _CurrentUserLogin, amendmentSessionId, IsCompleted);
        }

        public DialogResult PromptToSaveVisitNote(IFNCParent parent)
        {
            if (ReadOnly || !objectContext.HasChanges)
                return DialogResult.No;
            DialogResult result = MessageBox.Show(parent, "Save the changes to the visit note?", "Visit Note", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Yes && !Save(parent, false))
                return DialogResult.Cancel;
            return result;
        }

        public bool Save(IWin32Window parent, bool useAddIn, bool closingNote = false)
        {
            if (ReadOnly)
                return false;
            if (visit != null)
            {
                visit.LastSavedByUid = _CurrentUserGuid;
            }
            objectContext.SaveChanges();
            IsNewVisit = false;
            if (closingNote)
                UnlockVisit();
            return true;
        }

        /// <summary>
        /// Links the patient's immunization history entries of the visit procedure to this visit.
        /// </summary>
        public void UpdatePatientImmHistory(Guid visitProcedureUid)
        {
            if (visit == null)
                return;
            foreach (ImmunizationHistory history in new ImmunizationHistoryFactory(objectContext).Find("VisitProcedureUid = {0}", visitProcedureUid))
                history.VisitUid = visit.VisitUid;
        }

        public string GetCommentPropNameByTab(int iTab)
        {
            switch ((FNCTabs)iTab)
            {
                case FNCTabs.cc: return "CCComment";
                case FNCTabs.hpi: return "HpiComment";
                case FNCTabs.ros: return "RosComment";
                case FNCTabs.pe: return "PEComment";
                case FNCTabs.dx: return "DXComment";
                case FNCTabs.rx: return "RXComment";
                case FNCTabs.so: return "SOComment";
                case FNCTabs.sp: return "SPComment";
                case FNCTabs.pi: return "PlanComment";
                case FNCTabs.pc: return "PhysicianComment";
                case FNCTabs.edu: return "EduFormComment";
                case FNCTabs.vitals: return "VitalComment";
                case FNCTabs.SpecificPatientInstruction: return "PatientInstruction";
                default: return null;
            }
        }

        public event EventHandler<GenericEventArgs<RelVisitMedication>> RxPrescribed;

        public void OnRxPrescribed(RelVisitMedication rvm)
        {
            RxPrescribed?.Invoke(this, new GenericEventArgs<RelVisitMedication>(rvm));
        }
    }
}
