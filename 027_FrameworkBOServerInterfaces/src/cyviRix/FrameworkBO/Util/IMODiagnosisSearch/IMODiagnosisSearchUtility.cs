using AppService.Core.Models.IMO.ImoProblem.Results;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Util.IMODiagnosisSearch
{
    public class IMODiagnosisSearchUtility
    {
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
