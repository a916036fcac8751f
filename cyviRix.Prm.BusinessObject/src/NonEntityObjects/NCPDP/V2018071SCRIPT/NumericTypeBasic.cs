/*
 * Holds a numeric flag and an array of next-question conditions, and each property setter stores
 * its value and then raises PropertyChanged. RaisePropertyChanged is the single path that notifies
 * subscribers. XmlInclude registers NumericChoiceForPARequest with the serializer, so instances of
 * it can appear where this type is declared.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(global::cyviRix.Prm.BusinessObject.NCPDP.NumericChoiceForPARequest))]
    [System.Xml.Serialization.XmlTypeAttribute("NumericTypeBasic_V2018071")]
    public partial class NumericTypeBasic : object, global::System.ComponentModel.INotifyPropertyChanged
    {
        private bool isNumericField;
        private NumericType[] nextQuestionConditionField;
        public bool IsNumeric
        {
            get
            {
                return this.isNumericField;
            }
    
            set
            {
                this.isNumericField = value;
                // This fires even when the new value equals the old one, and the name is a string
                // literal, so renaming the property means updating it here too.
                this.RaisePropertyChanged("IsNumeric");
            }
        }
    
        /// <summary>
        /// Conditions are written as repeated NextQuestionCondition elements with no wrapper
        /// element.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("NextQuestionCondition")]
        public NumericType[] NextQuestionCondition
        {
            get
            {
                return this.nextQuestionConditionField;
            }
    
            set
            {
                this.nextQuestionConditionField = value;
                this.RaisePropertyChanged("NextQuestionCondition");
            }
        }
    
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The handler is copied to a local before the null check, so a subscriber removed between
        /// the check and the call cannot cause a NullReferenceException.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
