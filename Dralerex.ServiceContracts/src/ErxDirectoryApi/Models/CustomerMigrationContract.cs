/*
 * Carries a clinic ID, an organization's name and external ID, and its prescriber identities. It
 * has the same members as CustomerIdentifiers minus the customer keys and the plus flag.
 */
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.ErxDirectoryApi.Models
{
    public class CustomerMigrationContract
    {
        public int ClinicId { get; set; }
        public string Organization_Name { get; set; }
        public string Organization_ExternalId { get; set; }
        public IEnumerable<PrescriberIdentity> PrescriberIdentities { get; set; }
    }
}
