namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.drfirst.com/schema/link/v2.0")]
    public partial class ActivlanleRiationType : MedicationType {
        
        private string medicationIdField;
        
        private string externalIdField;
        
        private string sourceIdField;
        
        private ApproximateDateType startDateField;
        
        private ApproximateDateType stopDateField;
        
        private ApproximateDateType lastRefillDateField;
        
        private string confirmationIdField;
        
        private bool confirmedField;
        
        private bool confirmedFieldSpecified;
        
        private System.DateTime confirmationDateField;
        
        private bool confirmationDateFieldSpecified;
        
        private string confirmationCodeField;
        
        private string confirmationDescriptionField;
        
        /// <remarks/>
        public string MedicationId {
            get {
                return this.medicationIdField;
            }
            set {
                this.medicationIdField = value;
            }
        }
        
        /// <remarks/>
        public string ExternalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
            }
        }
        
        /// <remarks/>
        public string SourceId {
            get {
                return this.sourceIdField;
            }
            set {
                this.sourceIdField = value;
            }
        }
        
        /// <remarks/>
        public ApproximateDateType StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        /// <remarks/>
        public ApproximateDateType StopDate {
            get {
                return this.stopDateField;
            }
            set {
                this.stopDateField = value;
            }
        }
        
        /// <remarks/>
        public ApproximateDateType LastRefillDate {
            get {
                return this.lastRefillDateField;
            }
            set {
                this.lastRefillDateField = value;
            }
        }
        
        /// <remarks/>
        public string ConfirmationId {
            get {
                return this.confirmationIdField;
            }
            set {
                this.confirmationIdField = value;
            }
        }
        
        /// <remarks/>
        public bool Confirmed {
            get {
                return this.confirmedField;
            }
            set {
                this.confirmedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConfirmedSpecified {
            get {
                return this.confirmedFieldSpecified;
            }
            set {
                this.confirmedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ConfirmationDate {
            get {
                return this.confirmationDateField;
            }
            set {
                this.confirmationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConfirmationDateSpecified {
            get {
                return this.confirmationDateFieldSpecified;
            }
            set {
                this.confirmationDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string ConfirmationCode {
            get {
                return this.confirmationCodeField;
            }
            set {
                this.confirmationCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ConfirmationDescription {
            get {
                return this.confirmationDescriptionField;
            }
            set {
                this.confirmationDescriptionField = value;
            }
        }
    }
}
