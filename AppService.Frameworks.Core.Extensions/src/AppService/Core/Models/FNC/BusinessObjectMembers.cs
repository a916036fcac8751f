/*
 * Declares members typed by fully qualified business-object names. IVisitContext exposes a
 * read-only provider and visit, and AddDxResultsDto gains VisitDx beside its
 * HasDrugScreeningAlerts flag.
 */
namespace AppService.Core.Models.FNC
{
    public partial interface IVisitContext
    {
        global::cyviRix.Prm.BusinessObject.Provider ProviderKdb { get; }
        global::cyviRix.Prm.BusinessObject.Visit Visit { get; }
    }

    public partial class AddDxResultsDto
    {
        public global::cyviRix.Prm.BusinessObject.VisitDiagnosis VisitDx { get; set; }
    }
}
