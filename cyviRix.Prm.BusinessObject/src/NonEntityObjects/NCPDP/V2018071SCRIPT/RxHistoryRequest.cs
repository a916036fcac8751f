namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{

  

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RxHistoryRequest
    {
        public MessageFunctionCode MessageRequestCode { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageRequestCodeSpecified { get; set; }

        public bool ReturnReceipt { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnReceiptSpecified { get; set; }

        public string RequestReferenceNumber { get; set; }

        public string FollowUpRequest { get; set; }

        public ChangeOfPrescriptionStatusCode ChangeOfPrescriptionStatusFlag { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfPrescriptionStatusFlagSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public RxHistoryBenefitsCoordination[] BenefitsCoordination { get; set; }

        public Facility Facility { get; set; }

        public FillStatus FillStatus { get; set; }

        public PatientType Patient { get; set; }

        public OptionalPharmacy Pharmacy { get; set; }

        public OptionalPrescriberChoice Prescriber { get; set; }

        public DrugAdministrationRequest DrugAdministrationRequest { get; set; }

        public Observation Observation { get; set; }

        public PrescribedMedication MedicationDispensed { get; set; }

        public PrescribedMedication MedicationPrescribed { get; set; }

        public PrescribedMedication MedicationRequested { get; set; }

        public SupervisorType Supervisor { get; set; }

        public DateRange RequestedDates { get; set; }

        public bool ProhibitRenewalRequest { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProhibitRenewalRequestSpecified { get; set; }

        public string ChangeReasonText { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("StateProvince", IsNullable = false)]
        public string[] PDMPStatesRequested { get; set; }

        public RequestorRole RequestorRole { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestorRoleSpecified { get; set; }
    }
}
