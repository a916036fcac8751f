// Members whose types come from 049 (cyviRix.Prm.BusinessObject, cyviRix.Framework.Context): compiled when
// WithBusinessObjects is true (see the project file).

namespace AppService.Core.Repositories.FND
{
    public partial interface IDSTRepository
    {
        global::AppService.Frameworks.Validation.CommandResult<bool> IsDiagnosisDiscontinued(global::System.Guid visitId, global::cyviRix.Prm.BusinessObject.DxDto diagnosis);
    }
}
