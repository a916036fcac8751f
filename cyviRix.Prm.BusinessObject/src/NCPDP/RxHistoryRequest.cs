/*
 * Derives from the 2017071 SCRIPTRequest without adding any members.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public class RxHistoryRequest : global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.SCRIPTRequest
    {
    }
}
