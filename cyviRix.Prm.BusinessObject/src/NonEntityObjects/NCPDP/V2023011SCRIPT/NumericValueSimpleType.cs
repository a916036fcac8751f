/*
 * Holds one simple numeric rule: a comparison operator, a comparison value and a next-question ID,
 * each raising PropertyChanged when set.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [global::System.SerializableAttribute()]
    public partial class NumericValueSimpleType : object, global::System.ComponentModel.INotifyPropertyChanged
    {
        private ComparisonOperator comparisonOperatorField;
        /// <summary>
        /// The comparison value is kept as text, so callers parse it before comparing numbers;
        /// nothing here checks that it is numeric.
        /// </summary>
        private string comparisonValueField;
        private string nextQuestionIDField;
        public ComparisonOperator ComparisonOperator
        {
            get
            {
                return this.comparisonOperatorField;
            }
    
            set
            {
                this.comparisonOperatorField = value;
                // Setters raise PropertyChanged on every assignment, including one that stores the
                // same value, so listeners may see repeat notifications.
                this.RaisePropertyChanged("ComparisonOperator");
            }
        }
    
        public string ComparisonValue
        {
            get
            {
                return this.comparisonValueField;
            }
    
            set
            {
                this.comparisonValueField = value;
                this.RaisePropertyChanged("ComparisonValue");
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
            // The local copy keeps the null check and the call on the same delegate even if a
            // handler is removed in between.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Unlike the other properties, Extension is an auto-property and raises no change
        /// notification.
        /// </summary>
        public Extension[] Extension { get; set; }
    }
}
