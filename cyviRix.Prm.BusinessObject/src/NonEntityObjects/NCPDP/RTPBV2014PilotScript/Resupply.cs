/*
 * Adds no members; its whole shape is inherited from the V2017071SCRIPT request type.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.SerializableAttribute()]
    public class Resupply : global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.SCRIPTRequest
    {
    }
}
