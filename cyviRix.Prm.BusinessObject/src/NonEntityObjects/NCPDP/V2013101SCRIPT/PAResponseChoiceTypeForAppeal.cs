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
    public class PAResponseChoiceTypeForAppeal
    {
        private object itemField;

        [XmlElement("Approved", typeof(PAApprovedDetailForAppeal))]
        [XmlElement("Closed", typeof(PAReasonClosedCodeTypeForAppeal))]
        [XmlElement("Denied", typeof(PADeniedTypeForAppeal))]
        [XmlElement("Open", typeof(PAOpenTypeResponseForAppeal))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
}
