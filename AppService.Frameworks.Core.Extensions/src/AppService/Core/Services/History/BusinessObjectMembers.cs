/*
 * Extends two partial History interfaces with members built on cyviRix business objects. One lists
 * medication filters for a filter subtype. The other is a discontinue check that hands back an out
 * list of error strings.
 */
namespace AppService.Core.Services.History
{
    public partial interface IHxMedicationRepository
    {
        global::System.Collections.Generic.IEnumerable<global::AppService.Core.Models.FNC.Rx.MedicationFilterDto> GetMedicationFilterList(global::cyviRix.Prm.BusinessObject.ViewUserFilter.MedicationHistoryFilterSubtype subtype);
    }

    public partial interface IRxDiscontinueCancelService
    {
        void CanDiscontinueRxMedication(global::cyviRix.Prm.BusinessObject.RelPatientMedication rpm, global::cyviRix.Prm.BusinessObject.Visit visit, out global::System.Collections.Generic.List<string> errors);
    }
}
