/*
 * Shows the patient vaccine record for the visit attached to a message. InitDOControl takes the
 * Message from the data object. When the visit, its provider and that provider's clinic center are
 * all set, it queries the clinic center's active vaccine administrations. It then runs
 * CreateVisitNote on a worker task and blocks until that task signals an AutoResetEvent. The visit
 * note and its read-only context are shared by every member: saving is skipped without a note,
 * focus entering or leaving the record control locks or unlocks the visit, and disposal unlocks it
 * and frees the context.
 */
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration;
using Neo.Core;
using Neo.Core.Qualifiers;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using cyviRix.FrameworkBO.Interfaces;

namespace cyviRix.Prm.Client.UI.Messaging
{
    public class ControlMessageVaccineAdministration : PrmDOUserControl
    {
        /// <summary>
        /// Set from the data object in InitDOControl and read by CreateVisitNote, so InitDOControl
        /// must run before any note exists.
        /// </summary>
        private cyviRix.Prm.BusinessObject.Message message;
        /// <summary>
        /// Null until CreateVisitNote succeeds, and null again after a failed Init or disposal;
        /// SaveData and the Enter and Leave handlers test it.
        /// </summary>
        private VisitNote visitNote;
        /// <summary>
        /// Created for each note and also installed as the message context's ObjectContextStore;
        /// disposed on a failed Init or in DisposeVisitNote.
        /// </summary>
        private ObjectContextCache readOnlyContext;        
        private System.ComponentModel.IContainer components;
        private ControlPatientVaccineRecord prmControlPatientVaccineRecord;
        /// <summary>
        /// Starts unsignaled; CreateVisitNote sets it on both its success and its failure path,
        /// releasing one WaitOne in InitDOControl.
        /// </summary>
        private AutoResetEvent noteCreated = new AutoResetEvent(false);

        public ControlMessageVaccineAdministration()
        {
            InitializeComponent();
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unlocks the visit and frees the read-only context before the designer components
                // are disposed.
                DisposeVisitNote();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.prmControlPatientVaccineRecord = new cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration.ControlPatientVaccineRecord();
            this.SuspendLayout();
            // 
            // prmControlPatientVaccineRecord
            // 
            this.prmControlPatientVaccineRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmControlPatientVaccineRecord.Location = new System.Drawing.Point(0, 0);
            this.prmControlPatientVaccineRecord.Name = "prmControlPatientVaccineRecord";
            this.prmControlPatientVaccineRecord.Size = new System.Drawing.Size(603, 425);
            this.prmControlPatientVaccineRecord.TabIndex = 0;
            this.prmControlPatientVaccineRecord.Enter += new System.EventHandler(this.prmControlPatientVaccineRecord_Enter);
            this.prmControlPatientVaccineRecord.Leave += new System.EventHandler(this.prmControlPatientVaccineRecord_Leave);
            // 
            // ControlMessageVaccineAdministration
            // 
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.prmControlPatientVaccineRecord);
            this.Name = "ControlMessageVaccineAdministration";
            this.Size = new System.Drawing.Size(603, 425);
            this.ResumeLayout(false);

        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            message = (BusinessObject.Message)dataObject.GO;
            // The && chain short-circuits, so Provider is read only after VisitUid is non-empty,
            // and ClinicCenterUid only after ProviderUid is non-empty.
            if (message.VisitUid != Guid.Empty && message.Visit.ProviderUid != Guid.Empty && message.Visit.Provider.ClinicCenterUid != Guid.Empty)
            {
                //get vaccine types
                DynamicQualifier qual = new DynamicQualifier();
                // Both conditions sit in one And group: the clinic center must match the visit
                // provider's, and the vaccine administration must not be inactive.
                qual.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                qual.AppendCondition("ClinicCenterUid", message.Visit.Provider.ClinicCenterUid);
                qual.AppendCondition("VaccineAdmin.Inactive", false);
                qual.EndGroupCondition();
                FetchSpecification<RelVaccineAdminClinicCenter> fetchVac = new FetchSpecification<RelVaccineAdminClinicCenter>(message.Context);
                fetchVac.Qualifier = qual.Qualifer;
                // Spans name related object paths to load together with each
                // RelVaccineAdminClinicCenter.
                fetchVac.Spans = new string[]{ "ListVaccineAdmin", "VaccineAdmin.VaccineAdminItemVaccineAdmin.VaccineAdminItem", "VaccineAdmin.VaccineAdminItemVaccineAdmin.VaccineAdminItem.ListVaccine",
                                "VaccineAdmin.VaccineAdminItemVaccineAdmin.VaccineAdminItem.Vaccine.RelVaccineTypeofVaccine",  "VaccineAdmin.VaccineAdminItemVaccineAdmin.VaccineAdminItem.ListTypeofVaccine", 
                                "VaccineAdmin.RelVaccineAdminClinicCenterVaccineAdmin.RelVaccineAdminClinicCenter","ListClinicCenter"};
                fetchVac.GetObjects(false);
            }

