/*
 * Holds the name identification qualifier codes as string constants on a struct. Being const, they
 * can be used in switch cases and attribute arguments, and they are compared by value.
 */
namespace Dralerex.ServiceContracts.SureScriptsService.Enumerations
{
    /// <summary>
    /// Represents the valid options for name identification codes
    /// </summary>
    public struct NameIdentificationCode
    {
        public const string EmployerIdentificationNumber = "24";
        public const string SocialSecurityNumber = "34";
        public const string ElectronicTransmitterIdentificationNumber = "46";
        public const string FederalTaxpayerIdentificationNumber = "FI";
        public const string MemberIdentification = "MI";
        /// <summary>
        /// The declaration order has no meaning; only the string values matter.
        /// </summary>
        public const string MutuallyDefined = "ZZ";
        public const string NationalInsuranceIdentification = "NI";
        public const string PayerIdentification = "PI";
        public const string PharmacyProcessorNumber = "PP";
        public const string ServiceProviderNumber = "SV";
        /// <summary>
        /// PayerIdentificationNumber ("XV") is a different code from PayerIdentification ("PI"), so
        /// choose by code value rather than by name.
        /// </summary>
        public const string PayerIdentificationNumber = "XV";
        public const string NationalProviderIdentifier = "XX";
    }
}
