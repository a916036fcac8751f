namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/pa-structures")]
    public partial class PAAnswerChoiceCommonType {
        private string choiceIDField;
        
        private string sequenceNumberField;
        
        private string choiceTextField;
        
        private AdditionalFreeTextIndicatorTypeCode additionalFreeTextIndicatorField;
        
        private PACodedReference[] codedReferenceField;
        
        private string nextQuestionIDField;
        
        public string ChoiceID {
            get {
                return this.choiceIDField;
            }
            set {
                this.choiceIDField = value;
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
        
        public string ChoiceText {
            get {
                return this.choiceTextField;
            }
            set {
                this.choiceTextField = value;
            }
        }
        
        public AdditionalFreeTextIndicatorTypeCode AdditionalFreeTextIndicator {
            get {
                return this.additionalFreeTextIndicatorField;
            }
            set {
                this.additionalFreeTextIndicatorField = value;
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
        
        public string NextQuestionID {
            get {
                return this.nextQuestionIDField;
            }
            set {
                this.nextQuestionIDField = value;
            }
        }
    }
}
