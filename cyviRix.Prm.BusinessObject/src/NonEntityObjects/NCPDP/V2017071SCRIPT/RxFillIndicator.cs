/*
 * Lists the fill statuses a request may select. With no XmlEnum attributes, each member's own name
 * is its XML text, for example NotDispensed.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public enum RxFillIndicator
    {
        AllFillStatuses,
        AllFillStatusesExceptTransferred,
        CancelAllFillStatuses,
        DispensedAndPartiallyDispensed,
        NotDispensed,
        NotDispensedAndTransferred,
        PartiallyDispensed,
        PartiallyDispensedAndNotDispensed,
    }
}
