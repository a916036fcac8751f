namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    public partial class SNOMEDAdverseEventCode
    {
        public string Code { get; set; }
        public object CodeSpecified { get; set; }
        public string Text { get; set; }
    }
}
