namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("PAReasonClosedCodeType_V2018071")]
    public class PAReasonClosedCodeType
    {

        private string pACaseIDField;

        private ReasonCode11[] closedReasonCodeField;

        private string authorizationNumberField;

        private PAAuthorizationDetails[] authorizationDetailField;

        private DateGroupWithEffectiveExpiredDate authorizationPeriodField;

        private string pANoteField;

        private PAProcessor pAProcessorField;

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

        [System.Xml.Serialization.XmlElementAttribute("ClosedReasonCode")]
        public ReasonCode11[] ClosedReasonCode
        {
            get
            {
                return this.closedReasonCodeField;
            }
            set
            {
                this.closedReasonCodeField = value;
            }
        }

        public string AuthorizationNumber
        {
            get
            {
                return this.authorizationNumberField;
            }
            set
            {
                this.authorizationNumberField = value;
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
    }
}
