namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    public partial class CommunicationType
    {
        public string Number { get; set; }
        public string Qualifier { get; set; }
    }
}
