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
    public class PACancelRequestStructure
    {
        private string pACaseIDField;
        private PACancelReasonCode cancelReasonCodeField;
        private bool cancelReasonCodeFieldSpecified;
        private BooleanCode isPatientNotifiedField;
        private bool isPatientNotifiedFieldSpecified;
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

        public PACancelReasonCode CancelReasonCode
        {
            get
            {
                return this.cancelReasonCodeField;
            }
            set
            {
                this.cancelReasonCodeField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool CancelReasonCodeSpecified
        {
            get
            {
                return this.cancelReasonCodeFieldSpecified;
            }
            set
            {
                this.cancelReasonCodeFieldSpecified = value;
            }
        }

        public BooleanCode IsPatientNotified
        {
            get
            {
                return this.isPatientNotifiedField;
            }
            set
            {
                this.isPatientNotifiedField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool IsPatientNotifiedSpecified
        {
            get
            {
                return this.isPatientNotifiedFieldSpecified;
            }
            set
            {
                this.isPatientNotifiedFieldSpecified = value;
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
