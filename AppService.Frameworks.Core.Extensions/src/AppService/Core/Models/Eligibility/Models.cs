namespace AppService.Core.Models.Eligibility
{
    /// <summary>The patient (and insurance plan) and the date of service (default today) whose eligibility is asked.</summary>
    public partial class GetEligibilityDTO
    {
        public System.Guid PatientId { get; set; }
        public System.Guid? PersonInsurancePlanId { get; set; }
        public System.DateTime? DateOfService { get; set; }
    }

    /// <summary>The eligibility on file: the newest answered eligibility request for the patient by the date of service.</summary>
    public partial class GetEligibilityResponseDTO
    {
        public System.Guid EligibilityRequestId { get; set; }
        public System.Guid PersonInsurancePlanId { get; set; }
        public System.DateTime RequestDateTime { get; set; }
        public System.DateTime? DateOfService { get; set; }
        public string Status { get; set; }
        public bool? ActiveCoverage { get; set; }
        public System.DateTime? EffectiveDate { get; set; }
        public System.DateTime? ExpirationDate { get; set; }
        public decimal? CopayPrimary { get; set; }
        public decimal? CopaySpecialist { get; set; }
        public decimal? CopayOther { get; set; }
        public decimal? InNetworkCoinsurance { get; set; }
        public decimal? InNetworkDeductible { get; set; }
        public decimal? InNetworkRemaining { get; set; }
        public decimal? InNetworkMet { get; set; }
        public decimal? OutNetworkCoinsurance { get; set; }
        public decimal? OutNetworkDeductible { get; set; }
        public decimal? OutNetworkRemaining { get; set; }
        public decimal? OutNetworkMet { get; set; }
        public string Notes { get; set; }
    }
}
