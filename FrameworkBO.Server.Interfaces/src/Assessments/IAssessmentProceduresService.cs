/*
 * Defines the two procedure operations on an assessment, adding and deleting, each run inside a
 * caller-supplied ObjectContext. The add call takes an existing move-forward result and returns
 * one.
 */
namespace FrameworkBO.Server.Interfaces.Assessments
{
    using AppService.Core.Models.FND.VisitAssessment;
    using Neo.Core;

    public interface IAssessmentProceduresService
    {
        /// <summary>
        /// Migrated AddProcedures core logic
        /// 
        /// cyviRix.Prm.FND.LogicConverter::CreateVisitAssessmentFormAndUpdateHistory
        /// </summary>
        /// <returns>AssessmentMoveForwardResultDto</returns>
        AssessmentMoveForwardResultDto AddProcedures(
            ObjectContext objectContext,
            AddAssessmentProcedureParams addParams,
            AssessmentMoveForwardResultDto moveForwardResult);

        /// <summary>
        /// Returns nothing, so deleteResult is the only argument of a result type that the caller
        /// gets back.
        /// </summary>
        void DeleteProcedures(
            ObjectContext objectContext,
            DeleteAssessmentProcedureParams deleteParams,
            AssessmentDeleteResultDto deleteResult);
    }
}
