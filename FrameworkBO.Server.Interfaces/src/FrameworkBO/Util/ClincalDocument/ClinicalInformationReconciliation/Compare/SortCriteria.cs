/*
 * Mixes the sort keys, name and date, with the directions in one enum, plus None.
 */
namespace FrameworkBO.Util.ClincalDocument.ClinicalInformationReconciliation.Compare
{
    public enum SortCriteria
    {
        None,
        Name,
        Date,
        Ascending,
        Descending
    }
}
