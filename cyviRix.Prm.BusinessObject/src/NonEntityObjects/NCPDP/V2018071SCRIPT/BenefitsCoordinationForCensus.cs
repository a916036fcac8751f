/*
 * Adds no members: all content comes from the V2023011SCRIPT base class, and Census uses this type
 * for its coverage elements.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    public class BenefitsCoordinationForCensus : global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.BaseBenefitsCoordinationAbstract
    {
    }
}
