/*
 * Lists the fill indicator values, written to XML by member name since no XmlEnum attributes
 * rename them; the XML type name RxFillIndicator_V10_6 keeps it apart from any same-named type.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("RxFillIndicator_V10_6")]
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
