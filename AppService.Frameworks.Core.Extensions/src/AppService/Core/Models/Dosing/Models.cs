/*
 * Carries dosing data: a dose-range query built from patient age, measures, diagnosis and drug
 * ids, a patient's dosing details keyed by patient and visit, and weight- and age-bounded dose
 * ranges keyed by a drug sequence number. The partial classes hold no logic. Range bounds and
 * amounts are strings that need parsing before any numeric check.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.Dosing
{
    public partial class DoseRangeDto
    {
    }

    public partial class DoseRangeInfoDto
    {
        /// <summary>
        /// This is the info result's only member; the same property also appears on each
        /// weight-based range DTO.
        /// </summary>
        public string MaxMinInformation { get; set; }
    }

    public partial class DoseRangeInfoInputDto
    {
        /// <summary>
        /// Non-nullable, so an unset age reads as 0 days, the same as a newborn's; the other
        /// measures are nullable and stay null when unknown.
        /// </summary>
        public int AgeInDays { get; set; }
        public string DoseTypeIndicator { get; set; }
        public int? GcnSeqNo { get; set; }
        public decimal? GestationalAgeInWeeks { get; set; }
        public decimal? HeightCm { get; set; }
        public string IcdCode { get; set; }
        public int? MedId { get; set; }
        public decimal? WeightKg { get; set; }
    }

    public partial class DosingDetailsInputDto
    {
        public Guid PatientId { get; set; }
        public Guid VisitId { get; set; }
    }

    public partial class PatientDosingDetailsDto
    {
        public int AgeInDays { get; set; }
        public decimal? BodySurfaceArea { get; set; }
        public string Gender { get; set; }
        public decimal? HeightCm { get; set; }
        public DateTime? HeightDate { get; set; }
        /// <summary>
        /// No initializer, so the list is null until assigned, not empty.
        /// </summary>
        public List<string> IcdCodes { get; set; }
        public Guid PatientId { get; set; }
        /// <summary>
        /// Nullable here although the input DTO's VisitId is not, so details can exist without a
        /// visit.
        /// </summary>
        public Guid? VisitId { get; set; }
        public decimal? WeightKg { get; set; }
        public DateTime? WeightDate { get; set; }
    }

    public partial class VariableDoseRangesDto
    {
        public List<WeightBasedDoseRangeDto> WeightBasedDoseRanges { get; set; }
    }

    public partial class VariableDoseRangesInputDto
    {
        public int? GcnSeqNo { get; set; }
    }

    public partial class WeightBasedDoseRange
    {
        /// <summary>
        /// Mirrors WeightBasedDoseRangeDto field for field, except that it lacks MaxMinInformation
        /// and names its id VariableDosingTypeUid rather than VariableDosingTypeId, so copying
        /// between them must map those two by hand.
        /// </summary>
        public string HighDoseAmount { get; set; }
        public string HighDoseAmountUnits { get; set; }
        public string HighDoseForm { get; set; }
        public string HighDoseFormUnits { get; set; }
        public string LowDoseAmount { get; set; }
        public string LowDoseAmountUnits { get; set; }
        public string LowDoseForm { get; set; }
        public string LowDoseFormUnits { get; set; }
        public string MaxAgeInDays { get; set; }
        /// <summary>
        /// Grams, while patient inputs carry kilograms: a WeightKg of 3.5 must become 3500 before
        /// it is compared with a parsed bound.
        /// </summary>
        public string MaxWeightInGrams { get; set; }
        public string MinAgeInDays { get; set; }
        public string MinWeightInGrams { get; set; }
        public string NTEAmount { get; set; }
        public string NTEAmountUnits { get; set; }
        public string NTEForm { get; set; }
        public string NTEFormUnits { get; set; }
        public string NTESingleDoseAmount { get; set; }
        public string NTESingleDoseAmountUnits { get; set; }
        public Guid VariableDosingTypeUid { get; set; }
    }

    public partial class WeightBasedDoseRangeDto
    {
        public string HighDoseAmount { get; set; }
        public string HighDoseAmountUnits { get; set; }
        public string HighDoseForm { get; set; }
        public string HighDoseFormUnits { get; set; }
        public string LowDoseAmount { get; set; }
        public string LowDoseAmountUnits { get; set; }
        public string LowDoseForm { get; set; }
        public string LowDoseFormUnits { get; set; }
        public string MaxAgeInDays { get; set; }
        public string MaxMinInformation { get; set; }
        public string MaxWeightInGrams { get; set; }
        public string MinAgeInDays { get; set; }
        public string MinWeightInGrams { get; set; }
        public string NTEAmount { get; set; }
        public string NTEAmountUnits { get; set; }
        public string NTEForm { get; set; }
        public string NTEFormUnits { get; set; }
        public string NTESingleDoseAmount { get; set; }
        public string NTESingleDoseAmountUnits { get; set; }
        public Guid VariableDosingTypeId { get; set; }
    }
}
