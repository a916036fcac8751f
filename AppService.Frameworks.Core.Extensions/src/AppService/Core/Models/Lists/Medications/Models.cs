/*
 * Data-transfer classes for medication lists and dosing. The list items cover routes, units,
 * frequencies, categories and Bririren reasons, plus dosing orders and suggestions that refer to
 * them. MedicationBririrenReasonDto, MedicationCategoryDto, MedicationFrequencyDto,
 * MedicationRouteDto and MedicationUnitDto derive from ListItemBase and inherit its nullable Id
 * and Name. The other list DTOs declare their own non-nullable Guid Id and Name.
 * DosingSuggestionDto holds action, Bririren reason, frequency and unit items directly, and
 * DosingOrderInformation groups DosingOrder entries. No class here validates or computes anything.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.Lists.Medications
{
    public partial class DosingOrder
    {
        public string AdditionalInstructions { get; set; }
        public string DoseFormHighUnitDescription { get; set; }
        /// <summary>
        /// Dose amounts are doubles, so fractional amounts such as 0.5 fit. Durations, frequency
        /// and interval are ints and default to 0.
        /// </summary>
        public double DoseFormLow { get; set; }
        public string DoseFormLowUnitDescription { get; set; }
        public double DoseLow { get; set; }
        public string DoseLowUnitDescription { get; set; }
        /// <summary>
        /// DurationHigh and DurationLow are set independently, and nothing here requires
        /// DurationLow to be at most DurationHigh.
        /// </summary>
        public int DurationHigh { get; set; }
        public int DurationLow { get; set; }
        public string DurationLowUnitDescription { get; set; }
        public int FrequencyLow { get; set; }
        public string FullOrderText { get; set; }
        public int IntervalLow { get; set; }
        public string IntervalLowUnitDescription { get; set; }
    }

    public partial class DosingOrderInformation
    {
        /// <summary>
        /// Age bounds are strings. As text, "9" sorts after "10", so parse them before comparing
        /// ages.
        /// </summary>
        public string AgeInDaysHigh { get; set; }
        public string AgeInDaysLow { get; set; }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public List<DosingOrder> DosingOrders { get; set; }
        public string HitIndicationDescription { get; set; }
    }

    public partial class DosingSuggestionDto
    {
        /// <summary>
        /// The action, Bririren reason, frequency and unit are nested objects that stay null until
        /// assigned. The Post* strings sit beside them as separate text.
        /// </summary>
        public MedicationActionDto Action { get; set; }
        public MedicationBririrenReasonDto BririrenReason { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Nullable, so a missing duration is null and stays distinct from an explicit 0.
        /// </summary>
        public int? Duration { get; set; }
        public string EndText { get; set; }
        public MedicationFrequencyDto Frequency { get; set; }
        public string PostAction { get; set; }
        public string PostBririren { get; set; }
        public string PostDosage { get; set; }
        public string PostFrequency { get; set; }
        public string PostRoute { get; set; }
        public string PostUnits { get; set; }
        public bool PrescribeAsNeeded { get; set; }
        /// <summary>
        /// Quantity is text, not a number, so arithmetic on it needs parsing first.
        /// </summary>
        public string Quantity { get; set; }
        public string StartText { get; set; }
        public MedicationUnitDto Units { get; set; }
    }

    public partial class ListItemBase
    {
        /// <summary>
        /// Id is nullable, so derived list items can exist without one. The stand-alone list DTOs
        /// in this file use a non-nullable Guid that defaults to Guid.Empty.
        /// </summary>
        public Guid? Id { get; set; }
        public string Name { get; set; }
    }

    public partial class MedicationActionDto
    {
        public int DisplayOrder { get; set; }
        public string ExternalID { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
    }

    public partial class MedicationBririrenReasonDto : global::AppService.Core.Models.Lists.Medications.ListItemBase
    {
        public string ExternalID { get; set; }
        public string Notes { get; set; }
        public string SnomedConceptId { get; set; }
    }

    public partial class MedicationCategoryDto : global::AppService.Core.Models.Lists.Medications.ListItemBase
    {
        public int DisplayOrder { get; set; }
        public string ExternalID { get; set; }
        public string Notes { get; set; }
    }

    public partial class MedicationDayDto
    {
        public int DisplayOrder { get; set; }
        public string ExternalID { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
    }

    public partial class MedicationFrequencyDto : global::AppService.Core.Models.Lists.Medications.ListItemBase
    {
        public int DisplayOrder { get; set; }
        /// <summary>
        /// DosesPerDay and NumericValue are both nullable and set independently; nothing here
        /// derives one from the other.
        /// </summary>
        public decimal? DosesPerDay { get; set; }
        public string ExternalID { get; set; }
        public string Notes { get; set; }
        public int? NumericValue { get; set; }
        public string PatientInstructions { get; set; }
    }

    public partial class MedicationFundingSourceDto
    {
        public int DisplayOrder { get; set; }
        public string ExternalID { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
    }

    public partial class MedicationManufacturerDto
    {
        public int DisplayOrder { get; set; }
        public string ExternalID { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
    }

    public partial class MedicationRefillDto
    {
        public int DisplayOrder { get; set; }
        public string ExternalID { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
    }

    public partial class MedicationRouteDto : global::AppService.Core.Models.Lists.Medications.ListItemBase
    {
        public int DisplayOrder { get; set; }
        public string ExternalID { get; set; }
        public string Notes { get; set; }
        public string PatientInstructions { get; set; }
    }

    public partial class MedicationSiteDto
    {
        public int DisplayOrder { get; set; }
        public string ExternalID { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
    }

    public partial class MedicationUnitDto : global::AppService.Core.Models.Lists.Medications.ListItemBase
    {
        public int DisplayOrder { get; set; }
        public string ExternalID { get; set; }
        public string Notes { get; set; }
        public string PatientInstructions { get; set; }
        public string PrescriptionText { get; set; }
        public string ProfessionalInstructions { get; set; }
    }
}
