/*
 * Records a chosen answer by ChoiceID, with optional free text and extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class AnswerChoiceForPARequest
    {
        public string AdditionalFreeText { get; set; }
        public string ChoiceID { get; set; }
        public Extension[] Extension { get; set; }
    }
}
