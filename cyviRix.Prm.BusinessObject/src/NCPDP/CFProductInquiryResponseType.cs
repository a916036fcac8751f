/*
 * Product inquiry response that declares no members; everything it carries is inherited from
 * SpecializedResponseAbstractType.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public class CFProductInquiryResponseType : global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.SpecializedResponseAbstractType
    {
    }
}
