namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/script")]
    public class RxHistoryResponse
    {
        public MessageFunctionCode MessageRequestCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageRequestCodeSpecified { get; set; }
        public string ReturnReceipt { get; set; }
        public string RequestReferenceNumber { get; set; }
        public ChangeOfPrescriptionStatusCode ChangeOfPrescriptionStatusFlag { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfPrescriptionStatusFlagSpecified { get; set; }
        public BasicResponseType Response { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public RxHistoryBenefitsCoordination[] BenefitsCoordination { get; set; }
        public Facility Facility { get; set; }
        public Patient Patient { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.OptionalPharmacy Pharmacy { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.HistoryPrescriber Prescriber { get; set; }
        public Observation Observation { get; set; }
        public Supervisor Supervisor { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("MedicationDispensed", typeof(HistoryDispensedMedication))]
        [System.Xml.Serialization.XmlElementAttribute("MedicationDispensedAdministered", typeof(HistoryDispensedMedication))]
        [System.Xml.Serialization.XmlElementAttribute("MedicationPrescribed", typeof(HistoryPrescribedMedication))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.Medication[] Items { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType2[] ItemsElementName { get; set; }
        public DateRange RequestedDates { get; set; }
    }
}
