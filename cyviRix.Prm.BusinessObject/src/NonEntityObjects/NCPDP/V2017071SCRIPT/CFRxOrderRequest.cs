/*
 * Models an order request. It combines pharmacy, pharmacist, facility, patient and prescriber
 * parts from this namespace with order, shipping and medication types from V2023011SCRIPT.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class CFRxOrderRequest
    {
        public MandatoryPharmacy MandatoryPharmacy { get; set; }
        public Pharmacist Pharmacist { get; set; }
        /// <summary>
        /// With no XmlElement name, the element is named after the property, so renaming the
        /// property changes the XML.
        /// </summary>
        public Facility Facilty { get; set; }
        public PatientType Patient { get; set; }
        public PrescriberGeneralChoice Prescriber { get; set; }
        public SupervisorOptionalType SupervisingPrescriber { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.CFOrder CFOrder { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.CFShipping ShippingInstructions { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.CFShipToEntity ShipToEntity { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.CFMedicationLotNotUsedInCompoundIngredient Medication { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.CFRxOrderType CFRxLabel { get; set; }
    
        /// <summary>
        /// Entries are typed as the base, so derived instances must be known to XmlSerializer, for
        /// example through XmlInclude.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public BaseBenefitsCoordination[] BenefitsCoordination { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
