/*
 * Pharmacist identifiers held as optional strings. Unlike PatientID and PayerID, Extension here is
 * a single element, not an array.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class PharmacistID
    {
        public string DEANumber { get; set; }
        public Extension Extension { get; set; }
        public string MedicaidNumber { get; set; }
        public string MutuallyDefined { get; set; }
        public string NPI { get; set; }
        public string StateLicenseNumber { get; set; }
        public string UPIN { get; set; }
    }
}
