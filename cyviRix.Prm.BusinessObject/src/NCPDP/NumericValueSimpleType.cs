/*
 * Describes one numeric branching rule: an operator, a value to compare against and the ID of the
 * question to go to next. Nothing here evaluates the rule. The class only stores the three parts
 * and raises PropertyChanged with the property name on every assignment, even when the value does
 * not change.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NumericValueSimpleType : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private ComparisonOperator comparisonOperatorField;
        
        /// <summary>
        /// Stored as a string rather than a number, so it keeps exactly the text it was given and
        /// is never parsed or range-checked here. A null value is left out when serialized.
        /// </summary>
        private string comparisonValueField;
        
        private string nextQuestionIDField;

        public ComparisonOperator ComparisonOperator {
            get {
                return this.comparisonOperatorField;
            }
            set {
                this.comparisonOperatorField = value;
                this.RaisePropertyChanged("ComparisonOperator");
            }
        }
        
        public string ComparisonValue {
            get {
                return this.comparisonValueField;
            }
            set {
                this.comparisonValueField = value;
                this.RaisePropertyChanged("ComparisonValue");
            }
        }
        
        public string NextQuestionID {
            get {
                return this.nextQuestionIDField;
            }
            set {
                this.nextQuestionIDField = value;
                this.RaisePropertyChanged("NextQuestionID");
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
