namespace Dralerex.ServiceContracts.SureScriptsService.Enumerations
{
    /// <summary>
    /// Valid Relationships for a ref tag
    /// </summary>
    public struct InformationNameType
    {
        /// <summary>
        /// Provider
        /// </summary>
        public const string Provider = "1P";

        /// <summary>
        /// ThirdPartyAdministrator
        /// </summary>
        public const string ThirdPartyAdministrator = "2B";

        /// <summary>
        /// Employer
        /// </summary>
        public const string Employer = "36";

        /// <summary>
        /// Hospital
        /// </summary>
        public const string Hospital = "80";

        /// <summary>
        /// Facility
        /// </summary>
        public const string Facility = "FA";

        /// <summary>
        /// GatewayProvider
        /// </summary>
        public const string GatewayProvider = "GP";

        /// <summary>
        /// PlanSponsor
        /// </summary>
        public const string PlanSponsor = "P5";


        /// <summary>
        /// Payer
        /// </summary>
        public const string Payer = "PR";


        /// <summary>
        /// Insured
        /// </summary>
        public const string Insured = "IL";
    }
}
