using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/pa-structures")]
    public class PAReasonClosedCodeTypeForAppeal
    {
        private string pACaseIDField;
        private PAClosedReasonCode[] closedReasonCodeField;
        private string authorizationNumberField;
        private PAAuthorizationDetails[] authorizationDetailField;
        private DateRange authorizationPeriodField;
        private string appealCaseIDField;
        private string pANoteField;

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

        [XmlElement("ClosedReasonCode")]
        public PAClosedReasonCode[] ClosedReasonCode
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

        [XmlElement("AuthorizationDetail")]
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

        public DateRange AuthorizationPeriod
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

        public string AppealCaseID
        {
            get
            {
                return this.appealCaseIDField;
            }
            set
            {
                this.appealCaseIDField = value;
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
    }
}
