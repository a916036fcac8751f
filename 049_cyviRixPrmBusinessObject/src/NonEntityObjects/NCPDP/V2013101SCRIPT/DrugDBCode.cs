namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class DrugDBCode
    {
        public string Code { get; set; }
        public string Qualifier { get; set; }
    }
}
