/*
 * Serializable V2013101 approved type that inherits everything from the V2023011 specialized
 * approved base and adds no members of its own.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public class BasicApprovedType : global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.SpecializedApprovedAbstractType
    {
    }
}
