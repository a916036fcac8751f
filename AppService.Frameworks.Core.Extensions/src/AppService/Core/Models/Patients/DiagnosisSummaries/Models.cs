/*
 * Models diagnosis summary tiles: a tile names its ICD-10 and ICD-9 codes, a recent-procedure time
 * span and measurement references with display orders. A filled summary pairs a tile with
 * measurement values, medications, and outstanding and recent procedures. Each measurement
 * reference is keyed by MeasurementId together with MeasurementType.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Surescripts.RFS;

namespace AppService.Core.Models.Patients.DiagnosisSummaries
{
    public partial class DiagnosisSummaryDto
    {
        public IEnumerable<DiagnosisSummaryMeasurementDto> Measurements { get; set; }
        /// <summary>
        /// Inside DiagnosisSummaryDto, MedicationDto, OutstandingProcedureDto and
        /// RecentProcedureDto resolve to its nested types ahead of any imported type of the same
        /// name.
        /// </summary>
        public IEnumerable<MedicationDto> Medications { get; set; }
        public List<OutstandingProcedureDto> OutstandingProcedures { get; set; }
        public List<RecentProcedureDto> RecentProcedures { get; set; }
        public DiagnosisSummaryTileDto TileDefinition { get; set; }
    }

    public partial class DiagnosisSummaryMeasurementDto
    {
        public int DisplayOrder { get; set; }
        public DateTime? DueDate { get; set; }
        public string GoalValue { get; set; }
        public DateTime? LastDate { get; set; }
        public Guid MeasurementId { get; set; }
        /// <summary>
        /// An unset value reads as CdsRule, the first member and so the enum's zero default.
        /// </summary>
        public DiagnosisSummaryMeasurementType MeasurementType { get; set; }
        public string Name { get; set; }
        public string NegationReason { get; set; }
        public DateTime? OrderedDate { get; set; }
        public string Value { get; set; }
    }

    /// <summary>The kind of a diagnosis summary measurement; each kind has one repository that loads it.</summary>
    public enum DiagnosisSummaryMeasurementType
    {
        CdsRule,
        HxProcedure,
        Observation,
        Procedure,
        Question,
        StandardOutcomeMeasure,
        Vital
    }

    public partial class DiagnosisSummaryProceduresDto
    {
        /// <summary>
        /// Outside DiagnosisSummaryDto the nested procedure types have to be named through it.
        /// </summary>
        public List<DiagnosisSummaryDto.OutstandingProcedureDto> OutstandingProcedure { get; set; }
        public List<DiagnosisSummaryDto.RecentProcedureDto> RecentProcedures { get; set; }
    }

    public partial class DiagnosisSummaryTileDto
    {
        public string[] DiagnosisICD10Codes { get; set; }
        public string[] DiagnosisICD9Codes { get; set; }
        public Guid Id { get; set; }
        public List<DiagnosisSummaryTileMeasurementDto> Measurements { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// A TimeSpan, not a pair of dates: it holds a length of time only.
        /// </summary>
        public TimeSpan RecentProcedureRange { get; set; }
    }

    public partial class DiagnosisSummaryTileMeasurementDto
    {
        public int DisplayOrder { get; set; }
        public Guid MeasurementId { get; set; }
        public DiagnosisSummaryMeasurementType MeasurementType { get; set; }
    }
}
