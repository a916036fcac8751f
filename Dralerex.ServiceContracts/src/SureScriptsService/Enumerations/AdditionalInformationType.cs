namespace Dralerex.ServiceContracts.SureScriptsService.Enumerations
{
    /// <summary>
    /// Represents the valid qualifiers for the ref element that appears in each of the
    /// PayerName, PayerContact, ResponderName, ResponderContact and Subscriber.
    /// One or more of these must appear in each name element
    /// </summary>
    public struct AdditionalInformationType
    {
        /// <summary>
        /// Qualifiers are compared as literal strings, so case and leading zeros matter: "0B" is
        /// not "B".
        /// </summary>
        public const string StateLicenseNumber = "0B";
        public const string MedicareProviderNumber = "1C";
        public const string MedicaidProviderNumber = "1D";
        public const string FacilityIDNumber = "1J";
        public const string PersonalIdentificationNumber = "4A";
        public const string ContractNumber = "CT";
        public const string ElectronicDevicePinNumber = "EL";
        public const string SubmitterIdentificationNumber = "EO";
        /// <summary>
        /// This qualifier has three characters while the others have two, so code must not assume a
        /// fixed width.
        /// </summary>
        public const string HealthCareFinancingAdministrationNationalProviderIdentifier = "HPI";
        public const string UserIdentification = "JD";
        public const string ProviderPlanNetworkIdentificationNumber = "N5";
        public const string FacilityNetworkIdentificationNumber = "N7";
        public const string PriorIdentifierNumber = "Q4";
        public const string SocialSecurityNumber = "SY";
        public const string FederalTaxpayerIdentificationNumber = "TJ";
    }
}
