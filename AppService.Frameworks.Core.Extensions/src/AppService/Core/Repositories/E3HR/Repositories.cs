/*
 * Declares creation calls for E3HR visit records. The referral and physical exam calls return
 * CommandResult<string>. The vital, medication history and history comment calls return their own
 * DTO type.
 */
using AppService.Core.Models.E3HR;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.E3HR
{
    public interface IE3HRVisitRepository
    {
        CommandResult<string> CreateE3HRProviderReferral(E3HRProviderReferralDTO e3hrPRDTO);
        CommandResult<string> CreateE3HRPhysicalExam(E3HRPhysicalExamDTO e3hrPEDTO);
        CommandResult<E3HRVitalsDTO> CreateE3HRVital(E3HRVitalsDTO e3HRVitalsDTO);
        CommandResult<E3HRMedicationHistoryDTO> CreateE3HRMedicationHistory(E3HRMedicationHistoryDTO e3HRMedicationHistoryDTO);
        CommandResult<E3HRHistoryCommentDTO> CreateHistoryComment(E3HRHistoryCommentDTO e3HRHistoryCommentDTO);
    }
}
