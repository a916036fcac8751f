using System;
using System.Text;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Util.RxFDB;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using AppService.Core.Models.Medication;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// Medication helpers of the note: how a medication enters a visit and how a patient's
    /// medication is described.
    /// </summary>
    public class DrugCommon
    {
        /// <summary>
        /// How a medication is being put on a visit.
        /// </summary>
        public enum MedicationType
        {
            RefillToVisitFromHx,
            RefillToVisitFromHxOnly,
            MessageRefillToVisitFromHxOnly,
            ChangeToVisit
        }

        /// <summary>
        /// Drug name, route, strength and units (and the first instruction's frequency when asked),
        /// else the SIG's full text, else its name; a medication without any of them is reported
        /// as missing data.
        /// </summary>
        public static string GetDrugDescriptionFromPatientMed(RelPatientMedication patientMedication, bool includeFrequency)
        {
            MedicationSIG sig = patientMedication == null ? null : patientMedication.MedicationSIG;
            if (sig == null)
                return string.Empty;

            SIGDetail firstDetail = null;
            foreach (SIGDetail detail in sig.SIGDetailMedicationSIG)
            {
                firstDetail = detail;
                break;
            }

            if (firstDetail != null && !string.IsNullOrEmpty(sig.DrugName))
            {
                StringBuilder sb = new StringBuilder(sig.DrugName);
                if (!string.IsNullOrEmpty(sig.Route))
                    sb.Append(" " + sig.Route);
                if (!string.IsNullOrEmpty(sig.Strength))
                    sb.Append(" " + sig.Strength);
                if (!string.IsNullOrEmpty(sig.StrengthUnits))
                    sb.Append(" " + sig.StrengthUnits);
                if (includeFrequency && !string.IsNullOrEmpty(firstDetail.Frequency))
                    sb.Append(" " + firstDetail.Frequency);
                return sb.ToString();
            }
            if (!string.IsNullOrEmpty(sig.FullTextSIG))
                return sig.FullTextSIG;
            if (!string.IsNullOrEmpty(sig.Name))
                return sig.Name;
            if (!string.IsNullOrEmpty(sig.DrugName))
                return sig.DrugName;
            return "ERROR - missing medication data " + sig.MedicationSIGUid;
        }

        /// <summary>
        /// The dispensable drug of the drug knowledge base with this MEDID; null when it is not there.
        /// </summary>
        public DrugItem LoadDispensableDrug(IWin32Window owner, int medId, int mnId, string description, ObjectContext context)
        {
            ViewFindDispensable drug = new ViewFindDispensableFactory(context).FindFirst("MEDID = {0}", medId);
            return drug == null ? null : new DrugItem(drug);
        }

        /// <summary>
        /// The knowledge-base drug of the prescription; null when the prescription names no known drug.
        /// </summary>
        public DrugItem[] GetCompleteDrugItem(IWin32Window owner, MedicationSIG medicationSig)
        {
            if (medicationSig == null || medicationSig.IsDBNullValue("FDB_MEDID"))
                return null;
            DrugItem drug = LoadDispensableDrug(owner, medicationSig.FDB_MEDID, 0, string.Empty, medicationSig.Context);
            return drug == null ? null : new[] { drug };
        }

        /// <summary>
        /// The prescription text followed by its overall start and stop dates, where set.
        /// </summary>
        public string CompleteSIGWithStartStopDates(MedicationSIG medicationSig)
        {
            StringBuilder sb = new StringBuilder(!string.IsNullOrEmpty(medicationSig.FullTextSIG) ? medicationSig.FullTextSIG : medicationSig.Name ?? string.Empty);
            DateTime startDate = DateTime.MinValue, stopDate = DateTime.MinValue;
            medicationSig.GetOverallStartStopDates(ref startDate, ref stopDate);
            if (startDate != DateTime.MinValue)
                sb.Append(" Start: " + startDate.ToShortDateString());
            if (stopDate != DateTime.MinValue)
                sb.Append(" Stop: " + stopDate.ToShortDateString());
            return sb.ToString();
        }

        /// <summary>
        /// Clears the start and stop dates of every instruction of the prescription.
        /// </summary>
        public void ClearMedicationDate(MedicationSIG medicationSig)
        {
            foreach (SIGDetail detail in medicationSig.SIGDetailMedicationSIG)
            {
                detail.SetProperty("ItemStartDate", null);
                detail.SetProperty("ItemStopDate", null);
            }
        }

        /// <summary>
        /// Screens the patient's medications against a newly entered drug allergy and shows the
        /// warnings found (nothing is shown when there are none).
        /// </summary>
        public void PerformAllergyScreening(IWin32Window owner, Patient patient, Visit visit, PatientHistoryDetail allergyItem)
        {
            DrugScreeningParameters parameters = PrmApplication.ApplicationContext.DependencyService.GetInstance<IDrugScreeningParametersFactory>()
                .CreateForAllergyScreening(PrmApplication.RuntimeContext.CurrentUserGuid, patient, visit, allergyItem, patient.Context);
            ShowScreeningResult(owner, "Drug Allergy Screening", parameters, patient.Context);
        }

        /// <summary>
        /// Screens the patient's medications against an active medical condition (problem or
        /// history entry) and shows the warnings found.
        /// </summary>
        public void PerformMedicalConditionScreening(IWin32Window owner, Patient patient, Visit visit, object diagnosisItem)
        {
            DrugScreeningParameters parameters = PrmApplication.ApplicationContext.DependencyService.GetInstance<IDrugScreeningParametersFactory>()
                .CreateForMedicalConditionScreening(PrmApplication.RuntimeContext.CurrentUserGuid, patient, visit, diagnosisItem, patient.Context);
            ShowScreeningResult(owner, "Drug Disease Screening", parameters, patient.Context);
        }

        /// <summary>
        /// Screens one drug (medId) against the patient's allergies before it is put on the visit.
        /// True when allergy warnings were found, or the screening failed, and that was shown; notifyDialogResult is then the user's
        /// answer to "continue?" (Yes or No), otherwise None.
        /// </summary>
        public bool SingllanleRiationAllergyScreening(Form owner, Patient patient, Visit visit, int medId, DateTime visitDate, out DialogResult notifyDialogResult)
        {
            notifyDialogResult = DialogResult.None;
            DrugItem drug = LoadDispensableDrug(owner, medId, 0, null, patient.Context);
            if (drug == null)
                return false;

            DrugScreeningParameters parameters = PrmApplication.ApplicationContext.DependencyService.GetInstance<IDrugScreeningParametersFactory>()
                .CreateForNewRx(PrmApplication.RuntimeContext.CurrentUserGuid, drug, new System.Collections.Generic.List<DrugItem>(), patient, visit, visitDate, Guid.Empty, patient.Context);
            NddDrugScreeningResultDto result = PrmApplication.ApplicationContext.DependencyService.GetInstance<INddDrugScreeningService>()
                .PerformNddDrugScreening(patient.Context, parameters);
            bool failed = result != null && !string.IsNullOrEmpty(result.Error);
            if (!failed && (result == null || result.AllergyResult == null || result.AllergyResult.Warnings == null || result.AllergyResult.Warnings.Count == 0))
                return false;

            notifyDialogResult = MessageBox.Show(owner, (failed ? result.Error : result.PlainText) + Environment.NewLine + Environment.NewLine + "Continue?", "Drug Allergy Screening",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            return true;
        }

        /// <summary>
        /// Copies the visit's prescriptions that are ready to send, administered, given as sample
        /// or revised into the patient's medication list (sharing the prescription's SIG), when
        /// they are not there yet; the medication they refill or revise ends the day before.
        /// </summary>
        public void UpdatePatientMedication(IVisitNote visitNote)
        {
            ISigwriterService sigwriterService = PrmApplication.ApplicationContext.DependencyService.GetInstance<ISigwriterService>();
            Visit visit = visitNote.Visit;
            foreach (RelVisitMedication relVisitMedication in visit.RelVisitMedicationVisit)
            {
                MedicationSIG sig = relVisitMedication.MedicationSIG;
                if (sig == null || !(relVisitMedication.ReadyToPrescribe || sig.IsAdministered || sig.IsSampleGiven || sig.IsRevised))
                    continue;
                if (relVisitMedication.RelPatientMedicationRelVisitMedication != null && relVisitMedication.RelPatientMedicationRelVisitMedication.Count > 0)
                    continue;

                RelPatientMedication relPatientMedication = new RelPatientMedicationFactory(relVisitMedication.Context).CreateObject(Guid.NewGuid());
                relPatientMedication.MedicationSIG = sig;
                relPatientMedication.ActiveDate = visit.VisitDate;
                relPatientMedication.PatientUid = visit.PatientUid;
                relPatientMedication.EnteredFromVisitUid = visit.VisitUid;
                if (sig.IsDBNullValue("ProviderUid"))
                    sig.ProviderUid = visit.ProviderRxUid;
                relPatientMedication.RelVisitMedicationUid = relVisitMedication.RelVisitMedicationUid;
                sigwriterService.SetOverallStartStopDates(sig);
                relVisitMedication.RelPatientMedicationRelVisitMedication.Add(relPatientMedication);
                relPatientMedication.UpdateCompleted();

                // The patient medication this prescription refills or revises is ended.
                RelPatientMedication previous = relVisitMedication.Context.GetObjectFromTable<RelPatientMedication>(
                    relVisitMedication.PreviousData.RelPatientMedicationUid, ObjectContext.LoadRules.Preferred);
                if (previous != null)
                {
                    previous.MedicationSIG.DiscontinueReasonUid = sig.IsRefill ? SystemGuid.DiscontinueReason_Refilled : SystemGuid.DiscontinueReason_Revised;
                    if (!previous.MedicationSIG.OverallStopDate.HasValue || previous.MedicationSIG.OverallStopDate >= DateTime.Today.AddDays(-1))
                        sigwriterService.SetEndDate(previous.MedicationSIG, DateTime.Today.AddDays(-1));
                }
            }
        }

        /// <summary>
        /// Puts the patient's medication on the note's visit as a new prescription, refilled or
        /// (ChangeToVisit) changed: the SIG writer opens on the copy unless bypassFormSig, and a
        /// cancel adds nothing. The new visit medication, or null.
        /// </summary>
        public RelVisitMedication AddMedicationToVisit(IVisitNote visitNote, PrmDOForm parentForm, RelPatientMedication relPatientMedication, MedicationType medicationType, bool bypassFormSig)
        {
            if (visitNote == null || relPatientMedication == null || relPatientMedication.MedicationSIG == null)
                return null;

            IVisitRxService visitRxService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IVisitRxService>();
            ConsentParameters consentParameters = ControlRxNowSIGWriter.GetConsentParameters();
            Guid currentUserUid = PrmApplication.ApplicationContext.CurrentUser.CurrentUserUid;
            bool change = medicationType == MedicationType.ChangeToVisit;

            SigwriterResultsDto prescription = change
                ? visitRxService.StartChange(consentParameters, SigWriterType.WriteRx.ToString(), currentUserUid, relPatientMedication, visitNote.Visit)
                : visitRxService.StartRefill(consentParameters, SigWriterType.WriteRx.ToString(), currentUserUid, relPatientMedication, visitNote.Visit);
            if (prescription != null && !bypassFormSig)
            {
                prescription = ControlRxNowSIGWriter.ShowSigWriter(parentForm, new MobileSigWriter.OptionsDto
                {
                    SigType = SigWriterType.WriteRx, PatientId = visitNote.PatientUid, VisitId = visitNote.VisitUid, Prescription = prescription
                });
            }
            if (prescription == null)
                return null;

            RelVisitMedication relVisitMedication;
            if (change)
            {
                var result = visitRxService.ChangePrescription(visitNote.ObjectContext, currentUserUid, consentParameters, PrmApplication.RuntimeContext.Server,
                    PrmApplication.RuntimeContext.CustomerNumber, new cyviRix.FrameworkBO.Util.CorepointDirectClientUtil(), visitNote.Visit, prescription);
                if (result.IsFailure)
                {
                    MessageBox.Show(parentForm, result.GetErrorDescription(), "Change Prescription", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return null;
                }
                relVisitMedication = result.Result;
                visitRxService.FinishChange(relPatientMedication, relVisitMedication);
            }
            else
            {
                relVisitMedication = ControlRxNowSIGWriter.AddPrescription(parentForm, visitNote.ObjectContext, visitNote.Visit, prescription);
                if (relVisitMedication != null)
                    visitRxService.FinishRefill(relPatientMedication, relVisitMedication);
            }
            return relVisitMedication;
        }

        /// <summary>The patient education monograph (HTML) of the SIG's drug; empty when there is none.</summary>
        public void GetPatientMonograph(MedicationSIG medSIG, out string content)
        {
            content = cyviRix.Prm.BusinessObject.NonEntityObjects.DrugScreening.NDD_EducationMonograph.GetEducationMonograph(medSIG.Context, medSIG.FDB_MEDID, medSIG.FDB_GCN_SEQNO, MonographReturnStyleHtml);
        }

        /// <summary>returnStyle of NDD_LoadPatientEducationMonograph for the HTML form.</summary>
        private const int MonographReturnStyleHtml = 1;

        private static void ShowScreeningResult(IWin32Window owner, string caption, DrugScreeningParameters parameters, ObjectContext context)
        {
            NddDrugScreeningResultDto result = PrmApplication.ApplicationContext.DependencyService.GetInstance<INddDrugScreeningService>()
                .PerformNddDrugScreening(context, parameters);
            if (result == null)
                return;
            if (!string.IsNullOrEmpty(result.Error))
                MessageBox.Show(owner, result.Error, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (result.OverallSeverityLevel.GetValueOrDefault() > 0 && !string.IsNullOrEmpty(result.PlainText))
                MessageBox.Show(owner, result.PlainText, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
