namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Insurance
{
    /// <summary>
    /// A plan phone stored in area code, number and extension parts.
    /// </summary>
    public class InsurancePlanPhone : IInsurancePhone
    {
        /// <summary>
        /// This is not set for "creation" of a new insurance plan phone number.
        /// </summary>
        public int PhoneID { get; set; }

        /// <summary>
        /// The plan that owns this number.
        /// </summary>
        public int InsurancePlanID { get; set; }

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
