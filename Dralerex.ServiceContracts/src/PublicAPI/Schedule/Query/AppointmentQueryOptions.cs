/*
 * Query options holding a collection of appointment IDs to fetch.
 */
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.PublicAPI.Schedule.Query
{
    public class AppointmentQueryOptions
    {
        public ICollection<long> AppointmentIDs { get; set; }
    }
}
