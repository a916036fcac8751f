/*
 * Numeric answer holder whose single Item takes one of four XML element forms, chosen by
 * ItemElementName. XmlSerializer reads ItemElementName to decide which element name to write and
 * sets it when reading, while the tag itself never appears in the XML. Both setters store the
 * value and then raise PropertyChanged, so listeners see each change.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [global::System.SerializableAttribute()]
    public partial class CodedReferenceAnswerChoiceNumericType : object, global::System.ComponentModel.INotifyPropertyChanged
    {
        private object itemField;
        private ItemChoiceType3 itemElementNameField;
        /// <summary>
        /// Only a string or an AttachmentWithControlNumber can be written; a string goes out as
        /// AnswerValue, NumericAnswer or SeeTransactionLevelAttachmentControlNumber according to
        /// the matching ItemChoiceType3 member.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("AnswerValue", typeof(string))]
        [global::System.Xml.Serialization.XmlElementAttribute("Attachment", typeof(AttachmentWithControlNumber))]
        [global::System.Xml.Serialization.XmlElementAttribute("NumericAnswer", typeof(string))]
        [global::System.Xml.Serialization.XmlElementAttribute("SeeTransactionLevelAttachmentControlNumber", typeof(string))]
        [global::System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item
        {
            get
            {
                return this.itemField;
            }
    
            set
            {
                this.itemField = value;
                // Raised after the store so that handlers read the new value.
                this.RaisePropertyChanged("Item");
            }
        }
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType3 ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
    
            set
            {
                this.itemElementNameField = value;
                this.RaisePropertyChanged("ItemElementName");
            }
        }
    
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
            // The handler is copied to a local first, so an unsubscribe between the null check and
            // the call cannot leave a null delegate to invoke.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
