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
    public class PAQuestionTypeForRequest
    {
        private object itemField;

        [XmlElement("Date", typeof(PADateTypeForRequest))]
        [XmlElement("FreeText", typeof(PAAnswerForTextType))]
        [XmlElement("Numeric", typeof(PANumericChoiceForPARequest))]
        [XmlElement("Select", typeof(PASelectTypeForRequest))]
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
