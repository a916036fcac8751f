/*
 * One address of an insurance company, keyed by InsuranceCompanyID, with an enum state, an address
 * type and a display position.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Insurance
{
    public class InsuranceCompanyAddress : IInsuranceAddress
    {
        /// <summary>
        /// This is not set for "creation" of a new address.
        /// </summary>
        public int AddressID { get; set; }

        public int InsuranceCompanyID { get; set; }

        public string Line1 { get; set; }

        public string Line2 { get; set; }

        public string City { get; set; }

        public InsuranceState State { get; set; }

        public InsuranceAddressType AddressType { get; set; }

        public string ZipCode { get; set; }

        public string ZipPlusFourCode { get; set; }

        /// <summary>
        /// A byte, so display positions run from 0 to 255.
        /// </summary>
        public byte DisplaySequence { get; set; }
    }
}
