using AppService.Core.Models.JalvoTec;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.JalvoTec
{
    internal static class TelsaLiaVisitDiagnosisExtensions
    {
        /// <summary>
        /// Copies the values the caller sent onto the diagnosis; a value left out (null) stays as it is.
        /// </summary>
        public static void UpdateEntityFromDto(this VisitDiagnosis visitDiagnosis, TelsaLiaUpdateVisitDiagnosisDto dto)
        {
            if (dto.HccCommunityFactors != null)
                visitDiagnosis.HccCommunityFactorsNull = dto.HccCommunityFactors;
            if (dto.HccModelCat != null)
                visitDiagnosis.HccModelCatNull = dto.HccModelCat;
            if (dto.LexicalCode != null)
                visitDiagnosis.LexicalCodeNull = dto.LexicalCode;
        }
    }
}
