/*
 * Configures the note processor add-ins for alcohol misuse, blood pressure, BMI, depression
 * screening and positive smoking. Each processor configuration extends NoteProcessorConfiguration
 * with EnableCpt and/or EnableIcd switches, a list of insurance plans beside an IsExclude flag,
 * and a list of listener items. Each listener item pairs values such as ranges, ages, gender or
 * nullable yes/no fields with CPT or diagnosis codes. ResultsListener has no configuration in this
 * file; ResultsProcessorConfiguration in the AddIn namespace holds its list.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Lists;

namespace AppService.Core.Models.AddIn.ListenerItem
{
    public partial class AlcoholMisuseListener
    {
        public string CptCode { get; set; }
        public string Gender { get; set; }
        /// <summary>
        /// Both drink counts are nullable, so a listener can leave either one unset.
        /// </summary>
        public int? MinDailyDrinks { get; set; }
        public int? MinWeeklyDrinks { get; set; }
        /// <summary>
        /// Three states: true, false, or null when the listener does not set it.
        /// </summary>
        public bool? Misuse { get; set; }
    }

    public partial class AlcoholMisuseProcessorConfiguration : global::AppService.Core.Models.AddIn.NoteProcessorConfiguration
    {
        public bool EnableCpt { get; set; }
        public List<InsurancePlanDto> InsurancePlans { get; set; }
        public bool IsExclude { get; set; }
        public List<AlcoholMisuseListener> ListenerItems { get; set; }
    }

    public partial class BloodPressureListener
    {
        /// <summary>
        /// Nullable age bounds, so a listener can set only a start, only an end, or neither.
        /// </summary>
        public int? AgeEnd { get; set; }
        public int? AgeStart { get; set; }
        public string BloodPressureType { get; set; }
        public string CptCode { get; set; }
        public bool? MedicareType { get; set; }
        /// <summary>
        /// A nullable double range, unlike the BMI listener's range, which cannot be left unset.
        /// </summary>
        public double? RangeEnd { get; set; }
        public double? RangeStart { get; set; }
    }

    public partial class BloodPressureProcessorConfiguration : global::AppService.Core.Models.AddIn.NoteProcessorConfiguration
    {
        public bool EnableCpt { get; set; }
        public List<InsurancePlanDto> InsurancePlans { get; set; }
        public bool IsExclude { get; set; }
        public List<BloodPressureListener> ListenerItems { get; set; }
    }

    public partial class BmiProcessorConfiguration : global::AppService.Core.Models.AddIn.NoteProcessorConfiguration
    {
        public bool EnableCpt { get; set; }
        public bool EnableIcd { get; set; }
        public List<InsurancePlanDto> InsurancePlans { get; set; }
        public bool IsExclude { get; set; }
        public List<BodyMassIndexListener> ListenerItems { get; set; }
        /// <summary>
        /// Stands beside EnableCpt and EnableIcd as a third independent switch.
        /// </summary>
        public bool UseDefaultCpt { get; set; }
    }

    public partial class BodyMassIndexListener
    {
        public int? AgeEnd { get; set; }
        /// <summary>
        /// A nullable Guid that sits next to the numeric AgeStart and AgeEnd bounds.
        /// </summary>
        public Guid? AgeGroup { get; set; }
        public int? AgeStart { get; set; }
        public string CptCode { get; set; }
        public string Description { get; set; }
        public string DiagnosisCode10 { get; set; }
        public string DiagnosisCode9 { get; set; }
        /// <summary>
        /// Not nullable, so an unset BMI bound reads as 0; a listener with neither bound set has
        /// the range 0 to 0.
        /// </summary>
        public double RangeEnd { get; set; }
        public double RangeStart { get; set; }
    }

    public partial class DepressionScreeningFormListener
    {
        public string CptCode { get; set; }
        /// <summary>
        /// A second CPT code kept alongside CptCode.
        /// </summary>
        public string CptCode2 { get; set; }
        public bool? FollowUp { get; set; }
        public int? RangeEnd { get; set; }
        public int? RangeStart { get; set; }
    }

    public partial class DepressionScreeningListener
    {
        public string CptCode { get; set; }
        /// <summary>
        /// Two separate nullable ranges, first and second, each with its own start and end.
        /// </summary>
        public int? FirstRangeEnd { get; set; }
        public int? FirstRangeStart { get; set; }
        public int? SecondRangeEnd { get; set; }
        public int? SecondRangeStart { get; set; }
    }

    public partial class DepressionScreeningProcessorConfiguration : global::AppService.Core.Models.AddIn.NoteProcessorConfiguration
    {
        public bool EnableCpt { get; set; }
        public List<InsurancePlanDto> InsurancePlans { get; set; }
        public bool IsExclude { get; set; }
        public List<DepressionScreeningListener> ListenerItems { get; set; }
    }

    public partial class PositiveSmokingListener
    {
        public bool? CurrentSmoker { get; set; }
        public string Description { get; set; }
        public string DiagnosisCode10 { get; set; }
        public string DiagnosisCode9 { get; set; }
    }

    public partial class PositiveSmokingProcessorConfiguration : global::AppService.Core.Models.AddIn.NoteProcessorConfiguration
    {
        public bool EnableIcd { get; set; }
        public List<InsurancePlanDto> InsurancePlans { get; set; }
        public bool IsExclude { get; set; }
        public List<PositiveSmokingListener> ListenerItems { get; set; }
    }

    public partial class ResultsListener
    {
        public string CptCode { get; set; }
        public string Description { get; set; }
        public DateTime EffectiveDate { get; set; }
        /// <summary>
        /// EffectiveDate is required but ExpirationDate is nullable, so a listener can have no end
        /// date.
        /// </summary>
        public DateTime? ExpirationDate { get; set; }
        public Guid ProcedureUid { get; set; }
        /// <summary>
        /// Nullable decimal bounds, so either end of the result range can be left open.
        /// </summary>
        public decimal? RangeHigh { get; set; }
        public decimal? RangeLow { get; set; }
    }
}
