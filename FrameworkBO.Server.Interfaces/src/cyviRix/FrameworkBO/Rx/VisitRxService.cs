/*
 * Builds and maintains a visit's prescriptions in the object context: each one is a MedicationSIG
 * plus a RelVisitMedication that ties it to the visit by uid. A new prescription starts from sig
 * writer results, given by the caller or derived from an earlier SIG by StartChange, StartRefill
 * or StartRefillFromPreviousVisit. AddPrescription or ChangePrescription creates the pair, and
 * FinishChange or FinishRefill then records which history medication it replaces.
 * ProcessRelVisitMedication turns a link into a display item and also acts as the edit check for
 * EditPrescription.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Common;
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Medication.Status;
using AppService.Core.Models.Patients;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util;
using cyviRix.FrameworkBO.Util.RxFDB;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Rx
{
    /// <summary>
    /// The prescriptions of a visit: written from the sig writer's results (new, refilled or changed from the
    /// patient's medication history), edited, listed and described. The delegate security decides for whom
    /// the current user may prescribe. Nothing here saves: the caller's context does.
    /// </summary>
    public class VisitRxService : IVisitRxService
    {
        private readonly IDelegateSecurityService _delegateSecurityService;
        private readonly ISigwriterService _sigwriterService;

        public VisitRxService(IDelegateSecurityService delegateSecurityService)
        {
            _delegateSecurityService = delegateSecurityService;
            // The sig writer service gets the same delegate security service, so its checks and
            // EditPrescriptionRestrictionList read one permission source.
            _sigwriterService = new SigwriterService(delegateSecurityService);
        }

        /// <summary>A new SIG of the visit's patient, created by the user now: none of its flags set yet.</summary>
        internal static MedicationSIG NewMedicationSig(ObjectContext objectContext, Guid currentUserId, Visit visit)
        {
            MedicationSIG sig = new MedicationSIGFactory(objectContext).CreateObject();
            // Each flag is set to false here rather than left to the factory, so callers get a
            // clean SIG before the sig writer results are applied.
            sig.DispenseAsWritten = sig.IsSampleGiven = sig.IsMaintenanceDrug = sig.IsAdministered = sig.IsRefill = sig.IsRevised = false;
            sig.IsBRIRIREN = sig.IsHighRiskDrug = sig.BrandMedicallyNecessary = false;
            sig.UserDefined = 0;
            // Without a visit the SIG's visit uid is Guid.Empty; AddPrescription never passes
            // null, having rejected a null visit first.
            sig.VisitUid = visit?.VisitUid ?? Guid.Empty;
            sig.CreatedBy = currentUserId;
            // Creation and modification stamps use local time, here and throughout this class.
            sig.CreatedDateTime = DateTime.Now;
            sig.LastModifiedByUid = currentUserId;
            sig.LastModifiedDate = DateTime.Now;
            return sig;
        }

        public CommandResult<RelVisitMedication> AddPrescription(ObjectContext objectContext, Guid currentUserId, ConsentParameters consentParameters,
            PRMServerContext prmServerContext, string clientId, CorepointDirectClientUtil corepointClient, Visit visit, SigwriterResultsDto prescription)
        {
            // The checks run in this order, so a missing visit is reported before a completed one
            // and both before a missing drug; nothing is created in the context when any check
            // fails.
            if (visit == null)
                return CommandResult.Failure<RelVisitMedication>("No visit given.");
            if (visit.IsCompleted)
                return CommandResult.Failure<RelVisitMedication>("Cannot add a prescription to a completed visit");
            if (prescription?.Drug == null)
                return CommandResult.Failure<RelVisitMedication>("The prescription names no drug.");

            MedicationSIG sig = NewMedicationSig(objectContext, currentUserId, visit);
            // The visit's Rx provider is set on the SIG before the sig writer results are applied
            // to it.
            sig.ProviderUid = visit.ProviderRxUid;
            _sigwriterService.PopulatlanleRiationFromSigwriterResults(SigWriterType.WriteRx, prescription, sig, currentUserId);

            // The link gets a fresh uid and refers to the visit and the SIG by uid, not by object
            // reference.
            RelVisitMedication relVisitMedication = new RelVisitMedicationFactory(objectContext).CreateObject(Guid.NewGuid());
            relVisitMedication.VisitUid = visit.VisitUid;
            relVisitMedication.MedicationSIGUid = sig.MedicationSIGUid;
            relVisitMedication.LastModifiedByUid = currentUserId;
            relVisitMedication.LastModifiedDate = DateTime.Now;
            // Writing the new link's uid back into the caller's DTO lets the caller match the
            // results to the created record; the DTO is changed even though only the link is
            // returned.
            prescription.RelVisitMedicationId = relVisitMedication.RelVisitMedicationUid;
            return CommandResult.Success(relVisitMedication);
        }

        /// <summary>Why the prescriber may not be prescribed for (empty when he may).</summary>
        public List<string> EditPrescriptionRestrictionList(ObjectContext objectContext, Guid? prescriberId, SigWriterType writeRx)
        {
            var restrictions = new List<string>();
            // A null or Guid.Empty id skips the lookup and counts as no prescriber.
            Provider provider = prescriberId.HasValue && prescriberId.Value != Guid.Empty ? new ProviderFactory(objectContext).FindObject(prescriberId.Value) : null;
            // The else-if chain gives at most one message, the first failing check: missing, then
            // inactive, then not authorized. A missing Person leaves the name blank, since
            // concatenating null adds nothing.
            if (provider == null)
                restrictions.Add("No prescriber is selected.");
            else if (provider.Inactive)
                restrictions.Add("The prescriber " + provider.Person?.FullName + " is inactive.");
            else if (!_delegateSecurityService.CanCreatePrescriptionAsEmrProvider(provider))
                restrictions.Add("You are not authorized to prescribe for " + provider.Person?.FullName + ".");
            return restrictions;
        }

        /// <summary>The visit's prescription changes the history medication: it is a revision of it.</summary>
        public void FinishChange(RelPatientMedication patientMedication, RelVisitMedication relVisitMedication)
        {
            // Finish runs first; the revision flag is then set on the visit's own SIG, not on the
            // history medication's SIG.
            Finish(patientMedication, relVisitMedication);
            relVisitMedication.MedicationSIG.IsRevised = true;
        }

        /// <summary>The visit's prescription refills the history medication.</summary>
        public void FinishRefill(RelPatientMedication patientMedication, RelVisitMedication relVisitMedication)
        {
            // Finish runs first; the refill flag is then set on the visit's own SIG, not on the
            // history medication's SIG.
            Finish(patientMedication, relVisitMedication);
            relVisitMedication.MedicationSIG.IsRefill = true;
        }

        private static void Finish(RelPatientMedication patientMedication, RelVisitMedication relVisitMedication)
        {
            // PreviousData keeps a copy of the history medication tied to it by uid; without a SIG
            // the uid is still recorded, with null name and stop date and a Guid.Empty reason.
            MedicationSIG previous = patientMedication.MedicationSIG;
            relVisitMedication.PreviousData.RelPatientMedicationUid = patientMedication.RelPatientMedicationUid;
            relVisitMedication.PreviousData.Name = previous?.Name;
            // OverallStopDate carries its own HasValue flag; only when it is set is its DateTime
            // copied, otherwise the stop date stays null.
            relVisitMedication.PreviousData.StopDate = previous != null && previous.OverallStopDate.HasValue ? previous.OverallStopDate.DateTime : (DateTime?)null;
            relVisitMedication.PreviousData.DiscontinueReasonUid = previous?.DiscontinueReasonUid ?? Guid.Empty;
        }

        /// <summary>
        /// What the desktop keeps of the sig writer's page beside the SIG: its procedure, drug, the monograph
        /// handout (an education form named "... monograph") and whether a sample was given.
        /// </summary>
        public void ProcessFromDesktop(RelVisitMedication relVisitMedication, Guid currentUserUid, ProcedureDto procedure, DrugDto drug, SigWriterType sigType, bool includeMonograph, bool isSampleGiven)
        {
            MedicationSIG sig = relVisitMedication.MedicationSIG;
            // A null drug leaves the SIG's drug as it is. The drug is assigned before the
            // monograph step, so a monograph created below is named after the new drug.
            if (drug != null)
                new DrugItem(drug).AssignToMedicationSIG(sig);
            // Unlike the drug, a null procedure clears the SIG's procedure uid to Guid.Empty.
            sig.ProcedureUid = procedure?.ProcedureId ?? Guid.Empty;
            sig.IsSampleGiven = isSampleGiven;
            sig.LastModifiedByUid = currentUserUid;
            sig.LastModifiedDate = DateTime.Now;

            // A monograph is recognized only by its name ending in "monograph", compared without
            // case under the current culture; the SIG's other education forms are not touched.
            List<VisitEduForm> monographs = sig.VisitEduFormMedicationSIG.Cast<VisitEduForm>()
                .Where(x => !string.IsNullOrEmpty(x.Name) && x.Name.EndsWith("monograph", StringComparison.CurrentCultureIgnoreCase)).ToList();
            // Three outcomes: wanted and none exists, one is created; wanted and some exist, they
            // are kept unchanged; not wanted, all are deleted. Example: changing the drug from A
            // to B while "A monograph" exists and includeMonograph is true keeps "A monograph"
            // under that name.
            if (includeMonograph && monographs.Count == 0)
            {
                // The form is created in the SIG's own context and tied to the visit and the SIG
                // by uid only.
                VisitEduForm monograph = new VisitEduFormFactory(sig.Context).CreateObject();
                monograph.VisitUid = relVisitMedication.VisitUid;
                monograph.MedicationSIGUid = sig.MedicationSIGUid;
                monograph.Name = sig.DrugName + " monograph";
                monograph.LastModifiedByUid = currentUserUid;
                monograph.LastModifiedDate = DateTime.Now;
            }
            else if (!includeMonograph)
            {
                monographs.ForEach(x => x.Delete());
            }
        }

        /// <summary>
        /// The three Start methods differ only in which record supplies the earlier SIG; a null
        /// record gives null, as StartFrom does for a null SIG.
        /// </summary>
        public SigwriterResultsDto StartChange(ConsentParameters consentParameters, string sigType, Guid currentUserId, RelPatientMedication relPatientMedication, Visit visit)
        {
            return StartFrom(consentParameters, sigType, relPatientMedication?.MedicationSIG);
        }

        public SigwriterResultsDto StartRefill(ConsentParameters consentParameters, string sigType, Guid currentUserId, RelPatientMedication medication, Visit visit)
        {
            return StartFrom(consentParameters, sigType, medication?.MedicationSIG);
        }

        public SigwriterResultsDto StartRefillFromPreviousVisit(ConsentParameters consentParameters, string sigType, Guid currentUserId, RelVisitMedication prevRelVisitMedication, Visit visit)
        {
            return StartFrom(consentParameters, sigType, prevRelVisitMedication?.MedicationSIG);
        }

        /// <summary>The sig writer's results of the earlier SIG, as a new prescription (no visit medication yet); null without a SIG.</summary>
        private SigwriterResultsDto StartFrom(ConsentParameters consentParameters, string sigType, MedicationSIG sig)
        {
            if (sig == null)
                return null;
            // The parse ignores case; when sigType names no member, TryParse leaves type at the
            // enum's default value and the results are built with that.
            Enum.TryParse(sigType, true, out SigWriterType type);
            SigwriterResultsDto results = _sigwriterService.GetSigwriterResultsFromMedication(consentParameters, type, null, sig);
            // Whatever id the results hold is cleared; AddPrescription later writes the new link's
            // uid into this property.
            results.RelVisitMedicationId = null;
            return results;
        }

        public CommandResult<RelVisitMedication> EditPrescription(ObjectContext objectContext, Guid currentUserId, ConsentParameters consentParameters,
            PRMServerContext prmServerContext, string clientId, CorepointDirectClientUtil corepointClient, RelVisitMedication relVisitMedication, SigWriterType sigType, SigwriterResultsDto prescription)
        {
            if (relVisitMedication?.MedicationSIG == null)
                return CommandResult.Failure<RelVisitMedication>("The prescription has no SIG.");
            // Reuses ProcessRelVisitMedication's CanEdit so editing follows the same rule as the
            // display; the null address means no info button data is built for this check.
            if (!ProcessRelVisitMedication(null, false, relVisitMedication).CanEdit)
                return CommandResult.Failure<RelVisitMedication>("The prescription can no longer be edited.");
            // The results are applied to the existing SIG in place, using the caller's sigType; no
            // new SIG or link is created.
            _sigwriterService.PopulatlanleRiationFromSigwriterResults(sigType, prescription, relVisitMedication.MedicationSIG, currentUserId);
            // Only the link's stamps are set here.
            relVisitMedication.LastModifiedByUid = currentUserId;
            relVisitMedication.LastModifiedDate = DateTime.Now;
            return CommandResult.Success(relVisitMedication);
        }

        /// <summary>A new prescription of the visit that changes a history medication (FinishChange links the two).</summary>
        public CommandResult<RelVisitMedication> ChangePrescription(ObjectContext objectContext, Guid currentUserId, ConsentParameters consentParameters,
            PRMServerContext prmServerContext, string clientId, CorepointDirectClientUtil corepointClient, Visit visit, SigwriterResultsDto prescription)
        {
            // Runs AddPrescription's checks and creation unchanged; nothing here marks the result
            // as a revision.
            return AddPrescription(objectContext, currentUserId, consentParameters, prmServerContext, clientId, corepointClient, visit, prescription);
        }

        /// <summary>The SIG's diagnoses and problems become the given ones: the others are marked deleted, missing ones added.</summary>
        public CommandResult EditPrescriptionDiagnosis(SigWriterType sigType, MedicationSIG medicationSig, List<PatientProblemDiagnosisDto> problems)
        {
            if (medicationSig == null)
                return CommandResult.Failure("The prescription has no SIG.");
            // A null list means none are wanted: every live problem and diagnosis is then marked
            // deleted and nothing is added.
            problems = problems ?? new List<PatientProblemDiagnosisDto>();
            // Only live entries are checked, so this pass never restores an entry already marked
            // deleted. Problems match their DiseaseUid against the DiseaseId of items flagged
            // IsProblem; diagnoses match their Code10 against the Icd10Code of the other items.
            foreach (RelMedicationProblem problem in medicationSig.RelMedicationProblemMedicationSIG.Cast<RelMedicationProblem>().Where(p => !p.IsDelete))
                problem.IsDelete = !problems.Any(p => p.IsProblem && p.DiseaseId == problem.DiseaseUid);
            foreach (RelMedicationDiagnosis diagnosis in medicationSig.RelMedicationDiagnosisMedicationSIG.Cast<RelMedicationDiagnosis>().Where(d => !d.IsDelete))
                diagnosis.IsDelete = !problems.Any(p => !p.IsProblem && p.Icd10Code == diagnosis.Code10);
            // After the first pass only the given items with no live match remain, so the sig
            // writer receives additions only, under the SIG's author code and its last modifier.
            // Example: a SIG with problem P and diagnosis D, given P and diagnosis E, keeps P,
            // marks D deleted and passes only E.
            _sigwriterService.PopulatlanleRiationFromSigwriterResults(sigType, new SigwriterResultsDto
            {
                AuthorCode = medicationSig.AuthorCode,
                Problems = problems.Where(p => p.IsProblem
                        ? !medicationSig.RelMedicationProblemMedicationSIG.Cast<RelMedicationProblem>().Any(x => !x.IsDelete && x.DiseaseUid == p.DiseaseId)
                        : !medicationSig.RelMedicationDiagnosisMedicationSIG.Cast<RelMedicationDiagnosis>().Any(x => !x.IsDelete && x.Code10 == p.Icd10Code))
                    .ToList()
            }, medicationSig, medicationSig.LastModifiedByUid);
            return CommandResult.Success();
        }

        /// <summary>The visit's prescriptions in the order they were written.</summary>
        public IEnumerable<RelVisitMedication> GetRelVisitMedications(Visit visit)
        {
            // Links without a SIG are left out, and SIGs with no creation time sort first as
            // DateTime.MinValue. The list is a snapshot taken at call time.
            return visit.RelVisitMedicationVisit.Cast<RelVisitMedication>()
                .Where(x => x.MedicationSIG != null)
                .OrderBy(x => x.MedicationSIG.CreatedDateTimeNull ?? DateTime.MinValue)
                .ToList();
        }

        /// <summary>
        /// How the prescription shows: its description, pharmacy and refills, whether it is deleted, and whether it
        /// may still be edited (not deleted, not sent, visit open), deleted or sent elsewhere (not deleted, not sent).
        /// </summary>
        public VisitMedicationItem ProcessRelVisitMedication(string infoButtonUrl, bool includeMonograph, RelVisitMedication relVisitMedication)
        {
            MedicationSIG sig = relVisitMedication.MedicationSIG;
            // A link also counts as deleted when its SIG was discontinued with the system Deleted
            // reason, even if the link's own flag is clear.
            bool deleted = relVisitMedication.IsDelete || (sig != null && sig.DiscontinueReasonUid == SystemGuid.DiscontinueReason_Deleted);
            // Either the Prescribed or the WasEPrescribed flag counts as sent.
            bool sent = relVisitMedication.Prescribed || relVisitMedication.WasEPrescribed;
            ListPharmacy pharmacy = relVisitMedication.Pharmacy;
            return new VisitMedicationItem
            {
                RelVisitMedication = relVisitMedication,
                Description = sig == null ? string.Empty : (string.IsNullOrEmpty(sig.Name) ? sig.DrugName : sig.Name),
                IsDeleted = deleted,
                CanEdit = !deleted && !sent && relVisitMedication.Visit != null && !relVisitMedication.Visit.IsCompleted,
                CanDelete = !deleted && !sent,
                CanChangePharmacy = !deleted && !sent,
                HasPharmacy = pharmacy != null,
                Pharmacy = pharmacy == null ? null : new PharmacyDto { Id = pharmacy.PharmacyUid, PharmacyId = pharmacy.PharmacyUid, PharmacyUid = pharmacy.PharmacyUid, Name = pharmacy.Name },
                RefillQuantity = sig?.RefillQuantityNull?.ToString(),
                InfoButtonData = GetInfoButtonData(infoButtonUrl, sig)
            };
        }

        public IEnumerable<VisitMedicationItem> ProcessRelVisitMedications(string infoButtonUrl, bool includeMonograph, IEnumerable<RelVisitMedication> relVisitMedications)
        {
            // ToList evaluates the items at once, so each one is built once, at call time.
            return relVisitMedications.Select(x => ProcessRelVisitMedication(infoButtonUrl, includeMonograph, x)).ToList();
        }

        /// <summary>The prescriptions of the patient's visits that wait in an Rx workflow and are not yet prescribed.</summary>
        public IEnumerable<VisitMedicationItem> GetQueuedMedications(ObjectContext objectContext, Guid patientUid, bool includeMonograph)
        {
            // The query selects by patient, an assigned workflow status and the Prescribed flag;
            // deleted links and links without a SIG are then filtered out in memory.
            IEnumerable<RelVisitMedication> queued = new RelVisitMedicationFactory(objectContext)
                .Find("Visit.PatientUid = {0} AND RxWorkflowStatusUid != NULL AND Prescribed = {1}", patientUid, false)
                .Cast<RelVisitMedication>()
                .Where(x => !x.IsDelete && x.MedicationSIG != null);
            // No info button address is passed, so the queued items carry no info button data.
            return ProcessRelVisitMedications(null, includeMonograph, queued);
        }

        /// <summary>The infobutton (HL7 URL-based) request for the SIG's drug by its RxNorm code; null without a configured address.</summary>
        private static InfoButtonData GetInfoButtonData(string infoButtonUrl, MedicationSIG sig)
        {
            // A blank address or a missing SIG gives null, while a present but malformed address
            // gives data with IsUrlValid false and the address in the message, so callers can tell
            // the two apart.
            if (string.IsNullOrWhiteSpace(infoButtonUrl) || sig == null)
                return null;
            if (!Uri.IsWellFormedUriString(infoButtonUrl, UriKind.Absolute))
                return new InfoButtonData { IsUrlValid = false, ErrorMessage = "The infobutton address is not a valid URL: " + infoButtonUrl };
            // An address with no query string gets '?' before the first parameter; one that
            // already has a '?' gets '&', so its own parameters are kept.
            string separator = infoButtonUrl.Contains("?") ? "&" : "?";
            // Code and drug name are escaped with Uri.EscapeDataString, and a missing code or name
            // is sent as an empty value.
            return new InfoButtonData
            {
                IsUrlValid = true,
                Url = infoButtonUrl + separator + "mainSearchCriteria.v.c=" + Uri.EscapeDataString(sig.RXNORMCode ?? string.Empty)
                      + "&mainSearchCriteria.v.cs=2.16.840.1.113883.6.88&mainSearchCriteria.v.dn=" + Uri.EscapeDataString(sig.DrugName ?? string.Empty)
            };
        }
    }
}
