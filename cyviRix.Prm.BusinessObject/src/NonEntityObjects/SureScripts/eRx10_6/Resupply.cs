/*
 * Subclass of V2017071SCRIPT.SCRIPTRequest that adds no members; all content is inherited.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.SerializableAttribute()]
    public class Resupply : global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.SCRIPTRequest
    {
    }
}
