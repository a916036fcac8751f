/*
 * Models a SCRIPT cancel request made up of the request header, pharmacy, prescriber, supervisor,
 * facility, patient and prescribed medication, each a separate nullable child element in the
 * SCRIPT namespace.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public partial class CancelRx
    {
        public RequestType Request { get; set; }
        public PharmacyType Pharmacy { get; set; }
        public CancelPrescriberType Prescriber { get; set; }
        public CancelSupervisorType Supervisor { get; set; }
        public FaciltyType Facility { get; set; }
        public PatientType Patient { get; set; }
        public PrescribedMedicationType MedicationPrescribed { get; set; }
    }
}
