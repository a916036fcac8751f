

/*
 * Defines the diagnosis type nested in ImoTermDto, which ImoTermDto's diagnosis members resolve
 * to. Besides the ICD, SNOMED and lexical fields, it carries a code with its code system and a
 * list of RAF values, filled from one optional value.
 */
namespace AppService.Core.Models.IMO.ImoProblem.Results
{
    public partial class ImoTermDto
    {
        public partial class ImoDiagnosisDto
        {
            public ImoDiagnosisDto() { }

            /// <summary>
            /// The parameter order differs from the property order, so positional callers must
            /// follow it. For example, icd9Code comes third, before icd10HccModelCat, and icd10Raf
            /// comes fifth.
            /// </summary>
            public ImoDiagnosisDto(string icd10Code, string icd10Description, string icd9Code, string icd10HccModelCat, string icd10Raf,
                                   string parentLexicalCode, string description, string code, string codeSystem, string snomedCode,
                                   string primaryLexicalCode, string primaryLexicalDescription)
            {
                Icd10Code = icd10Code;
                Icd10Description = icd10Description;
                Icd9Code = icd9Code;
                Icd10HccModelCat = icd10HccModelCat;
                // A null RAF adds nothing and leaves Icd10Rafs empty; a non-null value v leaves
                // the list as [v].
                if (icd10Raf != null) { Icd10Rafs.Add(icd10Raf); }
                ParentLexicalCode = parentLexicalCode;
                Description = description;
                Code = code;
                CodeSystem = codeSystem;
                SnomedCode = snomedCode;
                PrimaryLexicalCode = primaryLexicalCode;
                PrimaryLexicalDescription = primaryLexicalDescription;
            }

            public string Code { get; set; }
            public string CodeSystem { get; set; }
            public string Description { get; set; }
            public string Icd10Code { get; set; }
            public string Icd10Description { get; set; }
            public string Icd10HccModelCat { get; set; }
            /// <summary>
            /// Initialized inline, so the list exists before the constructor body adds to it and
            /// stays empty, not null, after the parameterless constructor.
            /// </summary>
            public System.Collections.Generic.List<string> Icd10Rafs { get; set; } = new System.Collections.Generic.List<string>();
            public string Icd9Code { get; set; }
            public string ParentLexicalCode { get; set; }
            public string PrimaryLexicalCode { get; set; }
            public string PrimaryLexicalDescription { get; set; }
            public string SnomedCode { get; set; }
        }
    }
}
