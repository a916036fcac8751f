/*
 * Carries a prior authorization select question for requests; Choice, NoneChoiceID and
 * SelectMultiple are typed object, so any value may be stored and the caller fixes its shape.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("PASelectTypeForRequest_V2018071")]
    public partial class PASelectTypeForRequest
    {
        public string Answer { get; set; }
        public object Choice { get; set; }
        public Extension Extension { get; set; }
        public NumericType NextQuestionCondition { get; set; }
        public object NoneChoiceID { get; set; }
        public object SelectMultiple { get; set; }
    }
}
