namespace AppService.Core.Models.IMO.ImoProblem.Results
{
    public partial class EchoResponse
    {
    }

    public partial class ImoCountResultDto
    {
        public ImoCountResultDto()
        {
        }

        public ImoCountResultDto(int arg1)
        {
        }
    }

    public partial class ImoDiagnosisDto
    {
        public string Description { get; set; }
        public string Icd10Code { get; set; }
        public string Icd10Description { get; set; }
        public string Icd10HccModelCat { get; set; }
        public string Icd9Code { get; set; }
        public string ParentLexicalCode { get; set; }
        public string PrimaryLexicalCode { get; set; }
        public string PrimaryLexicalDescription { get; set; }
        public string SnomedCode { get; set; }
    }

    public partial class ImoIplCategorizeDto
    {
    }

    public partial class ImoSearchResultDto
    {
        public bool HideHCCScore { get; set; }
        public System.Collections.Generic.IEnumerable<ImoTermDto> Results { get; set; }
    }

    public partial class ImoTermDetailResultDto
    {
    }

    public partial class ImoTermDto
    {
        public ImoTermDto()
        {
        }

        public ImoTermDto(string _lexCode1, string _lexCode2, ImoDiagnosisDto icd, string snomedConceptID)
        {
            PrimaryDiagnosis = icd;
        }

        public ImoDiagnosisDto PrimaryDiagnosis { get; set; }
        public System.Collections.Generic.List<ImoDiagnosisDto> SecondaryDiagnoses { get; set; } = new System.Collections.Generic.List<ImoDiagnosisDto>();
    }

    public partial class ImoTermResultDto
    {
    }

    public partial class PRM_SessionResponse
    {
    }

    public partial class SessionRequest
    {
        public string AllowedHostUrl { get; set; }
    }
}
