/*
 * Enum of fill-status choices; without `XmlEnum`, each member's name is its XML text. The default
 * zero value is `All`, not `None`, which is 7.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("RxFillIndicator_V2018071")]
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
