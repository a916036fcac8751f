/*
 * Summary of one customer license that carries the license type's ID and description next to the
 * purchased, used and available counts as plain integers.
 */
namespace Dralerex.ServiceContracts.ErxDirectoryApi.Models
{
    public class CustomerLicenseTotals
    {
        public int CustomerID { get; set; }

        public int CustomerLicenseID { get; set; }

        public int LicenseTypeID { get; set; }

        public string LicenseTypeDescription { get; set; }

        public int TotalPurchased { get; set; }

        public int Used { get; set; }

        public int Available { get; set; }
    }
}
