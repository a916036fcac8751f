/*
 * Gives the domain layer access to drug schedule lookups by delegating to the injected schedule
 * repository.
 */
using AppService.Core.Repositories.Medication;
using AppService.DomainLayer.Medications.Interfaces;
using System.Collections.Generic;

namespace AppService.DomainLayer.Medications
{
    public class MedicationsServicesFacade : CyviRixtionsServicesFacade
    {
        private readonly IDrugScheduleRepository _drugScheduleRepository;

        public MedicationsServicesFacade(IDrugScheduleRepository drugScheduleRepository)
        {
            _drugScheduleRepository = drugScheduleRepository;
        }

        /// <summary>
        /// Returns the repository's answer unchanged, including null, for the given id and set of
        /// states.
        /// </summary>
        public int? GetDrugScheduleForStates(int mnid, IEnumerable<string> states)
        {
            return _drugScheduleRepository.GetDrugScheduleForStates(mnid, states);
        }
    }
}
