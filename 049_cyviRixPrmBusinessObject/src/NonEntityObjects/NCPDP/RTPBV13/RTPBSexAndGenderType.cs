namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBSexAndGenderType
    {
        public object AdministrativeGender { get; set; }
        public Extension Extension { get; set; }
        public object SexAssignedAtBirth { get; set; }
        public object SexAssignedAtBirthSpecified { get; set; }
    }
}
