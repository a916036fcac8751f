namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PAReasonCodeType
    {
        private string pACaseIDField;

        private ReasonCode10[] reasonCodeField;

        private string priorAuthorizationNumberField;

        private PAAuthorizationDetails[] authorizationDetailField;

        private DateGroupWithEffectiveExpiredDate authorizationPeriodField;

        private string pANoteField;

        private PAProcessor pAProcessorField;

        private Extension[] extensionField;

        public string PACaseID
        {
            get
            {
                return this.pACaseIDField;
            }
            set
            {
                this.pACaseIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ReasonCode")]
        public ReasonCode10[] ReasonCode
        {
            get
            {
                return this.reasonCodeField;
            }
            set
            {
                this.reasonCodeField = value;
            }
        }

        public string PriorAuthorizationNumber
        {
            get
            {
                return this.priorAuthorizationNumberField;
            }
            set
            {
                this.priorAuthorizationNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("AuthorizationDetail")]
        public PAAuthorizationDetails[] AuthorizationDetail
        {
            get
            {
                return this.authorizationDetailField;
            }
            set
            {
                this.authorizationDetailField = value;
            }
        }

        public DateGroupWithEffectiveExpiredDate AuthorizationPeriod
        {
            get
            {
                return this.authorizationPeriodField;
            }
            set
            {
                this.authorizationPeriodField = value;
            }
        }

        public string PANote
        {
            get
            {
                return this.pANoteField;
            }
            set
            {
                this.pANoteField = value;
            }
        }

        public PAProcessor PAProcessor
        {
            get
            {
                return this.pAProcessorField;
            }
            set
            {
                this.pAProcessorField = value;
            }
        }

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
