/*
 * Reuses SCRIPTRequest from the V2017071SCRIPT namespace unchanged, adding no members.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    public class RxHistoryRequest : global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.SCRIPTRequest
    {
    }
}
