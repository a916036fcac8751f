/*
 * Settable phone record typed by InsurancePhoneType, with the number split into area code, number
 * and extension strings.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Insurance
{
    public interface IInsurancePhone
    {
        int PhoneID { get; set; }

        InsurancePhoneType PhoneType { get; set; }

        string AreaCode { get; set; }

        string Number { get; set; }

        string Extension { get; set; }
    }
}
