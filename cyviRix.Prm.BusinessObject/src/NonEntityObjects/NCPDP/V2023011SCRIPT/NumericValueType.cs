/*
 * Holds a ranged numeric rule with a lower and upper bound, each a text value paired with its own
 * operator enum, plus a next-question ID; every property but Extension raises PropertyChanged when
 * set, through the protected RaisePropertyChanged helper.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [global::System.SerializableAttribute()]
    public partial class NumericValueType : object, global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Bound values are strings, not numbers, so a value such as 2.5 must be parsed by the
        /// caller before it is compared; an empty or null bound is stored as given.
        /// </summary>
        private string lowerBoundComparisonValueField;
        /// <summary>
        /// The operator enums are value types, so an unset operator holds the enum's default value
        /// of zero rather than null.
        /// </summary>
        private LowerBoundComparisonOperator lowerBoundComparisonOperatorField;
        private string upperBoundComparisonValueField;
        private UpperBoundComparisonOperator upperBoundComparisonOperatorField;
        private string nextQuestionIDField;
        public string LowerBoundComparisonValue
        {
            get
            {
                return this.lowerBoundComparisonValueField;
            }
    
            set
            {
                this.lowerBoundComparisonValueField = value;
                // Notifies after the field is written, so a handler reading the property sees the
                // new value.
                this.RaisePropertyChanged("LowerBoundComparisonValue");
            }
        }
    
        public LowerBoundComparisonOperator LowerBoundComparisonOperator
        {
            get
            {
                return this.lowerBoundComparisonOperatorField;
            }
    
            set
            {
                this.lowerBoundComparisonOperatorField = value;
                this.RaisePropertyChanged("LowerBoundComparisonOperator");
            }
        }
    
        public string UpperBoundComparisonValue
        {
            get
            {
                return this.upperBoundComparisonValueField;
            }
    
            set
            {
                this.upperBoundComparisonValueField = value;
                this.RaisePropertyChanged("UpperBoundComparisonValue");
            }
        }
    
        public UpperBoundComparisonOperator UpperBoundComparisonOperator
        {
            get
            {
                return this.upperBoundComparisonOperatorField;
            }
    
            set
            {
                this.upperBoundComparisonOperatorField = value;
                this.RaisePropertyChanged("UpperBoundComparisonOperator");
            }
        }
    
        public string NextQuestionID
        {
            get
            {
                return this.nextQuestionIDField;
            }
    
            set
            {
                this.nextQuestionIDField = value;
                this.RaisePropertyChanged("NextQuestionID");
            }
        }
    
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
            // Reads the event once into a local; with no subscribers it is null and nothing is
            // raised.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Extension is an auto-property and raises no notification.
        /// </summary>
        public Extension[] Extension { get; set; }
    }
}
