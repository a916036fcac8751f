namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class PracticeLocationType
    {
        public string BusinessName { get; set; }
        public Extension[] Extension { get; set; }
        public VeterinarianID Identification { get; set; }
    }
}
