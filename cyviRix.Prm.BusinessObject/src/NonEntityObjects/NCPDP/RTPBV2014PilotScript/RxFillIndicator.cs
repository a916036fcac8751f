/*
 * Lists the fill-status choices a request can ask about. No XmlEnum names are given, so each
 * member is written under its own name. All is the first member, so an unassigned field holds All.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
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
