/*
 * Repeats SupervisorOptional's address, communication numbers, identification, name and specialty,
 * and adds an extension. FormerName, Names, PracticeLocation and PrescriberPlaceOfService are
 * typed object, so their content type is not fixed here.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class VetSupervisorMirrorSupervisorOptional
    {
        public AddressType Address { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        public Extension Extension { get; set; }
        public object FormerName { get; set; }
        public PharmacyID Identification { get; set; }
        public NameType Name { get; set; }
        public object Names { get; set; }
        public object PracticeLocation { get; set; }
        public object PrescriberPlaceOfService { get; set; }
        public string Specialty { get; set; }
    }
}
