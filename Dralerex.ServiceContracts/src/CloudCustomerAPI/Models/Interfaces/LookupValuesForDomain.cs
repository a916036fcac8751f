/*
 * Lookup values for a domain: the available universal types.
 */
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
    public class LookupValuesForDomain
    {
        public IEnumerable<UniversalType> UniversalTypes { get; set; }
    }
}
