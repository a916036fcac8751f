namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    public partial class PracticeLocationType
    {
        public string BusinessName { get; set; }
        public VeterinarianID Identification { get; set; }
    }
}
