/*
 * Stages prescription refills and changes onto a visit for one patient, then submits them for
 * electronic prescribing and prints them on save. The constructor and each refill or change call
 * run CreateVisitNoteAndVisit. That method either reuses the host note when it is a VisitNote, or
 * builds one completed visit wrapped in a new VisitNote. The result is kept in
 * _visitNoteDrugRefill and shared by every later call. RefillMedication and ChanglanleRiation
 * check access, choose the target note and medication type, add the medication through DrugCommon
 * and keep the result. SaveData deletes a separate visit that still has no provider, or else runs
 * MarkReadyToPrescribe, which fills the PrintMedications list that PrintMedication prints and
 * clears.
 */
using System;
using System.Windows.Forms;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.Client.UI.Report;
using FrameworkBO.Util;
using cyviRix.FrameworkBO.Services.NCPDP;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public class RefillMedicationClass
    {
        /// <summary>
        /// Owner of the prescription alert dialog and the form checked for RxWrite;RxRefill access;
        /// it can be replaced through ParentPrmDOForm.
        /// </summary>
        PrmDOForm _parentPrmDOForm = null;
        /// <summary>
        /// Result of the latest AddMedicationToVisit call; it is null when that call returned null,
        /// which makes the refill and change methods return false.
        /// </summary>
        RelVisitMedication _lastMedicationRefill = null;
        /// <summary>
        /// Host note from the caller. Its ObjectContext and PatientUid seed a newly built visit,
        /// and its PrintMedications list carries prescription GUIDs from MarkReadyToPrescribe to
        /// PrintMedication.
        /// </summary>
        IVisitNoteBase visitNoteBase = null;
        /// <summary>
        /// Either the host note itself, when the host is a VisitNote, or a VisitNote wrapping a
        /// separately created visit; it stays null until CreateVisitNoteAndVisit runs.
        /// </summary>
        IVisitNote _visitNoteDrugRefill = null;

        /// <summary>
        /// Leaves every field null, so FNCVisitNote and ParentPrmDOForm must be set before a
        /// refill, because building a visit reads visitNoteBase.ObjectContext and PatientUid.
        /// </summary>
        public RefillMedicationClass()
        {
        }

        /// <summary>
        /// Building the staged note here makes VisitNoteDrugRefill available right after
        /// construction, typed as a refill visit.
        /// </summary>
        public RefillMedicationClass(PrmDOForm parentPrmDOForm, VisitNoteBase visitNoteBase)
        {
            this._parentPrmDOForm = parentPrmDOForm;
            this.visitNoteBase = visitNoteBase;
            this.CreateVisitNoteAndVisit();
        }

        /// <summary>
        /// Returns false before any work when the user lacks RxSend access. Otherwise it marks the
        /// staged visit ready, collects GUIDs to print, and asks for confirmation when any SIG is
        /// unrevised. It then updates the patient's medication list and submits the eRx under the
        /// current user.
        /// </summary>
        bool MarkReadyToPrescribe()
        {
            cyviRix.FrameworkBO.Interfaces.ISecurityAccessControl securityAccessControl = PrmApplication.ApplicationContext.SecurityAccessControl;
            if (!securityAccessControl.ValidateAllowAccess(null, "RxSend"))
            {
                return false;
            }
            IPrescribeService prescribeService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrescribeService>();
            var rxList = prescribeService.MarkReadyToPrescribe(_visitNoteDrugRefill.Visit);
            visitNoteBase.PrintMedications = prescribeService.PrintRelVisitMedication(_visitNoteDrugRefill.Visit);

            // One unrevised SIG is enough to show the alert; for three medications with only the
            // second unrevised, the loop stops at the second and the dialog appears.
            bool allConnfirm = true;
            foreach (RelVisitMedication rxm in _visitNoteDrugRefill.Visit.RelVisitMedicationVisit)
            {
                if (!rxm.MedicationSIG.IsRevised)
                {
                    allConnfirm = false;
                    break;
                }
            }

            if (!allConnfirm)
            {
                PrmDataObject _data = new PrmDataObject(_visitNoteDrugRefill.Visit);
                using (ControlePrescribeWarning conprew = new ControlePrescribeWarning(true))
                using (FormEdit frmedit = new FormEdit("Prescription Alert", _data, conprew))
                {
                    // Only Cancel aborts; any other result proceeds, and the dialog's own print
                    // list replaces the one built by PrintRelVisitMedication.
                    DialogResult dr = frmedit.ShowDialog(_parentPrmDOForm);
                    if (dr == DialogResult.Cancel)
                    {
                        this.visitNoteBase.PrintMedications = null;
                        // The list returned by the marking step is passed back so those same
                        // prescriptions are un-marked.
                        prescribeService.CancelMarkReadyToPrescribe(rxList);
                        return false;
                    }
                    else
                    {
                        visitNoteBase.PrintMedications = conprew.alPrintMedications;
                    }
                }
            }

            // The patient medication update and eRx submission run only after the alert was
            // accepted or was not needed.
            DrugCommon common = new DrugCommon();
            common.UpdatePatientMedication(_visitNoteDrugRefill);

            prescribeService.SubmitERx(_visitNoteDrugRefill.Visit, PrmApplication.RuntimeContext.CurrentUserGuid, null, null, false);

            return true;
        }

        /// <summary>
        /// Prints each GUID in the host note's PrintMedications one at a time, then clears the list
        /// even when it was empty or null, so a second call prints nothing.
        /// </summary>
        public void PrintMedication()
        {
            if (this.visitNoteBase == null)
            {
                new DeveloperException();
            }

            if (visitNoteBase.PrintMedications != null && visitNoteBase.PrintMedications.Count > 0)
            {
                ObjectContext objectContext = null;
                // The staged note's context is preferred because the prescriptions were marked on
                // the staged visit; the host's context is used only when nothing was staged.
                if (this._visitNoteDrugRefill != null)
                {
                    objectContext = this._visitNoteDrugRefill.ObjectContext;
                }
                else
                {
                    objectContext = visitNoteBase.ObjectContext;
                }

                foreach (Guid gd in visitNoteBase.PrintMedications)
                {
                    ClientPrint.PrintPrescription(null, objectContext, gd, false);
                }
            }

            visitNoteBase.PrintMedications = null;
        }

        /// <summary>
        /// Refill will add a RelVisitMedication onto default visit.
        /// and will create new visit if the default visit has been completed
        /// </summary>
        /// <param name="relPatientMedication"></param>
        /// <returns></returns>
        public bool RefillMedication(RelPatientMedication relPatientMedication)
        {
            // Goes through the overload that takes a medication type, which passes bypassFormSig
            // as false.
            return this.RefillMedication(relPatientMedication, DrugCommon.MedicationType.RefillToVisitFromHx);
        }


        /// <summary>
        /// Refill will add a RelVisitMedication onto default visit.
        /// and will create new visit if the default visit has been completed
        /// </summary>
        /// <param name="relPatientMedication"></param>
        /// <param name="bypassFormSig"></param>
        /// <returns></returns>
        public bool RefillMedication(RelPatientMedication relPatientMedication, bool bypassFormSig)
        {
            return this.RefillMedication(relPatientMedication, DrugCommon.MedicationType.RefillToVisitFromHx, bypassFormSig);
        }

        /// <summary>
        /// Refill will add a RelVisitMedication onto default visit.
        /// and will create new visit if the default visit has been completed
        /// </summary>
        /// <param name="relPatientMedication"></param>
        /// <param name="medicationRefillType"></param>
        /// <param name="bypassFormSig"></param>
        /// <returns></returns>
        public bool RefillMedication(RelPatientMedication relPatientMedication, DrugCommon.MedicationType medicationRefillType, bool bypassFormSig)
        {
            if (this.visitNoteBase == null)
            {
                new DeveloperException("Property \"FNCVisitNote\" cannot be null.");
            }

            
            //Security check if this RelVisitMedication need to Rx Approval
            if (!this.HasRefillSecurity())
            {
                return false;
            }

            DrugCommon.MedicationType _medicationType = medicationRefillType;
            // The host note is the target only when it implements IVisitNote; otherwise the cast
            // gives null and the staged note may take its place below.
            IVisitNote targetVisitNote = this.visitNoteBase as IVisitNote;

            // Running this with the refill type resets the shared staged visit's type, so a visit
            // earlier retyped by ChanglanleRiation becomes a refill visit again.
            this.CreateVisitNoteAndVisit();

            // With MessageRefillToVisitFromHxOnly this redirect is skipped, so the target stays
            // whatever the cast from the host note gave, which may be null.
            if (this._visitNoteDrugRefill != null && targetVisitNote == null && _medicationType != DrugCommon.MedicationType.MessageRefillToVisitFromHxOnly)
            {
                _medicationType = DrugCommon.MedicationType.RefillToVisitFromHxOnly;
                targetVisitNote = this._visitNoteDrugRefill;
                // The provider is copied from the medication's SIG only while the visit has none,
                // so the first refill sets it and later refills keep it.
                if (targetVisitNote.Visit.ProviderUid == Guid.Empty && relPatientMedication != null && relPatientMedication.MedicationSIG != null)
                {
                    targetVisitNote.Visit.ProviderUid = relPatientMedication.MedicationSIG.ProviderUid;
                }
            }

            DrugCommon drugCommon = new DrugCommon();
            this._lastMedicationRefill = drugCommon.AddMedicationToVisit(targetVisitNote, this._parentPrmDOForm, relPatientMedication, _medicationType, bypassFormSig);

            if (this._lastMedicationRefill != null)
            {
                this._lastMedicationRefill.MedicationSIG.IsRefill = true;
                if (this._visitNoteDrugRefill != null)
                    if (this._visitNoteDrugRefill.Visit.ProviderUid == Guid.Empty)
                    {
                        // Falls back to the provider of the first medication on the staged visit.
                        // This matters because CleanupVisitDrugRefill deletes a separate visit
                        // whose ProviderUid is still empty.
                        this._visitNoteDrugRefill.Visit.ProviderUid = this._visitNoteDrugRefill.Visit.RelVisitMedicationVisit[0].MedicationSIG.ProviderUid;
                    }

                //Rule #1, remove associate PatientProblem if is inactive on refill action.
                this._lastMedicationRefill.RemoveInactiveDx();
                this._lastMedicationRefill.RemoveInactivePatientProblem();

                this._lastMedicationRefill.UpdateCompleted(null);
            }
            return (this._lastMedicationRefill != null);
        }

        /// <summary>
        /// Keeps bypassFormSig false for callers that choose only the medication type.
        /// </summary>
        public bool RefillMedication(RelPatientMedication relPatientMedication, DrugCommon.MedicationType medicationRefillType)
        {
            return RefillMedication(relPatientMedication, medicationRefillType, false);
        }

        /// <summary>
        /// Change will add a RelVisitMedication onto default visit.
        /// and will create new visit if the default visit has been completed
        /// </summary>
        /// <param name="relPatientMedication"></param>
        /// <returns></returns>
        public bool ChanglanleRiation(RelPatientMedication relPatientMedication)
        {
            if (this.visitNoteBase == null)
            {
                new DeveloperException("Property \"FNCVisitNote\" cannot be null.");
            }

            //Security check if this RelVisitMedication need to Rx Approval
            if (!this.HasRefillSecurity())
            {
                return false;
            }

            // A host that implements IVisitNote receives a ChangeToVisit medication; otherwise a
            // RefillToVisitFromHx medication goes onto the staged visit.
            IVisitNote targetVisitNote = this.visitNoteBase as IVisitNote;

            //FNC will go change first.
            DrugCommon.MedicationType _medicationType = (targetVisitNote != null) ? DrugCommon.MedicationType.ChangeToVisit : DrugCommon.MedicationType.RefillToVisitFromHx;

            // Creates the staged visit with the RxChange type, or retypes the existing shared one
            // to RxChange.
            this.CreateVisitNoteAndVisit(SystemGuid.VisitType_RxChange);

            // Unlike RefillMedication, the medication type is not swapped when redirecting to the
            // staged visit.
            if (this._visitNoteDrugRefill != null && targetVisitNote == null)
            {
                targetVisitNote = this._visitNoteDrugRefill;
                if (targetVisitNote.Visit.ProviderUid == Guid.Empty && relPatientMedication != null && relPatientMedication.MedicationSIG != null)
                {
                    targetVisitNote.Visit.ProviderUid = relPatientMedication.MedicationSIG.ProviderUid;
                }
            }

            DrugCommon common = new DrugCommon();
            this._lastMedicationRefill = common.AddMedicationToVisit(targetVisitNote, _parentPrmDOForm, relPatientMedication, _medicationType, false);

            if (this._lastMedicationRefill != null)
            {
                // The fallback reads the visit the medication landed on, which may be the host's
                // visit rather than the staged one.
                if (this._lastMedicationRefill.Visit.ProviderUid == Guid.Empty)
                {
                    this._lastMedicationRefill.Visit.ProviderUid = this._lastMedicationRefill.Visit.RelVisitMedicationVisit[0].MedicationSIG.ProviderUid;
                }

                this._lastMedicationRefill.UpdateCompleted(null);
            }
            return (this._lastMedicationRefill != null);
        }

        /// <summary>
        /// Refill is the default visit type for the constructor and RefillMedication.
        /// </summary>
        void CreateVisitNoteAndVisit()
        {
            this.CreateVisitNoteAndVisit(SystemGuid.VisitType_Refill);
        }

        /// <summary>
        /// A host that is a VisitNote is reused as the staged note and never retyped. Any other
        /// host gets one new visit, whose type later calls update in place.
        /// </summary>
        void CreateVisitNoteAndVisit(Guid visitTypeUid)
        {
            if (this.visitNoteBase == null ||
             this.visitNoteBase is VisitNote == false)
            {
                // Only one refill visit exists per instance, so a later call just retypes it.
                // ChanglanleRiation relies on this to turn the same visit into an RxChange visit.
                if (this._visitNoteDrugRefill != null)
                {
                    this._visitNoteDrugRefill.Visit.VisitTypeUid = visitTypeUid;
                }
                else
                {
                    // The new visit is created in the host's ObjectContext so it is saved together
                    // with the host's data.
                    VisitFactory visitFactory = new VisitFactory(visitNoteBase.ObjectContext);
                    Visit _visit = visitFactory.CreateObject(System.Guid.NewGuid());
                    // Visit and completion dates use today's date with the time removed, and the
                    // visit is marked completed at creation.
                    _visit.VisitDate = System.DateTime.Now.Date;
                    _visit.PatientUid = this.visitNoteBase.PatientUid;
                    _visit.CompletedDate = System.DateTime.Now.Date;
                    _visit.IsCompleted = true;
                    _visit.VisitTypeUid = visitTypeUid;
                    this._visitNoteDrugRefill = new VisitNote(this.visitNoteBase, _visit);
                }
            }
            else
            {
                // The host note is assigned only once; later calls leave it unchanged.
                if (this._visitNoteDrugRefill == null)
                {
                    this._visitNoteDrugRefill = this.visitNoteBase as VisitNote;
                }
            }
        }

        /// <summary>
        /// Deletes the staged visit only when it is separate from the host, not already deleted,
        /// and still has no provider.
        /// </summary>
        public void CleanupVisitDrugRefill()
        {
            //Delete the DrugRefill visit if it is created from clicking the menu in the visit note section.
            if (this._visitNoteDrugRefill != null &&
                !object.ReferenceEquals(this._visitNoteDrugRefill, this.visitNoteBase) &&
                !this._visitNoteDrugRefill.Visit.IsDeleted &&
                this._visitNoteDrugRefill.Visit.ProviderUid == Guid.Empty)
            {
                _visitNoteDrugRefill.Visit.Delete(true);
            }
        }

        /// <summary>
        /// if false return, caller should abort call
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            // Returns true when nothing was staged or the staged visit was just deleted; only
            // MarkReadyToPrescribe can make it false.
            bool _isrunok = true;
            if (this._visitNoteDrugRefill != null)
            {
                this.CleanupVisitDrugRefill();

                if (!this._visitNoteDrugRefill.Visit.IsDeleted)
                {
                    _isrunok = this.MarkReadyToPrescribe();
                }
            }
            return _isrunok;
        }

        /// <summary>
        /// Checks RxWrite;RxRefill against the parent form, separate from the RxSend check in
        /// MarkReadyToPrescribe, which passes no form.
        /// </summary>
        public bool HasRefillSecurity()
        {
            if (this._parentPrmDOForm == null)
            {
                new DeveloperException("Property \"ParentPrmDOForm\" cannot be null.");
            }

            cyviRix.FrameworkBO.Interfaces.ISecurityAccessControl securityAccessControl = PrmApplication.ApplicationContext.SecurityAccessControl;
            return securityAccessControl.ValidateAllowAccess(this._parentPrmDOForm, "RxWrite;RxRefill");
        }

        public PrmDOForm ParentPrmDOForm
        {
            get
            {
                return _parentPrmDOForm;
            }
            set
            {
                this._parentPrmDOForm = value;
            }
        }

        /// <summary>
        /// Read-only; only CreateVisitNoteAndVisit assigns the underlying field.
        /// </summary>
        public IVisitNote VisitNoteDrugRefill
        {
            get
            {
                return _visitNoteDrugRefill;
            }
        }

        /// <summary>
        /// Setting this does not reset the staged note, so a staged visit built for an earlier host
        /// stays in use.
        /// </summary>
        public IVisitNoteBase FNCVisitNote
        {
            get
            {
                return visitNoteBase;
            }

            set
            {
                this.visitNoteBase = value;
            }
        }

        /// <summary>
        /// Overwritten by every refill or change call, and null after an add that returned null.
        /// </summary>
        public RelVisitMedication LastMedicationRefill
        {
            get
            {
                return this._lastMedicationRefill;
            }
        }


    }//End class
}
