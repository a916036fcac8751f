/*
 * Holds a denied response to a new prescription: the denial details in Response, plus the patient,
 * pharmacy, prescriber and requested medication the response refers to. ReturnReceipt and
 * UrgencyIndicatorCode are written only when their Specified flags are true, and the serializer
 * sets those flags when it reads the elements.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public partial class NewRxResponseDenied
    {
        public bool ReturnReceipt { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnReceiptSpecified { get; set; }
        public string RequestReferenceNumber { get; set; }
        public UrgencyIndicatorCode UrgencyIndicatorCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UrgencyIndicatorCodeSpecified { get; set; }
        public NewRxResponseDeniedType Response { get; set; }
        public Facility Facility { get; set; }
        public PatientTypeWithSubstanceUse Patient { get; set; }
        public MandatoryAddressPharmacy Pharmacy { get; set; }
        public MandatoryPrescriberChoice Prescriber { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.NewRxRequestMedication MedicationRequested { get; set; }
        public string Note { get; set; }
        public FollowUpPrescriberType FollowUpPrescriber { get; set; }
    }
}
