/*
 * Numeric answer holder with one untyped Item; its XML type name is
 * CompletedAnswerChoiceForNumericType_NCPDP instead of the class name.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("CompletedAnswerChoiceForNumericType_NCPDP")]
    public partial class CompletedAnswerChoiceForNumericType
    {
        public object Item { get; set; }
    }
}
