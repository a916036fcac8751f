/*
 * Free-text answer holder: an untyped Item with an ItemChoiceType5 tag.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class CodedReferenceAnswerChoiceFreeTextType
    {
        public object Item { get; set; }
        public ItemChoiceType5 ItemElementName { get; set; }
    }
}
