/*
 * Declares how E3HR visit data is recorded. The five Create methods each take the caller's Neo
 * ObjectContext and one DTO, and answer with a CommandResult. The result carries the DTO type for
 * medication history, vitals and history comments, and a string for physical exams and provider
 * referrals.
 */
namespace AppService.Core.Services.E3HR
{
    public interface IE3HRVisitService
    {
        /// <summary>
        /// A plain bool check over two doubles that needs no ObjectContext, unlike the Create
        /// methods beside it.
        /// </summary>
        bool IsPostiveValue(double MetricValue1, double MetricValue2);
        global::AppService.Frameworks.Validation.CommandResult<global::AppService.Core.Models.E3HR.E3HRMedicationHistoryDTO> CreateE3HRMedicationHistory(global::Neo.Core.ObjectContext objectContext, global::AppService.Core.Models.E3HR.E3HRMedicationHistoryDTO e3HRMedicationHistoryDTO);
        global::AppService.Frameworks.Validation.CommandResult<string> CreateE3HRPhysicalExam(global::Neo.Core.ObjectContext objectContext, global::AppService.Core.Models.E3HR.E3HRPhysicalExamDTO e3hrPEDTO);
        global::AppService.Frameworks.Validation.CommandResult<string> CreateE3HRProviderReferral(global::Neo.Core.ObjectContext objectContext, global::AppService.Core.Models.E3HR.E3HRProviderReferralDTO e3hrPRDTO);
        global::AppService.Frameworks.Validation.CommandResult<global::AppService.Core.Models.E3HR.E3HRVitalsDTO> CreateE3HRVitals(global::Neo.Core.ObjectContext objectContext, global::AppService.Core.Models.E3HR.E3HRVitalsDTO e3hrVitalsDTO);
        global::AppService.Frameworks.Validation.CommandResult<global::AppService.Core.Models.E3HR.E3HRHistoryCommentDTO> CreateHistoryComment(global::Neo.Core.ObjectContext objectContext, global::AppService.Core.Models.E3HR.E3HRHistoryCommentDTO e3HRHistoryCommentDTO);
    }
}
