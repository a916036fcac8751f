namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PAResponseAbstract))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PAResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PAAppealResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PARequestAbstract))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PARequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PAInitiationRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PACancelRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PAAppealRequest))]
    public abstract partial class PACommon {
        
        private string requestReferenceNumberField;
        
        private string pAReferenceIDField;
        
        private PAPriorityIndicator pAPriorityIndicatorField;
        
        private bool pAPriorityIndicatorFieldSpecified;
        
        private BenefitsCoordinationRestricted[] benefitsCoordinationField;
        
        private Patient patientField;
        
        private Pharmacy pharmacyField;
        
        private MandatoryPrescriberChoice prescriberField;
        
        private PAandREMsPrescribedMedication medicationPrescribedField;
        
        private Facility facilityField;
        
        private SupervisorOptionalType supervisorField;
        
        private Provider providerField;
        
        private Extension[] extensionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string RequestReferenceNumber {
            get {
                return this.requestReferenceNumberField;
            }
            set {
                this.requestReferenceNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string PAReferenceID {
            get {
                return this.pAReferenceIDField;
            }
            set {
                this.pAReferenceIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PAPriorityIndicator PAPriorityIndicator {
            get {
                return this.pAPriorityIndicatorField;
            }
            set {
                this.pAPriorityIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PAPriorityIndicatorSpecified {
            get {
                return this.pAPriorityIndicatorFieldSpecified;
            }
            set {
                this.pAPriorityIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination", Order=3)]
        public BenefitsCoordinationRestricted[] BenefitsCoordination {
            get {
                return this.benefitsCoordinationField;
            }
            set {
                this.benefitsCoordinationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Patient Patient {
            get {
                return this.patientField;
            }
            set {
                this.patientField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Pharmacy Pharmacy {
            get {
                return this.pharmacyField;
            }
            set {
                this.pharmacyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public MandatoryPrescriberChoice Prescriber {
            get {
                return this.prescriberField;
            }
            set {
                this.prescriberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public PAandREMsPrescribedMedication MedicationPrescribed {
            get {
                return this.medicationPrescribedField;
            }
            set {
                this.medicationPrescribedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Facility Facility {
            get {
                return this.facilityField;
            }
            set {
                this.facilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public SupervisorOptionalType Supervisor {
            get {
                return this.supervisorField;
            }
            set {
                this.supervisorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Provider Provider {
            get {
                return this.providerField;
            }
            set {
                this.providerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Extension", Order=11)]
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
