/*
 * Exposes drug lookup by medication id to the domain layer by passing each request straight to the
 * injected drug repository, with no added logic.
 */
using AppService.Core.Repositories.Medication;
using AppService.DomainLayer.Medications.Interfaces;
using AppService.Core.Models.Medication;

namespace AppService.DomainLayer.Medications
{
    public class DrugService : IDrugService
    {
        private readonly IDrugRepository _drugRepository;
        
        public DrugService(IDrugRepository drugRepository)
        {
            _drugRepository = drugRepository;
        }

        public DrugDto FindDrug(int medId)
        {
            return _drugRepository.FindDrug(medId);
        }

    }
}
