namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RxHistoryResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RxChangeResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefillResponseType))]
    public partial class ResponseAbstractType {
        
        private object[] itemsField;
        
        private ItemsChoiceType2[] itemsElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("Approved", typeof(ApprovedAbstractType))]
        [System.Xml.Serialization.XmlElementAttribute("ApprovedWithChanges", typeof(ApprovedAbstractType))]
        [System.Xml.Serialization.XmlElementAttribute("Denied", typeof(DeniedAbstractType))]
        [System.Xml.Serialization.XmlElementAttribute("Pending", typeof(PendingResponseType))]
        [System.Xml.Serialization.XmlElementAttribute("Replace", typeof(NoteType))]
        [System.Xml.Serialization.XmlElementAttribute("Validated", typeof(ValidatedAbstractType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType2[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
}
