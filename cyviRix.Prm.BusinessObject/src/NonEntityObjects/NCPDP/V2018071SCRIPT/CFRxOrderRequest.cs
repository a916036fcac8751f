/*
 * Top-level order request that ties pharmacy, patient, prescriber, shipping, medication, label and
 * coverage objects into one serializable message.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    public class CFRxOrderRequest
    {
        public MandatoryPharmacy MandatoryPharmacy { get; set; }
        public Pharmacist Pharmacist { get; set; }
        public Facility Facilty { get; set; }
        public PatientType Patient { get; set; }
        public PrescriberGeneralChoice Prescriber { get; set; }
        public SupervisorOptionalType SupervisingPrescriber { get; set; }
        public CFOrder CFOrder { get; set; }
        public CFShipping ShippingInstructions { get; set; }
        public CFShipToEntity ShipToEntity { get; set; }
        public CFMedicationLotNotUsedInCompoundIngredient Medication { get; set; }
        public CFRxOrderType CFRxLabel { get; set; }
    
        /// <summary>
        /// Each coverage entry is a BenefitsCoordination sibling element declared as
        /// BaseBenefitsCoordination. A derived instance such as BenefitsCoordinationRestricted
        /// serializes only if the serializer knows that derived type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public BaseBenefitsCoordination[] BenefitsCoordination { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
