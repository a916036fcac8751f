/*
 * A subclass of BaseBenefitsCoordination with no added members, serialized under its own
 * version-suffixed XML type name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("RxHistoryBenefitsCoordination_V2013101")]
    public class RxHistoryBenefitsCoordination : BaseBenefitsCoordination
    {
    }
}
