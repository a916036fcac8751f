namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NewRxResponseDenied {
        
        private string requestReferenceNumberField;
        
        private UrgencyIndicatorCode urgencyIndicatorCodeField;
        
        private bool urgencyIndicatorCodeFieldSpecified;
        
        private NewRxResponseDeniedType responseField;
        
        private Facility facilityField;
        
        private PatientType patientField;
        
        private Pharmacy pharmacyField;
        
        private MandatoryPrescriberChoice prescriberField;
        
        private NewRxRequestMedication medicationRequestedField;
        
        private string noteField;
        
        private FollowUpPrescriberType followUpPrescriberField;
        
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
        public UrgencyIndicatorCode UrgencyIndicatorCode {
            get {
                return this.urgencyIndicatorCodeField;
            }
            set {
                this.urgencyIndicatorCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UrgencyIndicatorCodeSpecified {
            get {
                return this.urgencyIndicatorCodeFieldSpecified;
            }
            set {
                this.urgencyIndicatorCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public NewRxResponseDeniedType Response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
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
        public Pharmacy Pharmacy {
            get {
                return this.pharmacyField;
            }
            set {
                this.pharmacyField = value;
            }
        }
        
        /// <remarks/>
        public MandatoryPrescriberChoice Prescriber {
            get {
                return this.prescriberField;
            }
            set {
                this.prescriberField = value;
            }
        }
        
        /// <remarks/>
        public NewRxRequestMedication MedicationRequested {
            get {
                return this.medicationRequestedField;
            }
            set {
                this.medicationRequestedField = value;
            }
        }
        
        /// <remarks/>
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
        public FollowUpPrescriberType FollowUpPrescriber {
            get {
                return this.followUpPrescriberField;
            }
            set {
                this.followUpPrescriberField = value;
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
