/*
 * Plain contact record for a prescriber from outside the system: name, NPI, postal address, and
 * phone and fax numbers, all held as strings with no validation attributes.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    public class ExternalPrescriber
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string NPI { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
    }
}
