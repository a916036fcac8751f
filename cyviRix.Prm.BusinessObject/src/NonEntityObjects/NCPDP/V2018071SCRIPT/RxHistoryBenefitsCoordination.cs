/*
 * Adds no members to `BaseBenefitsCoordination`; it is a distinct serializable type.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    public class RxHistoryBenefitsCoordination : BaseBenefitsCoordination
    {
    }
}
