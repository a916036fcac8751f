/*
 * Decides the prior-authorization flag to send from formulary details. The PMBC response is
 * preferred over the RFS response. The selected medication's value is used first. Unless
 * dispensing is as written, an alternative medication's value replaces it when one exists.
 */
using System.Linq;
using AppService.Core.Models.Surescripts;
using AppService.Core.Models.Surescripts.PMBC;
using AppService.Core.Models.Surescripts.RFS;

namespace AppService.WebApi.Utilities
{
    public static class DrugUtility
    {
        public static bool? GetSendPriorAuth(this FormularyDetailsDto details, bool? dispenseAsWritten)
        {
            var pmbcMedications = details?.ResponsePMBC?.Medications;
            var rfsMedications = details?.ResponseRFS?.Medications;

            var prefSmacyPriorAuth = pmbcMedications?.SelectedMedication()?.RequiresPA;
            var prefPlanPriorAuth = rfsMedications?.SelectedMedication()?.RequiresPA;
            var selectedPriorAuth = prefSmacyPriorAuth ?? prefPlanPriorAuth ?? null;

            // With dispense-as-written, or no value for the selected medication, the selected
            // value (possibly null) is final.
            if (dispenseAsWritten == true || selectedPriorAuth == null)
            {
                return selectedPriorAuth;
            }

            // Example: selected true and PMBC alternative false gives false; if neither response
            // has an alternative value, the selected true is kept.
            var altPharmacyPriorAuth = pmbcMedications?.AlternativlanleRiation()?.RequiresPA;
            var altPlanPriorAuth = rfsMedications?.AlternativlanleRiation()?.RequiresPA;
            return altPharmacyPriorAuth ?? altPlanPriorAuth ?? selectedPriorAuth;
        }

        /// <summary>
        /// Takes no input and returns false on every call.
        /// </summary>
        public static bool? GetSendIsSpecialty()
        {
            return false;
        }

        /// <summary>
        /// Returns the first medication marked Selected, or null for a null array or no match.
        /// </summary>
        public static T SelectedMedication<T>(this T[] meds) where T : class, CyviRixtionAlternative
        {
            return meds?.FirstOrDefault(m => m.MedicationAlternativeType == MedicationAlternativeTypeEnum.Selected);
        }

        public static T AlternativlanleRiation<T>(this T[] meds) where T : class, CyviRixtionAlternative
        {
            // Both Alternative and Prescribed entries count; the first one in array order is
            // taken.
            return meds?.FirstOrDefault(m => m.MedicationAlternativeType == MedicationAlternativeTypeEnum.Alternative || m.MedicationAlternativeType == MedicationAlternativeTypeEnum.Prescribed);
        }
    }
}
