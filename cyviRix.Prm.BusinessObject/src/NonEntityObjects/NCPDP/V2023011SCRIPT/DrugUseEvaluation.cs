namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("DrugUseEvaluation_V2023011")]
    public partial class DrugUseEvaluation
    {
        private ServiceReasonCode serviceReasonCodeField;

        private ProfessionalServiceCode professionalServiceCodeField;

        private bool professionalServiceCodeFieldSpecified;

        private ServiceResultCode serviceResultCodeField;

        private bool serviceResultCodeFieldSpecified;

        private CoAgentCode coAgentField;

        private ClinicalSignificanceCode clinicalSignificanceCodeField;

        private bool clinicalSignificanceCodeFieldSpecified;

        private string acknowledgementReasonField;

        private Extension[] extensionField;

        /// <remarks/>
        public ServiceReasonCode ServiceReasonCode
        {
            get
            {
                return this.serviceReasonCodeField;
            }
            set
            {
                this.serviceReasonCodeField = value;
            }
        }

        /// <remarks/>
        public ProfessionalServiceCode ProfessionalServiceCode
        {
            get
            {
                return this.professionalServiceCodeField;
            }
            set
            {
                this.professionalServiceCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfessionalServiceCodeSpecified
        {
            get
            {
                return this.professionalServiceCodeFieldSpecified;
            }
            set
            {
                this.professionalServiceCodeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public ServiceResultCode ServiceResultCode
        {
            get
            {
                return this.serviceResultCodeField;
            }
            set
            {
                this.serviceResultCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceResultCodeSpecified
        {
            get
            {
                return this.serviceResultCodeFieldSpecified;
            }
            set
            {
                this.serviceResultCodeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public CoAgentCode CoAgent
        {
            get
            {
                return this.coAgentField;
            }
            set
            {
                this.coAgentField = value;
            }
        }

        /// <remarks/>
        public ClinicalSignificanceCode ClinicalSignificanceCode
        {
            get
            {
                return this.clinicalSignificanceCodeField;
            }
            set
            {
                this.clinicalSignificanceCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClinicalSignificanceCodeSpecified
        {
            get
            {
                return this.clinicalSignificanceCodeFieldSpecified;
            }
            set
            {
                this.clinicalSignificanceCodeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string AcknowledgementReason
        {
            get
            {
                return this.acknowledgementReasonField;
            }
            set
            {
                this.acknowledgementReasonField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }
    }
}
