namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/pa-structures")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PAQuestionDetailForResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PAQuestionDetailForRequestType))]
    public partial class PAQuestionDetailCommonType {
        private string questionIDField;
        
        private string sequenceNumberField;
        
        private string questionLevelField;
        
        private string questionTextField;
        
        private PACodedReference[] codedReferenceField;
        
        private string defaultNextQuestionIDField;
        
        public string QuestionID {
            get {
                return this.questionIDField;
            }
            set {
                this.questionIDField = value;
            }
        }
        
        public string SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        public string QuestionLevel {
            get {
                return this.questionLevelField;
            }
            set {
                this.questionLevelField = value;
            }
        }
        
        public string QuestionText {
            get {
                return this.questionTextField;
            }
            set {
                this.questionTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CodedReference")]
        public PACodedReference[] CodedReference {
            get {
                return this.codedReferenceField;
            }
            set {
                this.codedReferenceField = value;
            }
        }
        
        public string DefaultNextQuestionID {
            get {
                return this.defaultNextQuestionIDField;
            }
            set {
                this.defaultNextQuestionIDField = value;
            }
        }
    }
}
