/*
 * Holds a PA notification: case ID, status, patient, pharmacy, prescriber, prescribed medication
 * and any extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class PANotification
    {
        public string PACaseID { get; set; }
        public PriorAuthorizationStatus PriorAuthorizationStatus { get; set; }
        /// <summary>
        /// These four party and medication types come from the V2023011SCRIPT namespace rather than
        /// this one, so their shape follows that namespace's definitions.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PatientPANotification Patient { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PharmacyPANotification Pharmacy { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PrescriberPANotification Prescriber { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PrescribedMedicationPANotification MedicationPrescribed { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
