using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [Serializable]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.ncpdp.org/schema/specialized")]
    public class CFOrder
    {

        private string cFOrderIDField;

        private string priorityField;

        private BooleanCode mailOrderField;

        private bool mailOrderFieldSpecified;

        public string CFOrderID
        {
            get
            {
                return this.cFOrderIDField;
            }
            set
            {
                this.cFOrderIDField = value;
            }
        }

        public string Priority
        {
            get
            {
                return this.priorityField;
            }
            set
            {
                this.priorityField = value;
            }
        }

        public BooleanCode MailOrder
        {
            get
            {
                return this.mailOrderField;
            }
            set
            {
                this.mailOrderField = value;
            }
        }

        [XmlIgnore()]
        public bool MailOrderSpecified
        {
            get
            {
                return this.mailOrderFieldSpecified;
            }
            set
            {
                this.mailOrderFieldSpecified = value;
            }
        }
    }
}
