namespace Dralerex.ServiceContracts.SureScriptsService.Enumerations
{
    /// <summary>
    /// Represents the valid values for the qualifier for a date range
    /// </summary>
    public struct DateRangeType
    {
        /// <summary>
        /// 102 = Issue
        /// </summary>
        public const string Issue = "102";
        /// <summary>
        /// 307 = Eligiblity
        /// </summary>
        public const string Eligibility = "307";
        /// <summary>
        /// 435 = Admission
        /// </summary>
        public const string Admission = "435";
        /// <summary>
        /// 472 = Service
        /// </summary>
        public const string Service = "472";
    }
}
