namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class AnswerChoiceForPARequest
    {
        public object AdditionalFreeText { get; set; }
        public object ChoiceID { get; set; }
    }
}
