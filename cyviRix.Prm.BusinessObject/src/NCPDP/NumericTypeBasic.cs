/*
 * Serializable base for numeric question data: an IsNumeric flag and a list of
 * NextQuestionCondition items. Each setter stores the value in a backing field and then raises
 * PropertyChanged with the property's name. XmlInclude registers NumericChoiceForPARequest so the
 * serializer can read and write that subclass wherever this type is declared.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(NumericChoiceForPARequest))]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("NumericTypeBasic_NCPDP")]
    public partial class NumericTypeBasic : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private bool isNumericField;
        
        private NumericType[] nextQuestionConditionField;

        public bool IsNumeric {
            get {
                return this.isNumericField;
            }
            // There is no equality check here, so assigning the same value still notifies
            // listeners.
            set {
                this.isNumericField = value;
                this.RaisePropertyChanged("IsNumeric");
            }
        }
        
        /// <summary>
        /// Repeated NextQuestionCondition elements with no wrapper; their order in the array is the
        /// order written to and read from the XML.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("NextQuestionCondition")]
        public NumericType[] NextQuestionCondition {
            get {
                return this.nextQuestionConditionField;
            }
            // Only the array reference is tracked, so changing an element in place raises no
            // PropertyChanged.
            set {
                this.nextQuestionConditionField = value;
                this.RaisePropertyChanged("NextQuestionCondition");
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied to a local first, so a handler removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
