namespace AppService.Core.Models.HCCDisease
{
    public partial class HCCDiseaseReportDto
    {
        /// <summary>The patient's HCC totals for the current year and for the active history.</summary>
        public HCCDiseaseTotalDto HCCDiseaseTotal { get; set; } = new HCCDiseaseTotalDto();
    }

    public partial class HCCDiseaseTotalDto
    {
        public HCCTotalDto CurrentYear { get; set; } = new HCCTotalDto();
        public HCCTotalDto ActiveHistory { get; set; } = new HCCTotalDto();
    }

    /// <summary>How many HCC categories count, and their summed risk value.</summary>
    public partial class HCCTotalDto
    {
        public int HccCategoryTotal { get; set; }
        public decimal Value { get; set; }
    }

    /// <summary>A suspected diagnosis of the patient the provider denies, with the reason.</summary>
    public partial class HCCSuspectedDeniedReasonDto
    {
        public global::System.Guid SuspectedDiagnosisId { get; set; }
        public string DeniedReason { get; set; }
    }
}
