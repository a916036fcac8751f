using AppService.Core.Models.Medication;

namespace AppService.DomainLayer.Medications.Interfaces
{
    /// <summary>
    /// Provides functions related to drug.
    /// </summary>
    public interface IDrugService
    {
        /// <summary>
        /// Gets the drug by id.
        /// </summary>
        /// <param name="medId">MnemId of the drug to get.</param>
        /// <returns>A <see cref="DrugDto"/></returns>
        DrugDto FindDrug(int medId);
    }
}
