/*
 * Turns a ViewFindDispensable drug row into a DrugFormularyDetailDto that holds the formulary
 * display text, copay labels and values, and alternative flags. The two Map entry points both
 * forward to MapperHelper, which builds the DTO. The single-argument form passes null for the
 * eligibility and primary insurance records. Those two records are used only to work out the
 * eligibility label and the expired indicator. Every other field is copied straight from the drug
 * row.
 */
using AppService.Core.Models.Medication;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Medication
{
    public class DrugFormularyDetailMapper : ITypeMapper<ViewFindDispensable, DrugFormularyDetailDto>,
        ITypeMapper<ViewFindDispensable, PatienteRxEligibility, ViewPrimaryInsurance, DrugFormularyDetailDto>
    {
        /// <summary>
        /// The plain mapping has no eligibility or insurance context, so it passes null for both
        /// and leaves the row's eligibility display methods to handle their absence.
        /// </summary>
        DrugFormularyDetailDto ITypeMapper<ViewFindDispensable, DrugFormularyDetailDto>.Map(ViewFindDispensable source)
        {
            return MapperHelper(source, null, null);
        }

        /// <summary>
        /// Lets callers that have the patient's eRx eligibility and primary insurance pass them in,
        /// so the eligibility fields reflect that patient.
        /// </summary>
        DrugFormularyDetailDto ITypeMapper<ViewFindDispensable, PatienteRxEligibility, ViewPrimaryInsurance, DrugFormularyDetailDto>.Map(ViewFindDispensable source,
            PatienteRxEligibility patienteRxEligibility, ViewPrimaryInsurance viewPrimaryInsurance)
        {
            return MapperHelper(source, patienteRxEligibility, viewPrimaryInsurance);
        }

        /// <summary>
        /// Shared by both Map forms, so the field list only has to be kept in one place.
        /// </summary>
        private DrugFormularyDetailDto MapperHelper(ViewFindDispensable source, PatienteRxEligibility patienteRxEligibility, ViewPrimaryInsurance viewPrimaryInsurance)
        {
            // A missing row maps to a null DTO rather than throwing.
            if (source == null)
            {
                return null;
            }

            // A row with no MED id gets MedId -1, so a null MEDIDNull becomes -1. The eligibility
            // label and the expired flag are the only values that are method calls taking the
            // extra arguments; all the others are plain property reads.
            var result = new DrugFormularyDetailDto
            {
                DrugId = source.DispensableUid,
                MedId = source.MEDIDNull ?? -1,
                DisplayFormularyStatus = source.DisplayFormularyStatus,
                DisplayFormularyStatusToolTop = source.DisplayFormularyStatusToolTop,
                DisplayFormularyCoverageRestrictionsLabel = source.DisplayFormularyCoverageRestrictionsLabel,
                DisplayFormularyCopayLabel1 = source.DisplayFormularyCopayLabel1,
                DisplayFormularyCopayLabel2 = source.DisplayFormularyCopayLabel2,
                DisplayFormularyCopayLabel3 = source.DisplayFormularyCopayLabel3,
                DisplayFormularyCopayLabel4 = source.DisplayFormularyCopayLabel4,
                DisplayFormularyCopayValue1 = source.DisplayFormularyCopayValue1,
                DisplayFormularyCopayValue2 = source.DisplayFormularyCopayValue2,
                DisplayFormularyCopayValue3 = source.DisplayFormularyCopayValue3,
                DisplayFormularyCopayValue4 = source.DisplayFormularyCopayValue4,
                DisplayFormularyCopayElide1 = source.DisplayFormularyCopayElide1,
                DisplayFormularyCopayElide2 = source.DisplayFormularyCopayElide2,
                DisplayFormularyCopayElide3 = source.DisplayFormularyCopayElide3,
                DisplayFormularyCopayElide4 = source.DisplayFormularyCopayElide4,
                DisplayFormularyCopayTerse = source.DisplayFormularyCopayTerse,
                DisplayFormularyEligibilityLabel = source.DisplayFormularyEligibilityLabel(patienteRxEligibility),
                DisplayFormularyEligibilityExpired = source.DisplayFormularyEligibilityExpired(patienteRxEligibility, viewPrimaryInsurance),
                DisplayFormularyCost = source.DisplayFormularyCost,
                DisplayFormularyDrugType = source.DisplayFormularyDrugType,
                DisplayFormularyDrugClass = source.DisplayFormularyDrugClass,
                DisplayFormularyDrugSource = source.DisplayFormularyDrugSource,
                HTMLFormularyCopay = source.HTMLFormularyCopay,
                IsFormularyAlternative = source.IsAlternative,
                IsPayerExpansion = source.isPayerExpansion,
                IsFormularyClassAlternative = source.isClassAlternative,
                DrugTypeDescription=source.DrugTypeDesc,
                Description=source.DescDisplay
            };

            return result;
        }
    }
}
