/*
 * Three enums with implicit values counting up from zero, so the first member of each is its
 * default: a fresh RxDispositionResponseDto reports NotChecked and a fresh DrugSearch uses
 * SearchDrugsAndSigsDosageAlternatives. Inserting a member shifts the numbers of those after it.
 */
namespace AppService.Core.Models.RXDisposition
{
    public enum RxDispositionStatus
    {
        ABN,
        Canceled,
        Viewed
    }

    public enum StatusEnum
    {
        NotChecked,
        Success
    }

    public enum ViewSearchDrugsAndSigsProcedureEnum
    {
        SearchDrugsAndSigsDosageAlternatives,
        SearchDrugsAndSigsHiclDosagesOnlyPsAlt,
        SearchDrugsAndSigsHiclDosagesOnlyPsAltByAKA,
        SearchDrugsAndSigsHiclDosagesOnlyPsAltByClass,
        SearchDrugsAndSigsHiclDosagesOnlyPsAltByNDC,
        SearchDrugsAndSigsHiclDosagesOnlyPsAltByRxNorm,
        SearchDrugsAndSigsWithHistorySigDosages,
        SearchDrugsAndSigsWithHistorySigDosagesByClass,
        SearchDrugsAndSigsWithHistorySigDosagesByRxNorm
    }
}
