/*
 * A pharmacy: business name, identification held in an RTPBPatientID, primary telephone, and
 * extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBPharmacy
    {
        public string BusinessName { get; set; }
        public Extension[] Extension { get; set; }
        public RTPBPatientID Identification { get; set; }
        public string PrimaryTelephoneNumber { get; set; }
    }
}
