/*
 * Search criteria for clients, with an optional ID and a name.
 */
using System;

namespace Dralerex.ServiceContracts.Identity.Models
{
    public class ClientSearchRequest
    {
        public int? ID { get; set; }
        public String Name { get; set; }
    }
}
