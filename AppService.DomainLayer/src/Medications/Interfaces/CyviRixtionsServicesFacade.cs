using AppService.DomainLayer.Medications.Values;
using System.Collections.Generic;

namespace AppService.DomainLayer.Medications.Interfaces
{
    /// <summary>
    /// Provides medication services functions.
    /// </summary>
    public interface CyviRixtionsServicesFacade
    {
        /// <summary>
        /// Gets the drug schedule for the provided mnid in any state provided.
        /// </summary>
        /// <param name="mnid">The mnid to get drug schedule for.</param>
        /// <param name="states"></param>
        /// <returns>The drug schedule.</returns>
        int? GetDrugScheduleForStates(int mnid, IEnumerable<string> states);
    }
}
