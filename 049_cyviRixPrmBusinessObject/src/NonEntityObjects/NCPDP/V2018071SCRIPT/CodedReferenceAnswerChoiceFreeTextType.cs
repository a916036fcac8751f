namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    public partial class CodedReferenceAnswerChoiceFreeTextType
    {
        public object Item { get; set; }
        public ItemChoiceType5 ItemElementName { get; set; }
    }
}
