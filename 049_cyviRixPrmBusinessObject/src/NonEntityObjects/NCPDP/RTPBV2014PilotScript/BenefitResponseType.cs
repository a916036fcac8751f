namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class BenefitResponseType
    {
        public object FreeText { get; set; }
        public object ReasonCode { get; set; }
        public object ResponseType { get; set; }
    }
}
