/*
 * Cancel response for an order that declares no members; everything it carries is inherited from
 * SpecializedResponseAbstractType.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public class CFRxOrderCancelResponseType : global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.SpecializedResponseAbstractType
    {
    }
}
