/*
 * Count of licenses of one type bought by a customer, with creation and update times; DateDeleted
 * is nullable, and null means no deletion time is recorded.
 */
using System;

namespace Dralerex.ServiceContracts.ErxDirectoryApi.Models
{
    public class CustomerLicense
    {
        public int ID { get; set; }

        public int CustomerID { get; set; }

        public LicenseType LicenseType { get; set; }

        public int TotalPurchased { get; set; }

        public DateTimeOffset DateCreated { get; set; }

        public DateTimeOffset LastUpdate { get; set; }

        public DateTimeOffset? DateDeleted { get; set; }
    }
}
