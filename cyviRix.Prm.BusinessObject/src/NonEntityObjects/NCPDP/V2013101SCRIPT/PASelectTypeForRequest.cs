/*
 * Answer-set data for a request. Every member except Extension is typed as object, so readers must
 * check the runtime type before casting.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class PASelectTypeForRequest
    {
        public object Answer { get; set; }
        public object Choice { get; set; }
        public Extension Extension { get; set; }
        public object NextQuestionCondition { get; set; }
        public object NoneChoiceID { get; set; }
        public object SelectMultiple { get; set; }
    }
}
