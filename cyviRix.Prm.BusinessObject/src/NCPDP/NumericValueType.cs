/*
 * Describes a numeric range rule with separate lower and upper bounds, each a string value paired
 * with its own operator, plus the ID of the question that follows. The class only stores these
 * parts. It does not compare them or check that the lower bound sits below the upper one, so any
 * such check is up to the caller.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NumericValueType : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private string lowerBoundComparisonValueField;
        
        /// <summary>
        /// Both operators are enum value types, so each is always serialized. When never set, each
        /// defaults to its enum's zero member, even if its matching bound string is null and
        /// omitted from the XML.
        /// </summary>
        private LowerBoundComparisonOperator lowerBoundComparisonOperatorField;
        
        private string upperBoundComparisonValueField;
        
        private UpperBoundComparisonOperator upperBoundComparisonOperatorField;
        
        private string nextQuestionIDField;

        public string LowerBoundComparisonValue {
            get {
                return this.lowerBoundComparisonValueField;
            }
            set {
                this.lowerBoundComparisonValueField = value;
                this.RaisePropertyChanged("LowerBoundComparisonValue");
            }
        }
        
        public LowerBoundComparisonOperator LowerBoundComparisonOperator {
            get {
                return this.lowerBoundComparisonOperatorField;
            }
            set {
                this.lowerBoundComparisonOperatorField = value;
                this.RaisePropertyChanged("LowerBoundComparisonOperator");
            }
        }
        
        public string UpperBoundComparisonValue {
            get {
                return this.upperBoundComparisonValueField;
            }
            set {
                this.upperBoundComparisonValueField = value;
                this.RaisePropertyChanged("UpperBoundComparisonValue");
            }
        }
        
        public UpperBoundComparisonOperator UpperBoundComparisonOperator {
            get {
                return this.upperBoundComparisonOperatorField;
            }
            set {
                this.upperBoundComparisonOperatorField = value;
                this.RaisePropertyChanged("UpperBoundComparisonOperator");
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged on every assignment, including reassigning the same value, so
        /// listeners can fire more often than the data actually changes.
        /// </summary>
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
