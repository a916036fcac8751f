namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class SNOMEDCode
    {
        public object Code { get; set; }
        public Extension Extension { get; set; }
        public object Text { get; set; }
    }
}
