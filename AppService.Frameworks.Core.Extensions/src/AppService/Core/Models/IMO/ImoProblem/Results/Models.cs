/*
 * Result shapes for the IMO problem search. ImoSearchResultDto holds found terms and "did you
 * mean" suggestions. ImoTermDto pairs a term and lexical code with a primary diagnosis and a list
 * of secondary ones. The keyed result classes pass results and failures straight to
 * KeyedResultDto, and the count result holds a single number.
 */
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

        /// <summary>
        /// Sets Count from the argument; the parameterless constructor leaves it at 0.
        /// </summary>
        public ImoCountResultDto(int count)
        {
            Count = count;
        }

        public int Count { get; set; }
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
        /// <summary>
        /// Leaves Results and DidYouMean null, unlike the two-argument constructor.
        /// </summary>
        public ImoSearchResultDto() { }

        /// <summary>The terms found, and the "did you mean" suggestions for the search text.</summary>
        public ImoSearchResultDto(System.Collections.Generic.IEnumerable<ImoTermDto> results, System.Collections.Generic.IEnumerable<string> didYouMean)
        {
            // A null argument becomes an empty list, so both properties start non-null; the
            // setters can still assign null later.
            Results = results ?? new System.Collections.Generic.List<ImoTermDto>();
            DidYouMean = didYouMean ?? new System.Collections.Generic.List<string>();
        }

        public System.Collections.Generic.IEnumerable<string> DidYouMean { get; set; }
        public bool HideHCCScore { get; set; }
        public System.Collections.Generic.IEnumerable<ImoTermDto> Results { get; set; }
    }

    public partial class ImoTermDetailResultDto : KeyedResultDto<Common.Commands.ImoTermDetailDto, string>
    {
        /// <summary>
        /// Gives the base keyed result null results and null failures.
        /// </summary>
        public ImoTermDetailResultDto() : base(null, null) { }
        public ImoTermDetailResultDto(System.Collections.Generic.IEnumerable<Common.Commands.ImoTermDetailDto> results, System.Collections.Generic.IEnumerable<string> failures) : base(results, failures) { }
    }

    public partial class ImoTermDto
    {
        public ImoTermDto()
        {
        }

        /// <summary>
        /// Inside ImoTermDto, the name ImoDiagnosisDto resolves to the nested
        /// ImoTermDto.ImoDiagnosisDto and not to the namespace-level class above. So icd and
        /// PrimaryDiagnosis have the nested type, which has Code, CodeSystem and Icd10Rafs.
        /// </summary>
        public ImoTermDto(string termId, string lexicalCode, ImoDiagnosisDto icd, string snomedConceptID)
        {
            TermId = termId;
            LexicalCode = lexicalCode;
            PrimaryDiagnosis = icd;
            SnomedConceptId = snomedConceptID;
        }

        public string TermId { get; set; }
        public string LexicalCode { get; set; }
        public string SnomedConceptId { get; set; }

        public ImoDiagnosisDto PrimaryDiagnosis { get; set; }
        /// <summary>
        /// Initialized inline, so it is an empty list whichever constructor runs.
        /// </summary>
        public System.Collections.Generic.List<ImoDiagnosisDto> SecondaryDiagnoses { get; set; } = new System.Collections.Generic.List<ImoDiagnosisDto>();
    }

    public partial class ImoTermResultDto : KeyedResultDto<ImoTermDto, string>
    {
        public ImoTermResultDto() : base(null, null) { }
        /// <summary>
        /// Passes results and failures unchanged to KeyedResultDto.
        /// </summary>
        public ImoTermResultDto(System.Collections.Generic.IEnumerable<ImoTermDto> results, System.Collections.Generic.IEnumerable<string> failures) : base(results, failures) { }
    }

    public partial class PRM_SessionResponse
    {
    }

    public partial class SessionRequest
    {
        public string AllowedHostUrl { get; set; }
    }
}
