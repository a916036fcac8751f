namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/datatypes")]
    public partial class DrugUseEvaluation {
        
        private DUEReasonForServiceCode serviceReasonCodeField;
        
        private DUEProfessionalServiceCode professionalServiceCodeField;
        
        private bool professionalServiceCodeFieldSpecified;
        
        private DUEResultOfServiceCode serviceResultCodeField;
        
        private bool serviceResultCodeFieldSpecified;
        
        private CoAgentCode coAgentField;
        
        private DUEClinicalSignificanceCode clinicalSignificanceCodeField;
        
        private bool clinicalSignificanceCodeFieldSpecified;
        
        private string acknowledgementReasonField;

        public DUEReasonForServiceCode ServiceReasonCode {
            get {
                return this.serviceReasonCodeField;
            }
            set {
                this.serviceReasonCodeField = value;
            }
        }

        public DUEProfessionalServiceCode ProfessionalServiceCode {
            get {
                return this.professionalServiceCodeField;
            }
            set {
                this.professionalServiceCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfessionalServiceCodeSpecified {
            get {
                return this.professionalServiceCodeFieldSpecified;
            }
            set {
                this.professionalServiceCodeFieldSpecified = value;
            }
        }

        public DUEResultOfServiceCode ServiceResultCode {
            get {
                return this.serviceResultCodeField;
            }
            set {
                this.serviceResultCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceResultCodeSpecified {
            get {
                return this.serviceResultCodeFieldSpecified;
            }
            set {
                this.serviceResultCodeFieldSpecified = value;
            }
        }

        public CoAgentCode CoAgent {
            get {
                return this.coAgentField;
            }
            set {
                this.coAgentField = value;
            }
        }

        public DUEClinicalSignificanceCode ClinicalSignificanceCode {
            get {
                return this.clinicalSignificanceCodeField;
            }
            set {
                this.clinicalSignificanceCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClinicalSignificanceCodeSpecified {
            get {
                return this.clinicalSignificanceCodeFieldSpecified;
            }
            set {
                this.clinicalSignificanceCodeFieldSpecified = value;
            }
        }

        public string AcknowledgementReason {
            get {
                return this.acknowledgementReasonField;
            }
            set {
                this.acknowledgementReasonField = value;
            }
        }
    }
}
