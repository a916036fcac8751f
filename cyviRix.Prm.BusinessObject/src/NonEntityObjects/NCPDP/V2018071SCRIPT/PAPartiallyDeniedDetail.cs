namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("PAPartiallyDeniedDetail_V2018071")]
    public class PAPartiallyDeniedDetail
    {

        private string pACaseIDField;

        private string authorizationNumberField;

        private PAAuthorizationDetails[] authorizationDetailField;

        private DateGroupWithEffectiveExpiredDate authorizationPeriodField;

        private PAAppeal appealField;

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

        public PAAppeal Appeal
        {
            get
            {
                return this.appealField;
            }
            set
            {
                this.appealField = value;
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
