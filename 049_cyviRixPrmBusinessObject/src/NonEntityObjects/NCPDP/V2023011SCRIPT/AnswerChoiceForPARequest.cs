namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class AnswerChoiceForPARequest
    {
        public object AdditionalFreeText { get; set; }
        public object ChoiceID { get; set; }
        public Extension Extension { get; set; }
    }
}
