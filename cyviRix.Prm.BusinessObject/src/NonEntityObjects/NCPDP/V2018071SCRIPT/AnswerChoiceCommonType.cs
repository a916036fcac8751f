/*
 * Describes one answer choice. Most of its fields are untyped objects, and its XML type name
 * carries a version suffix, as several types here do.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("AnswerChoiceCommonType_V2018071")]
    public partial class AnswerChoiceCommonType
    {
        public AdditionalFreeTextIndicator AdditionalFreeTextIndicator { get; set; }
        public object ChoiceID { get; set; }
        public object ChoiceText { get; set; }
        public object CodedReference { get; set; }
        /// <summary>
        /// Unlike in AlternateContactStructure, Extension here is a single element, not an array.
        /// </summary>
        public Extension Extension { get; set; }
        public object NextQuestionID { get; set; }
        public object SequenceNumber { get; set; }
    }
}
