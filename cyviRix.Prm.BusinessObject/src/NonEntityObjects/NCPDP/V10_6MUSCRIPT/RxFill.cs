/*
 * Groups an RxFill message's fill status, pharmacy, prescriber, supervisor, facility and patient
 * with both the dispensed and the prescribed medication, each as a single element in the SCRIPT
 * namespace.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public partial class RxFill
    {
        public FillStatusType FillStatus { get; set; }
        public PharmacyType Pharmacy { get; set; }
        public PrescriberRxFillType Prescriber { get; set; }
        public SupervisorRxFillType Supervisor { get; set; }
        public FaciltyType Facility { get; set; }
        public PatientType Patient { get; set; }
        public RxFillDispensedMedicationType MedicationDispensed { get; set; }
        public RxFillMedicationType MedicationPrescribed { get; set; }
    }
}
