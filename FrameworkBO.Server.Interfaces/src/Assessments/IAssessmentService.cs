namespace FrameworkBO.Server.Interfaces.Assessments
{
    using System;
    using AppService.Core.Models.FND.VisitAssessment;
    using AppService.Core.Models.Users.Settings;
    using AppService.Core.Services.Users;
    using AppService.Frameworks.Validation;
    using cyviRix.Framework.Context;
    using cyviRix.Framework.Interfaces;
    using Neo.Core;

    /// <summary>
    /// Assessment reads, deletes and move-forward operations for visits.
    /// </summary>
    public interface IAssessmentService
    {
        /// <summary>
        /// Retrieves all assessments for a given visit.
        /// </summary>
        /// <param name="context">The object context.</param>
        /// <param name="visitId">The visit uid.</param>
        System.Threading.Tasks.Task<CommandResult<VisitAssessmentDtos>> GetAssessmentsAsync(
            ObjectContext context,
            Guid visitId);

        /// <summary>
        /// Deletes an assessment from a visit.
        /// </summary>        
        System.Threading.Tasks.Task<CommandResult<AssessmentDeleteResultDto>> DeleteAssessmentAsync(
            ObjectContext objectContext, 
            AssessmentDeleteParams deleteParams);

        /// <summary>
        /// Renders the assessment form through the given template generator; the caller supplies
        /// both the db context and the generator.
        /// </summary>
        System.Threading.Tasks.Task<CommandResult<ViewAssessmentDto>> GetAssessmentDocumentByFormattingTemplateAsync(
            Neo.Core.ObjectContext oc,
            IDBContext dbContext,
            ITemplateGenerator templateGenerator,
            Guid visitAssessmentFormUid);

        /// <summary>
        /// Gets all assessments other than the current visit assessments.
        /// </summary>
        /// <param name="context">The object context.</param>
        /// <param name="patientId">The patient uid.</param>
        /// <param name="visitId">The visit uid.</param>
        CommandResult<HistoricalVisitAssessmentDtos> GetHistoricalAssessments(
            ObjectContext context,
            Guid patientId,
            Guid visitId);

        /// <summary>
        /// Forwards the assessment described by moveForwardParams.MoveForwardDto.
        /// </summary>
        System.Threading.Tasks.Task<CommandResult<AssessmentMoveForwardResultDto>> MoveForwardAsync(ObjectContext objectContext, AssessmentMoveForwardParams moveForwardParams);
    }
}
