/*
 * Select-style question holding a flag for whether several choices may be picked, plus the list of
 * choices. Each setter stores its value in a backing field and then raises PropertyChanged with
 * the property's name, so any subscriber is told after the new value is already readable.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(SelectTypeForRequest))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(PASelectTypeForRequest))]
    public partial class PASelectType : object, global::System.ComponentModel.INotifyPropertyChanged
    {
        private bool selectMultipleField;
        private AnswerChoiceCommonType[] choiceField;
        public bool SelectMultiple
        {
            get
            {
                return this.selectMultipleField;
            }
    
            set
            {
                // The event fires on every set, even when the new value equals the old one.
                this.selectMultipleField = value;
                this.RaisePropertyChanged("SelectMultiple");
            }
        }
    
        [global::System.Xml.Serialization.XmlElementAttribute("Choice")]
        public AnswerChoiceCommonType[] Choice
        {
            get
            {
                return this.choiceField;
            }
    
            set
            {
                // Keeps the array reference as given, so later changes to its elements raise no
                // event.
                this.choiceField = value;
                this.RaisePropertyChanged("Choice");
            }
        }
    
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate first means a handler removed on another thread between the
            // null check and the call cannot cause a null reference.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
