namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/pa-structures")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PAQuestionSetHeaderWithComment))]
    public partial class PAQuestionSetHeader {
        private string questionSetIDField;
        
        private string questionSetTitleField;
        
        private string questionSetDescriptionField;
        
        private CommunicationNumbersTypeRestricted questionSetContactCommunicationNumberField;
        
        public string QuestionSetID {
            get {
                return this.questionSetIDField;
            }
            set {
                this.questionSetIDField = value;
            }
        }
        
        public string QuestionSetTitle {
            get {
                return this.questionSetTitleField;
            }
            set {
                this.questionSetTitleField = value;
            }
        }
        
        public string QuestionSetDescription {
            get {
                return this.questionSetDescriptionField;
            }
            set {
                this.questionSetDescriptionField = value;
            }
        }
        
        public CommunicationNumbersTypeRestricted QuestionSetContactCommunicationNumber {
            get {
                return this.questionSetContactCommunicationNumberField;
            }
            set {
                this.questionSetContactCommunicationNumberField = value;
            }
        }
    }
}
