/*
 * Declares generating an Rx consent from a visit's templates, attachment and patient, with a
 * CommandResult reporting the outcome.
 */
namespace FrameworkBO.Server.Interfaces.Security
{
    public interface IFormGenerateFromTemplateService
    {
        global::AppService.Frameworks.Validation.CommandResult GenerateRxConsentFromVisit(global::Neo.Core.ObjectContext objectContext, global::System.Collections.Generic.List<global::System.Guid> templateUids, global::System.Guid visitUid, global::System.Guid attachmentTypeUid, global::System.Guid attachmentUid, global::System.Guid patientUid);
    }
}
