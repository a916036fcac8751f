using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/pa-structures")]
    public class PAReasonCodeType
    {
        private string pACaseIDField;
        private PAClosedReasonCodeRestricted[] reasonCodeField;
        private string authorizationNumberField;
        private PAAuthorizationDetails[] authorizationDetailField;
        private DateGroupWithEffectiveExpiredDate authorizationPeriodField;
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

        [XmlElement("ReasonCode")]
        public PAClosedReasonCodeRestricted[] ReasonCode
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
    }
}
