namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Insurance
{
    /// <summary>
    /// A company phone stored in area code, number and extension parts.
    /// </summary>
    public class InsuranceCompanyPhone : IInsurancePhone
    {
        /// <summary>
        /// This is not set for "creation" of a new insurance company phone number.
        /// </summary>
        public int PhoneID { get; set; }

        /// <summary>
        /// The company that owns this number.
        /// </summary>
        public int InsuranceCompanyID { get; set; }

        public InsurancePhoneType PhoneType { get; set; }

        public string AreaCode { get; set; }

        public string Number { get; set; }

        public string Extension { get; set; }

        /// <summary>
        /// A byte for ordering on display, so 0 to 255.
        /// </summary>
        public byte DisplaySequence { get; set; }
    }
}