            // The calling thread waits on noteCreated until the task signals it.
            Task.Run(() => CreateVisitNote());
            noteCreated.WaitOne();
            // A null note means visitNote.Init returned false and CreateVisitNote cleared its
            // fields.
            if (this.visitNote != null)
            {
                base.InitDOControl(dataObject);
            }
            else
            {
                // Without a note, the record control is taken off the form instead of being
                // initialised.
                this.Controls.Remove(prmControlPatientVaccineRecord);
            }
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // With no note there is nothing to save, and true is returned.
            if (visitNote == null) return true;
            // This call runs on the note's visit before the base save.
            visitNote.mRemoveNewRowForCompletedNote(visitNote.Visit);
            return base.SaveData(bBypassRequiredCheck);
        }

        private async System.Threading.Tasks.Task<bool> CreateVisitNote()
        {
            readOnlyContext = PrmApplication.ApplicationContext.CreateDefaultObjectContextCache();
            visitNote = new VisitNote(message.Context);
            visitNote.ReadOnlyContext = readOnlyContext;
            // The context is attached to the note and to the message context before Init, so Init
            // runs with it in place.
            message.Context.ObjectContextStore = (ObjectContext)readOnlyContext;
            // On failure the context is disposed and both fields are cleared before signaling, so
            // the waiting InitDOControl sees a null note.
            if (!await visitNote.Init(this.ParentForm, message.Visit.PatientUid, message.VisitUid,
                message.Visit.AppointmentUid, message.Visit.ClinicalNoteTypeUid))
            {
                ((ObjectContext)readOnlyContext).Dispose();
                readOnlyContext = null;
                visitNote = null;
                noteCreated.Set();
                return false;
            }
            ((ObjectContext)readOnlyContext).ExtendedProperties["ProviderUid"] = visitNote.ProviderKdbUid;
            ((ObjectContext)readOnlyContext).ExtendedProperties["ClinicCenterUid"] = visitNote.ClinicCenterUid;
            IPrmChartAccessUtilities chartAccess = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmChartAccessUtilities>();
            // Restricted Uid lists are loaded for the patient's person before the record control
            // is initialised.
            chartAccess.LoadRestrictedUidLists(visitNote.Visit.Patient.PersonUid);

            VisitFactory visitFactory = new VisitFactory(message.Context);

            // The record control gets the note and the nearest parent control implementing
            // IFNCParent.
            prmControlPatientVaccineRecord.Init  (visitNote, ControlUtility.FindParentControl<IFNCParent>(this));
            // Signaled only after the child Init, so InitDOControl resumes with the record control
            // ready.
            noteCreated.Set();
            return true;
        }

        private void DisposeVisitNote()
        {
            if (visitNote != null)
            {
                // Releases any lock taken when focus entered the record control.
                visitNote.UnlockVisit();
                visitNote = null;
            }

            if (readOnlyContext != null)
            {
                ((ObjectContext)readOnlyContext).Dispose();
            }
        }

        private void prmControlPatientVaccineRecord_Enter(object sender, EventArgs e)
        {
            if (visitNote != null)
            {
                // The visit stays locked while focus is inside the record control, and the Leave
                // handler unlocks it.
                visitNote.LockVisit(this.ParentForm);
            }
        }

        private void prmControlPatientVaccineRecord_Leave(object sender, EventArgs e)
        {
            if (visitNote != null)
            {
                visitNote.UnlockVisit();
            }
        }
    }
}
