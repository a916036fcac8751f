namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RxFill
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

        public BaseBenefitsCoordination BenefitsCoordination { get; set; }

        public Facility Facility { get; set; }

        public FillStatus FillStatus { get; set; }

        public PatientType Patient { get; set; }

        public MandatoryAddressPharmacy Pharmacy { get; set; }

        public PrescriberGeneralChoice Prescriber { get; set; }

        public DispensingRequestCode DispensingRequestCode { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DispensingRequestCodeSpecified { get; set; }

        public DrugAdministrationRequest DrugAdministrationRequest { get; set; }

        public Observation Observation { get; set; }

        public RxFillDispensedMedication MedicationDispensed { get; set; }

        public PrescribedMedicationForRxFill MedicationPrescribed { get; set; }

        public PrescribedMedication MedicationRequested { get; set; }

        public SupervisorOptionalType Supervisor { get; set; }

        public DateRange RequestedDates { get; set; }

        public bool ProhibitRenewalRequest { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProhibitRenewalRequestSpecified { get; set; }

        public string ChangeReasonText { get; set; }
    }
}
