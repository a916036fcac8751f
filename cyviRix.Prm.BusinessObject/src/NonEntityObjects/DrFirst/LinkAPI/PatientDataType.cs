namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.drfirst.com/schema/link/v2.0")]
    [System.Xml.Serialization.XmlRootAttribute("PatientData", Namespace="http://www.drfirst.com/schema/link/v2.0", IsNullable=false)]
    public partial class PatientDataType {
        
        private System.DateTime receivedDateField;
        
        private System.DateTime expirationDateField;
        
        private PatientType patientField;
        
        private EligibilityType eligibilityField;
        
        private string[] cohortField;
        
        private PrescriptionType[] prescriptionField;
        
        private ActivlanleRiationType[] activlanleRiationField;
        
        private PrescriptionFulfillmentType[] fulfillmentField;
        
        /// <remarks/>
        public System.DateTime ReceivedDate {
            get {
                return this.receivedDateField;
            }
            set {
                this.receivedDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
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
        public EligibilityType Eligibility {
            get {
                return this.eligibilityField;
            }
            set {
                this.eligibilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Cohort")]
        public string[] Cohort {
            get {
                return this.cohortField;
            }
            set {
                this.cohortField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Prescription")]
        public PrescriptionType[] Prescription {
            get {
                return this.prescriptionField;
            }
            set {
                this.prescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ActivlanleRiation")]
        public ActivlanleRiationType[] ActivlanleRiation {
            get {
                return this.activlanleRiationField;
            }
            set {
                this.activlanleRiationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Fulfillment")]
        public PrescriptionFulfillmentType[] Fulfillment {
            get {
                return this.fulfillmentField;
            }
            set {
                this.fulfillmentField = value;
            }
        }
    }
}
