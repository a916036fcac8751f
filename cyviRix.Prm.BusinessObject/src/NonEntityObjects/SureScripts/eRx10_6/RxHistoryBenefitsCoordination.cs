/*
 * Subclass of BaseBenefitsCoordination with no added members.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.SerializableAttribute()]
    public class RxHistoryBenefitsCoordination : BaseBenefitsCoordination
    {
    }
}
