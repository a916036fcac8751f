namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    public partial class DrugDBCode
    {
        public string Code { get; set; }
        public string Qualifier { get; set; }
    }
}
