

namespace AppService.Core.Models.IMO.ImoProblem.Results
{
    public partial class ImoTermDto
    {
        public partial class ImoDiagnosisDto
        {
            public string Description { get; set; }
            public string Icd10Code { get; set; }
            public string Icd10Description { get; set; }
            public string Icd10HccModelCat { get; set; }
            public System.Collections.Generic.List<string> Icd10Rafs { get; set; } = new System.Collections.Generic.List<string>();
            public string Icd9Code { get; set; }
            public string ParentLexicalCode { get; set; }
            public string PrimaryLexicalCode { get; set; }
            public string PrimaryLexicalDescription { get; set; }
            public string SnomedCode { get; set; }
        }
    }
}
