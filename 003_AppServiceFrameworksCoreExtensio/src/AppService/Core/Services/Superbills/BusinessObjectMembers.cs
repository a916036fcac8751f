// Members whose types come from 049 (cyviRix.Prm.BusinessObject, cyviRix.Framework.Context): compiled when
// WithBusinessObjects is true (see the project file).

namespace AppService.Core.Services.Superbills
{
    public partial interface IFinancialNoteProcessorAdapter
    {
        global::AppService.Frameworks.Validation.CommandResult<global::System.Guid> CreateSuperbill(global::cyviRix.Prm.BusinessObject.Interfaces.IFinancialNote note, global::Neo.Core.ObjectContext objectContext);
    }
}
