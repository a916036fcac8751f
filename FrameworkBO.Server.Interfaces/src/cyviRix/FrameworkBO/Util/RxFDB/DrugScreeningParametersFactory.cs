/*
 * Assembles the inputs for a drug screening. Every entry point builds its parameters through
 * Create, which stamps the user, patient, visit and date, then loads the patient's drug allergies
 * active on that date. New-prescription screenings add the new drug, the current drugs and the SIG
 * ids. Condition and allergy screenings use the visit's date and add the item being screened.
 * Cached inputs pair an object context with a provider id for a run of screenings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Common.Send;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util.RxFDB
{
    using Patient = cyviRix.Prm.BusinessObject.Patient;

    /// <summary>
    /// The inputs of one drug screening.
    /// </summary>
    public class DrugScreeningParameters
    {
        public Guid UserId { get; set; }
        public DrugItem NewDrug { get; set; }
        /// <summary>
        /// This list, the SIG-id list and the allergy list start empty, not null, so entry points
        /// and GetAllergyList can append without checks.
        /// </summary>
        public List<DrugItem> Drugs { get; set; } = new List<DrugItem>();
        public Patient Patient { get; set; }
        public Visit Visit { get; set; }
        public DateTime ScreeningDate { get; set; }
        public List<Guid> MedicationSigIds { get; set; } = new List<Guid>();
        public object DiagnosisItem { get; set; }
        public PatientHistoryDetail AllergyItem { get; set; }
        public List<DrugAllergyItem> Allergies { get; set; } = new List<DrugAllergyItem>();
        public DrugScreeningCachedInputs CachedInputs { get; set; }
    }

    /// <summary>
    /// What a run of screenings for one provider shares.
    /// </summary>
    public class DrugScreeningCachedInputs
    {
        public ObjectContext ObjectContext { get; set; }
        public Guid ProviderId { get; set; }
    }

    public class DrugScreeningParametersFactory : IDrugScreeningParametersFactory
    {
        /// <summary>
        /// Only pairs the context with the id; the overload that takes cached inputs uses this id
        /// as the screening's user.
        /// </summary>
        public static DrugScreeningCachedInputs CreateCachedInputs(ObjectContext objectContext, Guid providerId)
        {
            return new DrugScreeningCachedInputs { ObjectContext = objectContext, ProviderId = providerId };
        }

        /// <summary>
        /// Adds the patient's drug allergies (history answers whose question carries a drug knowledge-base id) that
        /// were active on the given date.
        /// </summary>
        public static void GetAllergyList(Patient patient, List<DrugAllergyItem> allergyList, DateTime asOf)
        {
            // A null patient adds nothing and leaves the list as given.
            if (patient == null)
            {
                return;
            }

            // Queries the patient's history details through the patient's own context on every
            // call.
            var details = new PatientHistoryDetailFactory(patient.Context).Find("PatientHistory.PatientUid = {0}", patient.PersonUid);
            foreach (var detail in details)
            {
                var question = detail.Question;
                // Denied answers, and questions lacking a HIC sequence or an id type, are skipped,
                // because the allergy item needs both values.
                if (detail.Denies || question == null || question.FDB_HIC_SEQNNull == null || string.IsNullOrEmpty(question.FDBIDType))
                {
                    continue;
                }

                var history = detail.PatientHistory;
                // Keeps a history only while ActiveDate <= asOf < InactiveDate. For example, one
                // inactivated on the screening date itself is dropped, and one activated that day
                // is kept. A detail without a history is kept.
                if (history != null
                    && ((history.ActiveDate.HasValue && history.ActiveDate.DateTime > asOf)
                        || (history.InactiveDate.HasValue && history.InactiveDate.DateTime <= asOf)))
                {
                    continue;
                }

                // Duplicates are not merged: two matching answers add two items.
                allergyList.Add(new DrugAllergyItem { FDBIDType = question.FDBIDType, FDB_HIC_SEQN = question.FDB_HIC_SEQN });
            }
        }

        public DrugScreeningParameters CreateForNewRx(Guid userId, DrugItem newDrug, List<DrugItem> drugs, Patient patient, Visit visit,
            DateTime visitDate, Guid medicationSIGUid, ObjectContext objectContext)
        {
            // The user id doubles as the cached inputs' provider id.
            var parameters = Create(userId, patient, visit, visitDate, CreateCachedInputs(objectContext, userId));
            parameters.NewDrug = newDrug;
            parameters.Drugs = drugs ?? new List<DrugItem>();
            // Guid.Empty means no SIG, so the id list stays empty.
            if (medicationSIGUid != Guid.Empty)
            {
                parameters.MedicationSigIds.Add(medicationSIGUid);
            }
            return parameters;
        }

        public DrugScreeningParameters CreateForNewRx(DrugItem newDrug, List<DrugItem> drugs, Patient patient, Visit visit, DateTime visitDate,
            List<Guid> medicationSigIds, DrugScreeningCachedInputs cachedInputs)
        {
            var parameters = Create(cachedInputs.ProviderId, patient, visit, visitDate, cachedInputs);
            parameters.NewDrug = newDrug;
            parameters.Drugs = drugs ?? new List<DrugItem>();
            // Copies the caller's list, so later changes to either list do not affect the other.
            parameters.MedicationSigIds = medicationSigIds?.ToList() ?? new List<Guid>();
            return parameters;
        }

        public DrugScreeningParameters CreateForMedicalConditionScreening(Guid userId, Patient patient, Visit visit, object diagnosisItem, ObjectContext objectContext)
        {
            // Screens as of the visit's date, so the allergy list reflects that date rather than
            // today.
            var parameters = Create(userId, patient, visit, VisitDate(visit), CreateCachedInputs(objectContext, userId));
            parameters.DiagnosisItem = diagnosisItem;
            return parameters;
        }

        public DrugScreeningParameters CreateForAllergyScreening(Guid userId, Patient patient, Visit visit, PatientHistoryDetail allergyItem, ObjectContext objectContext)
        {
            var parameters = Create(userId, patient, visit, VisitDate(visit), CreateCachedInputs(objectContext, userId));
            parameters.AllergyItem = allergyItem;
            return parameters;
        }

        /// <summary>
        /// Falls back to the current time when there is no visit or the visit has no date.
        /// </summary>
        private static DateTime VisitDate(Visit visit) => visit != null && visit.VisitDate.HasValue ? visit.VisitDate.DateTime : DateTime.Now;

        private static DrugScreeningParameters Create(Guid userId, Patient patient, Visit visit, DateTime screeningDate, DrugScreeningCachedInputs cachedInputs)
        {
            var parameters = new DrugScreeningParameters
            {
                UserId = userId,
                Patient = patient,
                Visit = visit,
                ScreeningDate = screeningDate,
                CachedInputs = cachedInputs
            };
            // Every entry point loads allergies here, so each parameter set costs one history
            // query.
            GetAllergyList(patient, parameters.Allergies, screeningDate);
            return parameters;
        }
    }
}
