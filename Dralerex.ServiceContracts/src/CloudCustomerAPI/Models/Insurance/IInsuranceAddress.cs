/*
 * Read-only address shape; state and address kind are enums, and the ZIP is split into ZipCode and
 * ZipPlusFourCode strings.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Insurance
{
    public interface IInsuranceAddress
    {
        int AddressID { get; }

        string Line1 { get; }

        string Line2 { get; }

        string City { get; }

        InsuranceState State { get; }

        InsuranceAddressType AddressType { get; }

        string ZipCode { get; }

        string ZipPlusFourCode { get; }
    }
}
