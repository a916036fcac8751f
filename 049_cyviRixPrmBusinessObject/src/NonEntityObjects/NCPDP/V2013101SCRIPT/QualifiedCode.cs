namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class QualifiedCode
    {
        public string Code { get; set; }
        public Extension Extension { get; set; }
        public string Qualifier { get; set; }
    }
}
