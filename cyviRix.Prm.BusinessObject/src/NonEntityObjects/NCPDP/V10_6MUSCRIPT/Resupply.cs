/*
 * Adds no members; it is SCRIPTRequest from the V2017071SCRIPT namespace under this name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    public class Resupply : global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.SCRIPTRequest
    {
    }
}
