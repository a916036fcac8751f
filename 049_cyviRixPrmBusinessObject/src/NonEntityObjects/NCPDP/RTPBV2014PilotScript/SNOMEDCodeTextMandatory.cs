namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class SNOMEDCodeTextMandatory
    {
        public object Code { get; set; }
        public object Text { get; set; }
    }
}
