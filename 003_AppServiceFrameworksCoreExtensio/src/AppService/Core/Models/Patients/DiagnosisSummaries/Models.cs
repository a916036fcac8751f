using System;
using System.Collections.Generic;
using AppService.Core.Models.Surescripts.RFS;

namespace AppService.Core.Models.Patients.DiagnosisSummaries
{
    public partial class DiagnosisSummaryDto
    {
        public IEnumerable<DiagnosisSummaryMeasurementDto> Measurements { get; set; }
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
        public Guid? MeasurementId { get; set; }
        public string MeasurementType { get; set; }
        public string Name { get; set; }
        public string NegationReason { get; set; }
        public DateTime? OrderedDate { get; set; }
        public string Value { get; set; }
    }

    public static class DiagnosisSummaryMeasurementType
    {
        public const string CdsRule = "CdsRule";
        public const string HxProcedure = "HxProcedure";
        public const string Observation = "Observation";
        public const string Procedure = "Procedure";
        public const string Question = "Question";
        public const string StandardOutcomeMeasure = "StandardOutcomeMeasure";
        public const string Vital = "Vital";
    }

    public partial class DiagnosisSummaryProceduresDto
    {
        public List<OutstandingProcedureDto> OutstandingProcedure { get; set; }
        public List<RecentProcedureDto> RecentProcedures { get; set; }
    }

    public partial class DiagnosisSummaryTileDto
    {
        public string[] DiagnosisICD10Codes { get; set; }
        public string[] DiagnosisICD9Codes { get; set; }
        public Guid Id { get; set; }
        public List<DiagnosisSummaryTileMeasurementDto> Measurements { get; set; }
        public string Name { get; set; }
        public TimeSpan RecentProcedureRange { get; set; }
    }

    public partial class DiagnosisSummaryTileMeasurementDto
    {
        public int DisplayOrder { get; set; }
        public Guid? MeasurementId { get; set; }
        public string MeasurementType { get; set; }
    }

    public partial class OutstandingProcedureDto
    {
        public string Code { get; set; }
        public DateTime OrderDate { get; set; }
        public string Procedure { get; set; }
    }

    public partial class RecentProcedureDto
    {
        public string Code { get; set; }
        public string NegationReason { get; set; }
        public DateTime PerformDate { get; set; }
        public string Procedure { get; set; }
    }
}
