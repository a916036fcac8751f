/*
 * Holds one answer value whose XML element name is chosen at run time from four options. Item
 * carries the value, and ItemElementName records which element it is written as or was read from.
 * The serializer needs the two to agree, so set them together. Each setter raises PropertyChanged
 * with its own property name.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CodedReferenceAnswerChoiceNumericType : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        private ItemChoiceType3 itemElementNameField;

        /// <summary>
        /// Three of the four options are strings, so the runtime type of Item cannot tell them
        /// apart and the choice identifier decides. For example, Item "5" with the NumericAnswer
        /// member is written as &lt;NumericAnswer&gt;5&lt;/NumericAnswer&gt;, while the same string
        /// with the AnswerValue member becomes &lt;AnswerValue&gt;5&lt;/AnswerValue&gt;.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("AnswerValue", typeof(string))]
        [global::System.Xml.Serialization.XmlElementAttribute("Attachment", typeof(AttachmentWithControlNumber))]
        [global::System.Xml.Serialization.XmlElementAttribute("NumericAnswer", typeof(string))]
        [global::System.Xml.Serialization.XmlElementAttribute("SeeTransactionLevelAttachmentControlNumber", typeof(string))]
        [global::System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps this selector out of the XML itself; it only steers which element name
        /// Item uses.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType3 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
                this.RaisePropertyChanged("ItemElementName");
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
