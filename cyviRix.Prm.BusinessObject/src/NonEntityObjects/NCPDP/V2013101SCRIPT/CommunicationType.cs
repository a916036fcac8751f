namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class CommunicationType
    {
        public string Number { get; set; }
        public string Qualifier { get; set; }
    }
}
