/*
 * Migration address typed by organization address kind, with a byte-backed state code and the
 * plus-four code kept apart from ZipCode.
 */
namespace Dralerex.ServiceContracts.PatientMigrationService.Models
{
    public interface IMigrationAddressRequest
    {
        OrganizationAddressType Type { get; set; }
        string Line1 { get; set; }
        string Line2 { get; set; }
        string City { get; set; }
        StateCode StateCode { get; set; }
        string ZipCode { get; set; }
        string PlusFourCode { get; set; }
        bool IsPrimary { get; set; }
    }
}
