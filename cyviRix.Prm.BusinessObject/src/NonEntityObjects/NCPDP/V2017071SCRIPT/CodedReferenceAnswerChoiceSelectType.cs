/*
 * Holds an untyped answer Item beside an ItemChoiceType4 value, both plain get/set properties.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class CodedReferenceAnswerChoiceSelectType
    {
        public object Item { get; set; }
        public ItemChoiceType4 ItemElementName { get; set; }
    }
}
