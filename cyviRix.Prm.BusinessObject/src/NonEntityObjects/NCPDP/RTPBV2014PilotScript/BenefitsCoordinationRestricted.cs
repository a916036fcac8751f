/*
 * Adds no members; every property comes from BaseBenefitsCoordination.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.SerializableAttribute()]
    public class BenefitsCoordinationRestricted : BaseBenefitsCoordination
    {
    }
}
