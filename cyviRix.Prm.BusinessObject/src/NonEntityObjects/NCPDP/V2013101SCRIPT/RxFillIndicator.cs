/*
 * Lists the fill-status choices; with no XmlEnum mapping, each member's own name is the XML text,
 * and the default value is All.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("RxFillIndicator_V2013101")]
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
