// Members whose types come from 049 (cyviRix.Prm.BusinessObject, cyviRix.Framework.Context): compiled when
// WithBusinessObjects is true (see the project file).

namespace AppService.Core.Models.FNC
{
    public partial interface IVisitContext
    {
        global::cyviRix.Prm.BusinessObject.Provider ProviderKdb { get; }
        global::cyviRix.Prm.BusinessObject.Visit Visit { get; }
    }
}
