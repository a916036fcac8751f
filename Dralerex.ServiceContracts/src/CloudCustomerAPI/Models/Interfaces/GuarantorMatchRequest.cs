/*
 * Guarantor-matching request combining identifying keys with person demographics or an
 * organization name, plus the external vendor. The constructor sets nothing, so strings and
 * DateOfBirth stay null until assigned.
 */
using System;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
    public class GuarantorMatchRequest
    {
        public string AccountNumber { get; set; }

        public string EntityID { get; set; }

        public string ExternalID { get; set; }

        public string DomainID { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public DateTime? DateOfBirth { get; set; }

        public string Gender { get; set; }

        public string ZipCode { get; set; }

        public string ZipCodePlusFour { get; set; }

        public string OrganizationName { get; set; }

        public int ExternalVendorID { get; set; }

        public GuarantorMatchRequest()
        {
        }
    }
}
