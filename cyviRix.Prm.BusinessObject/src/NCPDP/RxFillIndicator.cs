/*
 * Lists the fill-status choices for an RxFill request; members have no XmlEnum names, so each is
 * written as its member name.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public enum RxFillIndicator
    {
        All,
        AllFillStatuses,
        AllFillStatusesExceptTransferred,
        CancelAllFillStatuses,
        Dispensed,
        DispensedAndPartiallyDispensed,
        EventNotification,
        None,
        NotDispensed,
        NotDispensedAndTransferred,
        PartiallyDispensed,
        PartiallyDispensedAndNotDispensed,
        Profiled,
    }
}
