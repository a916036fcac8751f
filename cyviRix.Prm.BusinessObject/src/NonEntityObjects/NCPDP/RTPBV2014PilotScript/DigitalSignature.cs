namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class DigitalSignature
    {
        public object Items { get; set; }
        public object ItemsElementName { get; set; }
        public string Version { get; set; }
    }
}
