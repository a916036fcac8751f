/*
 * An answer given by choice ID, with optional additional free text.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class AnswerChoiceForPARequest
    {
        public string AdditionalFreeText { get; set; }
        public string ChoiceID { get; set; }
    }
}
