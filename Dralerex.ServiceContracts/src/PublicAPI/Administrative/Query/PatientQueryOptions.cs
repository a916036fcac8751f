/*
 * Query options holding a collection of patient IDs to fetch.
 */
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.PublicAPI.Administrative.Query
{
    public class PatientQueryOptions
    {
        public ICollection<long> PatientIDs { get; set; }
    }
}
