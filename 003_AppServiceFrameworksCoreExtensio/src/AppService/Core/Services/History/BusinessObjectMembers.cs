// Members whose types come from 049 (cyviRix.Prm.BusinessObject, cyviRix.Framework.Context): compiled when
// WithBusinessObjects is true (see the project file).

namespace AppService.Core.Services.History
{
    public partial interface IHxMedicationRepository
    {
        global::System.Collections.Generic.IEnumerable<global::AppService.Core.Models.FNC.Rx.MedicationFilterDto> GetMedicationFilterList(global::cyviRix.Prm.BusinessObject.ViewUserFilter.MedicationHistoryFilterSubtype subtype);
    }
}
