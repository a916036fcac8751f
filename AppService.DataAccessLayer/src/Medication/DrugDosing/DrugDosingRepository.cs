/*
 * Looks up the drug and, when an id is given, the patient, then asks the dosing service for dosing
 * suggestions for that drug. Drug and patient lookups run before the service call so it receives
 * loaded entities rather than ids.
 */
using AppService.Core.Repositories.Medication;
using AppService.Core.Models.Medication;
using System;
using System.Collections.Generic;
using AppService.DomainLayer.Patients.Entities;
using AppService.DomainLayer.Patients.Interfaces;

namespace AppService.DataAccessLayer.Medication.DrugDosing
{
    /// <summary>
    /// Builds dosing-suggestion input from ids. A missing drug ends the request early, while a
    /// missing patient id only leaves the patient null.
    /// </summary>
    public class DrugDosingRepository : IDrugDosingRepository
    {
        private IDrugDosingService _drugDosingService;
        private IPatientEntityRepository _patientEntityRepository;
        private IDrugRepository _drugRepository;

        public DrugDosingRepository(IDrugDosingService drugDosingService, IPatientEntityRepository patientEntityRepository, IDrugRepository drugRepository)
        {
            _drugDosingService = drugDosingService;
            _patientEntityRepository = patientEntityRepository;
            _drugRepository = drugRepository;
        }

        public IEnumerable<DosingConditionDto> GetDosingSuggestions(int drugId, Guid? patientId = null, Guid? visitId = null)
        {
            PatientEntity patient = null;
            // Without a patient id the service is called with a null patient, which gives
            // drug-only suggestions.
            if (patientId != null)
            {
                // The Guid is read out of the nullable through a string round trip, so patientUid
                // has the same value as patientId.
                Guid patientUid = Guid.Parse(patientId.ToString());
                patient = _patientEntityRepository.Get(patientUid);
            }

            var drug = _drugRepository.FindDrug(drugId);
            if(drug == null)
            {
                // Callers get null, not an empty sequence, when no drug matches drugId.
                return null;
            }
            return _drugDosingService.GetDosingSuggestionsFromNDD(drug: drug, patient: patient, visitId: visitId);
        }
    }

}
