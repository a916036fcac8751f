/*
 * Adds nothing to BaseBenefitsCoordination but gives it a version-suffixed XML type name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("RxHistoryBenefitsCoordination_V10_6")]
    public class RxHistoryBenefitsCoordination : BaseBenefitsCoordination
    {
    }
}
