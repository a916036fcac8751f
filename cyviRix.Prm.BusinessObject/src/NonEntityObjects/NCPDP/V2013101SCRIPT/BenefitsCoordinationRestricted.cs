/*
 * Restricted benefits coordination variant that inherits all members from BaseBenefitsCoordination
 * under its own version-suffixed XML type name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("BenefitsCoordinationRestricted_V2013101")]
    public class BenefitsCoordinationRestricted : BaseBenefitsCoordination
    {
    }
}
