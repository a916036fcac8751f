/*
 * Adds to the partial IEKOSPatientService a visit summary fetch that is keyed by visit Guid and
 * needs both an IDBContext and an ObjectContext.
 */
namespace AppService.Core.Services.FENBENIA
{
    public partial interface IEKOSPatientService
    {
        global::AppService.Frameworks.Validation.CommandResult<string> GetPatientVisitSummary(global::cyviRix.Framework.Interfaces.IDBContext dbContext, global::Neo.Core.ObjectContext objectContext, global::System.Guid visitUid);
    }
}
