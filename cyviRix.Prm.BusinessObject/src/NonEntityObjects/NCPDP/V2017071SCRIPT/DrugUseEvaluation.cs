namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DrugUseEvaluation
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
    }
}
