namespace cyviRix.Prm.BusinessObject.NCPDP {
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract partial class PACommonForPAInitiationResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string requestReferenceNumberField;
        
        private string pAReferenceIDField;
        
        private BenefitsCoordinationRestricted[] benefitsCoordinationField;
        
        private PatientMandatoryAddressType patientField;
        
        private MandatoryPharmacy pharmacyField;
        
        private MandatoryPrescriberChoice prescriberField;
        
        private PAandREMsPrescribedMedication medicationPrescribedField;
        
        private Facility facilityField;
        
        private SupervisorOptionalType supervisorField;
        
        private Provider providerField;
        
        /// <remarks/>
        public string RequestReferenceNumber {
            get {
                return this.requestReferenceNumberField;
            }
            set {
                this.requestReferenceNumberField = value;
                this.RaisePropertyChanged("RequestReferenceNumber");
            }
        }
        
        /// <remarks/>
        public string PAReferenceID {
            get {
                return this.pAReferenceIDField;
            }
            set {
                this.pAReferenceIDField = value;
                this.RaisePropertyChanged("PAReferenceID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public BenefitsCoordinationRestricted[] BenefitsCoordination {
            get {
                return this.benefitsCoordinationField;
            }
            set {
                this.benefitsCoordinationField = value;
                this.RaisePropertyChanged("BenefitsCoordination");
            }
        }
        
        /// <remarks/>
        public PatientMandatoryAddressType Patient {
            get {
                return this.patientField;
            }
            set {
                this.patientField = value;
                this.RaisePropertyChanged("Patient");
            }
        }
        
        /// <remarks/>
        public MandatoryPharmacy Pharmacy {
            get {
                return this.pharmacyField;
            }
            set {
                this.pharmacyField = value;
                this.RaisePropertyChanged("Pharmacy");
            }
        }
        
        /// <remarks/>
        public MandatoryPrescriberChoice Prescriber {
            get {
                return this.prescriberField;
            }
            set {
                this.prescriberField = value;
                this.RaisePropertyChanged("Prescriber");
            }
        }
        
        /// <remarks/>
        public PAandREMsPrescribedMedication MedicationPrescribed {
            get {
                return this.medicationPrescribedField;
            }
            set {
                this.medicationPrescribedField = value;
                this.RaisePropertyChanged("MedicationPrescribed");
            }
        }
        
        /// <remarks/>
        public Facility Facility {
            get {
                return this.facilityField;
            }
            set {
                this.facilityField = value;
                this.RaisePropertyChanged("Facility");
            }
        }
        
        /// <remarks/>
        public SupervisorOptionalType Supervisor {
            get {
                return this.supervisorField;
            }
            set {
                this.supervisorField = value;
                this.RaisePropertyChanged("Supervisor");
            }
        }
        
        /// <remarks/>
        public Provider Provider {
            get {
                return this.providerField;
            }
            set {
                this.providerField = value;
                this.RaisePropertyChanged("Provider");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
