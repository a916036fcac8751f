/*
 * Carries one customer database's identity, version, address, counts and collector details, and
 * ToString gives its database name. BuildCustomerInfo reduces it to a CustomerInfoDto that holds
 * only the customer id, the server and the database name.
 */
using System;

namespace ZalmeVan.Dtos
{
    public class CustomerDatabaseInfoDto
    {
        public Guid CustomerUid { get; set; }
        public string CustomerId { get; set; }
        public string SqlServer { get; set; }
        public string DatabaseName { get; set; }
        public string CustomerName { get; set; }
        public string VersionString { get; set; }
        public int MajorVersion { get; set; }
        public int DatabaseSequence { get; set; }
        public double Version { get; set; }
        public string Status { get; set; }

        public DateTime? ClientLastSyncDateTime { get; set; }
        public bool IsTestDatabase { get; set; }

        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }

        public DatabaseCountsDto DatabaseCountsDto { get; set; }
        public CollectorRunType CollectorRunType { get; set; }
        public string CollectorVersion { get; set; }
        public string CollectorWorkstation { get; set; }

        /// <summary>
        /// Returns only DatabaseName, which may be null.
        /// </summary>
        public override string ToString()
        {
            return DatabaseName;
        }

        public CustomerLastSyncDto CustomerLastSync { get; set; }
    }

    public static class CustomerDatabaseInfoDtoExtensions
    {
        /// <summary>
        /// Copies three fields only. CustomerUid, the version fields and every other value are left
        /// out of the result.
        /// </summary>
        public static CustomerInfoDto BuildCustomerInfo(this CustomerDatabaseInfoDto customerDatabaseInfo)
        {
            return new CustomerInfoDto()
            {
                CustomerId = customerDatabaseInfo.CustomerId,
                SqlServer = customerDatabaseInfo.SqlServer,
                DatabaseName = customerDatabaseInfo.DatabaseName
            };
        }
    }

}
