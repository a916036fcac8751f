namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class CompletedAnswerChoiceForNumericType
    {
        public object Item { get; set; }
    }
}
