namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class PASelectTypeForRequest
    {
        public string Answer { get; set; }
        public object Choice { get; set; }
        public object SelectMultiple { get; set; }
    }
}
