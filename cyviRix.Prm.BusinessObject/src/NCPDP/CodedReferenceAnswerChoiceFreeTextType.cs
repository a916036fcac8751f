/*
 * Holds one untyped Item and an ItemChoiceType3 value naming which choice it holds.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class CodedReferenceAnswerChoiceFreeTextType
    {
        public object Item { get; set; }
        public ItemChoiceType3 ItemElementName { get; set; }
    }
}
