/*
 * Pairs an answer value of any type with an ItemChoiceType5 value that names its kind.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("CodedReferenceAnswerChoiceFreeTextType_V2018071")]
    public partial class CodedReferenceAnswerChoiceFreeTextType
    {
        public object Item { get; set; }
        public ItemChoiceType5 ItemElementName { get; set; }
    }
}
