/*
 * Holds an untyped answer Item beside an ItemChoiceType1 value, both plain get/set properties.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class CodedReferenceAnswerChoiceDateType
    {
        public object Item { get; set; }
        public ItemChoiceType1 ItemElementName { get; set; }
    }
}
