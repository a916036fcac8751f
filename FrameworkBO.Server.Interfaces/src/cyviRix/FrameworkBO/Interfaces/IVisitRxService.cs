/*
 * Declares the prescription operations on a visit: adding, editing, changing and refilling
 * medications, and turning visit medications into display items. The Start methods build a
 * SigwriterResultsDto from a patient medication or from an earlier visit medication. The Finish
 * methods take a patient medication together with its visit medication. The command methods take
 * the object context, consent parameters, server context, client id and Corepoint client, and
 * return the visit medication in a CommandResult.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Medication.Status;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Util;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IVisitRxService
    {
        /// <summary>
        /// Adds the prescription to the visit in the given object context; the caller saves it.
        /// </summary>
        CommandResult<RelVisitMedication> AddPrescription(ObjectContext objectContext, Guid currentUserId, ConsentParameters consentParameters,
            PRMServerContext prmServerContext, string clientId, CorepointDirectClientUtil corepointClient, Visit visit, SigwriterResultsDto prescription);
        /// <summary>
        /// Returns a list of strings for the prescriber, whose id may be null, and for the sig
        /// writer type.
        /// </summary>
        List<string> EditPrescriptionRestrictionList(ObjectContext objectContext, Guid? prescriberId, SigWriterType writeRx);
        void FinishChange(RelPatientMedication patientMedication, RelVisitMedication relVisitMedication);
        void FinishRefill(RelPatientMedication patientMedication, RelVisitMedication relVisitMedication);
        /// <summary>
        /// Takes the visit medication along with the procedure, drug, sig type, monograph flag and
        /// sample flag, and returns nothing.
        /// </summary>
        void ProcessFromDesktop(RelVisitMedication relVisitMedication, Guid currentUserUid, ProcedureDto procedure, DrugDto drug, SigWriterType sigType, bool includeMonograph, bool isSampleGiven);
        SigwriterResultsDto StartChange(ConsentParameters consentParameters, string sigType, Guid currentUserId, RelPatientMedication relPatientMedication, Visit visit);
        SigwriterResultsDto StartRefill(ConsentParameters consentParameters, string sigType, Guid currentUserId, RelPatientMedication medication, Visit visit);
        SigwriterResultsDto StartRefillFromPreviousVisit(ConsentParameters consentParameters, string sigType, Guid currentUserId, RelVisitMedication prevRelVisitMedication, Visit visit);
        /// <summary>
        /// EditPrescription works on an existing visit medication and also takes its sig type,
        /// while ChangePrescription below takes the visit instead.
        /// </summary>
        CommandResult<RelVisitMedication> EditPrescription(ObjectContext objectContext, Guid currentUserId, ConsentParameters consentParameters,
            PRMServerContext prmServerContext, string clientId, CorepointDirectClientUtil corepointClient, RelVisitMedication relVisitMedication, SigWriterType sigType, SigwriterResultsDto prescription);
        CommandResult<RelVisitMedication> ChangePrescription(ObjectContext objectContext, Guid currentUserId, ConsentParameters consentParameters,
            PRMServerContext prmServerContext, string clientId, CorepointDirectClientUtil corepointClient, Visit visit, SigwriterResultsDto prescription);
        /// <summary>
        /// Sets the diagnoses of the prescription's sig to the given problems.
        /// </summary>
        CommandResult EditPrescriptionDiagnosis(SigWriterType sigType, MedicationSIG medicationSig, List<AppService.Core.Models.Patients.PatientProblemDiagnosisDto> problems);
        IEnumerable<RelVisitMedication> GetRelVisitMedications(Visit visit);
        /// <summary>
        /// Both this method and the next take the info button URL and the monograph flag; this one
        /// handles a single visit medication and the next handles many.
        /// </summary>
        VisitMedicationItem ProcessRelVisitMedication(string infoButtonUrl, bool includeMonograph, RelVisitMedication relVisitMedication);
        IEnumerable<VisitMedicationItem> ProcessRelVisitMedications(string infoButtonUrl, bool includeMonograph, IEnumerable<RelVisitMedication> relVisitMedications);
        /// <summary>
        /// The patient's queued (not yet prescribed) medications.
        /// </summary>
        IEnumerable<VisitMedicationItem> GetQueuedMedications(ObjectContext objectContext, Guid patientUid, bool includeMonograph);
    }
}
