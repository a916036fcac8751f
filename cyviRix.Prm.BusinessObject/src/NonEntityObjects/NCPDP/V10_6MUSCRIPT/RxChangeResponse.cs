/*
 * Carries the reply to an Rx change with the same header parties and patient as the request, plus
 * a Response element and a single MedicationPrescribed; unlike RxChangeRequest it has no repeated
 * elements.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public partial class RxChangeResponse
    {
        public RequestType Request { get; set; }
        public ChangeResponseType Response { get; set; }
        public PharmacyType Pharmacy { get; set; }
        public PrescriberType Prescriber { get; set; }
        public SupervisorType Supervisor { get; set; }
        public FaciltyType Facility { get; set; }
        public PatientType Patient { get; set; }
        public RxChangeResponslanleRiationType MedicationPrescribed { get; set; }
        public ObservationType Observation { get; set; }
    }
}
