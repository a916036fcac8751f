using System;

namespace AppService.Core.Models.FND.ActiveProblem
{
    public partial class ActiveProblemDeleteItemDto
    {
        public Guid Id { get; set; }
        public string Reason { get; set; }
    }

    /// <summary>The patient's problems and diagnoses as the active problem tile lists them (or one problem's history rows).</summary>
    public partial class ActiveProblemDto
    {
        public Guid FilterId { get; set; }
        public System.Collections.Generic.List<ActiveProblemItemDto> Items { get; set; }
    }

    /// <summary>One cleanup entry of the problem-list categorization: the problem is replaced by the code given, or resolved when none is.</summary>
    public partial class ActiveProblemImoIplCleanupDto
    {
        public Guid Id { get; set; }
        public string Code9 { get; set; }
        public string Code10 { get; set; }
        public string Description { get; set; }
        public long? LexicalCode { get; set; }
    }

    public partial class ActiveProblemImoIplDto
    {
        public Guid FilterId { get; set; }
        public bool IsImoIplCategorizedChecked { get; set; }
        public bool ShowCleanupBanner { get; set; }
        public System.Collections.Generic.List<ActiveProblemItemDto> Items { get; set; }
    }

    /// <summary>One problem or diagnosis of the patient (a PatientProblemDiagnosisHistory row).</summary>
    public partial class ActiveProblemItemDto
    {
        public Guid Id { get; set; }
        public Guid GroupingId { get; set; }
        public Guid? VisitId { get; set; }
        public Guid? DiseaseId { get; set; }
        public bool IsProblem { get; set; }
        public string Name { get; set; }
        public string Code9 { get; set; }
        public string Code10 { get; set; }
        public long? LexicalCode { get; set; }
        public Guid? StatusId { get; set; }
        public string Status { get; set; }
        public bool IsActive { get; set; }
        public bool IsDeleted { get; set; }
        public bool LifeLong { get; set; }
        public DateTime? OnsetDate { get; set; }
        public DateTime? ResolvedDate { get; set; }
        public DateTime? LastDiagnosisDate { get; set; }
        public DateTime? ActiveDate { get; set; }
        public string Notes { get; set; }
        public decimal? HccCommunityFactors { get; set; }
        public int? HccModelCat { get; set; }
    }

    /// <summary>A problem (Id) to be replaced in the patient's history by another diagnosis.</summary>
    public partial class ActiveProblemItemToReplaceDto
    {
        public Guid Id { get; set; }
        public global::cyviRix.Prm.BusinessObject.DxDto Diagnosis { get; set; }
    }

    public partial class GetProblemImoIplOptionsDto
    {
        public bool ConfigShowCleanupBanner { get; set; }
        public Guid[] DstConfigIds { get; set; }
        public Guid FilterId { get; set; }
        public bool InFND { get; set; }
    }
}
