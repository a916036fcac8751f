/*
 * Holds an untyped answer Item beside an ItemChoiceType2 value, both plain get/set properties.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class CodedReferenceAnswerChoiceFreeTextType
    {
        public object Item { get; set; }
        public ItemChoiceType2 ItemElementName { get; set; }
    }
}
