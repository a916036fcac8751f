namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RequestForServiceReferral {
        
        private string requestReferenceNumberField;
        
        private string followUpRequestField;
        
        private BenefitsCoordination[] benefitsCoordinationField;
        
        private Facility facilityField;
        
        private PatientType patientField;
        
        private Pharmacist pharmacistField;
        
        private Pharmacy pharmacyField;
        
        private PrescriberGeneralChoice prescriberField;
        
        private Provider providerField;
        
        private ServiceReferralRequestType serviceField;
        
        private Attachment[] clinicalInfoAttachmentField;
        
        private Extension[] extensionField;
        
        /// <remarks/>
        public string RequestReferenceNumber {
            get {
                return this.requestReferenceNumberField;
            }
            set {
                this.requestReferenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public string FollowUpRequest {
            get {
                return this.followUpRequestField;
            }
            set {
                this.followUpRequestField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public BenefitsCoordination[] BenefitsCoordination {
            get {
                return this.benefitsCoordinationField;
            }
            set {
                this.benefitsCoordinationField = value;
            }
        }
        
        /// <remarks/>
        public Facility Facility {
            get {
                return this.facilityField;
            }
            set {
                this.facilityField = value;
            }
        }
        
        /// <remarks/>
        public PatientType Patient {
            get {
                return this.patientField;
            }
            set {
                this.patientField = value;
            }
        }
        
        /// <remarks/>
        public Pharmacist Pharmacist {
            get {
                return this.pharmacistField;
            }
            set {
                this.pharmacistField = value;
            }
        }
        
        /// <remarks/>
        public Pharmacy Pharmacy {
            get {
                return this.pharmacyField;
            }
            set {
                this.pharmacyField = value;
            }
        }
        
        /// <remarks/>
        public PrescriberGeneralChoice Prescriber {
            get {
                return this.prescriberField;
            }
            set {
                this.prescriberField = value;
            }
        }
        
        /// <remarks/>
        public Provider Provider {
            get {
                return this.providerField;
            }
            set {
                this.providerField = value;
            }
        }
        
        /// <remarks/>
        public ServiceReferralRequestType Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ClinicalInfoAttachment")]
        public Attachment[] ClinicalInfoAttachment {
            get {
                return this.clinicalInfoAttachmentField;
            }
            set {
                this.clinicalInfoAttachmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
}
