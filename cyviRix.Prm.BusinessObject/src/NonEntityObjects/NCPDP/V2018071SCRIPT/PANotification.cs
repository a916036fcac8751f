/*
 * Plain auto-property holder for one prior authorization notification; its Patient type comes from
 * the V2023011SCRIPT namespace, not this one.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    public class PANotification
    {
        public string PACaseID { get; set; }
        public PriorAuthorizationStatus PriorAuthorizationStatus { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PatientPANotification Patient { get; set; }
        public PharmacyPANotification Pharmacy { get; set; }
        public PrescriberPANotification Prescriber { get; set; }
        public PrescribedMedicationPANotification MedicationPrescribed { get; set; }
    
        /// <summary>
        /// Each array item is written as its own sibling Extension element, with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
