/*
 * Extension methods pick, from a Surescripts or PMBC response's Medications array, the first entry
 * of a given alternative type: Selected for the chosen medication, Alternative for its substitute.
 */
using System.Linq;
using AppService.Core.Models.Surescripts.PMBC;
using AppService.Core.Models.Surescripts.RFS;

namespace AppService.Core.Models.Surescripts
{
    /// <summary>The medication a formulary/benefit response answers for, and its substitute, picked by alternative type.</summary>
    public static class ResponseMedicationExtensions
    {
        public static MedicationDto GetSelectedMedication(this ResponseDto response) => Find(response?.Medications, MedicationAlternativeTypeEnum.Selected);

        public static MedicationDto GetSubstitutlanleRiation(this ResponseDto response) => Find(response?.Medications, MedicationAlternativeTypeEnum.Alternative);

        public static MedicationDto GetSelectedMedication(this PMBC.ResponseDto response) => Find(response?.Medications, MedicationAlternativeTypeEnum.Selected);

        public static MedicationDto GetSubstitutlanleRiation(this PMBC.ResponseDto response) => Find(response?.Medications, MedicationAlternativeTypeEnum.Alternative);

        /// <summary>
        /// A null response or null array yields null, and null items are skipped; for [Prescribed,
        /// Alternative, Alternative] the substitute lookup returns the entry at index 1.
        /// </summary>
        private static MedicationDto Find(MedicationDto[] medications, MedicationAlternativeTypeEnum type) => medications?.FirstOrDefault(m => m != null && m.MedicationAlternativeType == type);
    }
}
