// Members whose types come from 049 (cyviRix.Prm.BusinessObject, cyviRix.Framework.Context): compiled when
// WithBusinessObjects is true (see the project file).

namespace AppService.Core.Services.FENBENIA
{
    public partial interface IEKOSPatientService
    {
        global::AppService.Frameworks.Validation.CommandResult<string> GetPatientVisitSummary(global::cyviRix.Framework.Interfaces.IDBContext dbContext, global::Neo.Core.ObjectContext objectContext, global::System.Guid visitUid);
    }
}
