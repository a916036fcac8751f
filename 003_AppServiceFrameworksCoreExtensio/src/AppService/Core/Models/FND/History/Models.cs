using System;

namespace AppService.Core.Models.FND.History
{
    public partial class DeleteLinearHistoryRequestDto
    {
        public object[] PatientHistoryId { get; set; }
        public string Reason { get; set; }
    }

    public partial class HistoryCommentDto
    {
        public string Comment { get; set; }
        public DateTime? CommentDate { get; set; }
        public Guid Id { get; set; }
    }

    public partial class HistoryGroupConfigurationDto
    {
    }

    public partial class HistoryGroupDto
    {
    }

    public partial class HistoryRemovalResultDto
    {
        public bool IsAllowed { get; set; }
        public string Message { get; set; }
    }

    public partial class ImmunizationHistoryDeleteDto
    {
    }

    public partial class ImmunizationHistoryDto
    {
    }

    public partial class PatientFamilyHistoryDeleteItemDto
    {
    }

    public partial class PatientFamilyHistoryDiseaseDto
    {
    }

    public partial class PatientFamilyHistoryDto
    {
    }

    public partial class PatientHistoryDto
    {
    }

    public partial class PatientHistoryLinearDto
    {
    }

    public partial class PatientHistoryResultDto
    {
    }

    public partial class PatientHistoryTabularDeleteDto
    {
    }

    public partial class PatientHistoryTabularDto
    {
    }

    public partial class PatientMedicalDeviceDto
    {
    }

    public partial class PatientProcedureHistoryDeleteDto
    {
    }

    public partial class PatientProcedureHistoryDto
    {
    }

    public partial class ProcedureTypeofVaccineDto
    {
    }

    public partial class UpdateImmunizationHistoryResponseDto
    {
    }

    public partial class VaccineCardDto
    {
    }
}
