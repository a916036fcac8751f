/*
 * Groups the identifiers that tie a clinic to a customer (integer ID and GUID key) with the
 * organization's name and external ID, its prescriber identities and a flag.
 */
using System;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.ErxDirectoryApi.Models
{
    public class CustomerIdentifiers
    {
        public int ClinicId { get; set; }
        public Guid CustomerKey { get; set; }
        public int CustomerID { get; set; }
        public string Organization_Name { get; set; }
        public string Organization_ExternalId { get; set; }
        public IEnumerable<PrescriberIdentity> PrescriberIdentities { get; set; }
        public bool IsPlusApplication { get; set; }
    }

}
