using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.IMO.ImoProblem.Results;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces.IMO;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Util.IMODiagnosisSearch
{
    public class IMODiagnosisSearchUtility
    {
        private readonly ICommonImoService imoService;

        /// <summary>Looks diagnoses up through the IMO service (the client's is PrmCommonImoService).</summary>
        public IMODiagnosisSearchUtility(ICommonImoService imoService)
        {
            this.imoService = imoService;
        }

        /// <summary>The primary diagnosis of the IMO term with the lexical code; null when there is none.</summary>
        public DxDto FindPrimaryDiagnosisByLexicalCode(string lexicalCode)
        {
            var result = imoService.FindDiagnosisByLexicalCode(lexicalCode).Result;
            return result != null && result.IsSuccess ? ProcessResultToDxDto(result.Result) : null;
        }

        /// <summary>The primary diagnoses of the IMO terms found for the description and codes.</summary>
        public List<DxDto> FindPrimaryDiagnosisByCodeDescription(string codeDescription, string code10, string code9)
        {
            return Diagnoses(imoService.FindDiagnosisByCodeDescription(codeDescription, code10, code9).Result);
        }

        /// <summary>As the other, for an ICD-10 code alone.</summary>
        public List<DxDto> FindPrimaryDiagnosisByCodeDescription(string codeDescription, string code10)
        {
            return FindPrimaryDiagnosisByCodeDescription(codeDescription, code10, null);
        }

        /// <summary>The primary diagnoses of the IMO terms found for the codes.</summary>
        public List<DxDto> FindPrimaryDiagnosisByCode(string code10, string code9)
        {
            return Diagnoses(imoService.FindDiagnosisByCode(code10, code9).Result);
        }

        private static List<DxDto> Diagnoses(CommandResult<ImoSearchResultDto> result)
        {
            if (result == null || !result.IsSuccess || result.Result?.Results == null)
                return new List<DxDto>();
            return result.Result.Results.Select(ProcessResultToDxDto).Where(d => d != null).ToList();
        }

        /// <summary>
        /// The diagnosis an IMO term stands for (its primary ICD codes); null for no term or a term without one.
        /// Codes that are not numbers are left empty.
        /// </summary>
        public static DxDto ProcessResultToDxDto(ImoTermDto term)
        {
            var diagnosis = term?.PrimaryDiagnosis;
            if (diagnosis == null)
                return null;
            return new DxDto
            {
                Code9 = diagnosis.Icd9Code,
                Code10 = diagnosis.Icd10Code,
                CodeDescription = diagnosis.Description,
                LexicalCodeNull = ToLong(diagnosis.PrimaryLexicalCode),
                ParentLexicalCodeNull = ToLong(diagnosis.ParentLexicalCode),
                PrimaryLexicalDescription = diagnosis.PrimaryLexicalDescription,
                SnomedCTConceptIdNull = ToLong(diagnosis.SnomedCode),
                HccModelCatNull = int.TryParse(diagnosis.Icd10HccModelCat, out var hcc) ? hcc : (int?)null
            };
        }

        private static long? ToLong(string value)
        {
            return long.TryParse(value, out var number) ? number : (long?)null;
        }
    }
}
