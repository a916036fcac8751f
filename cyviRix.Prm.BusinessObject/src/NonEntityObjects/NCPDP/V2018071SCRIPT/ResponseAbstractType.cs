#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransferRxResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RxHistoryResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RxChangeResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefillResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CancellRxResponseType))]
    public partial class ResponseAbstractType {
        
        private object itemField;
        
        private ItemChoiceType6 itemElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Approved", typeof(ApprovedAbstractType))]
        [System.Xml.Serialization.XmlElementAttribute("ApprovedWithChanges", typeof(ApprovedAbstractType))]
        [System.Xml.Serialization.XmlElementAttribute("Denied", typeof(DeniedAbstractType))]
        [System.Xml.Serialization.XmlElementAttribute("DeniedNewPrescriptionToFollow", typeof(NoteType))]
        [System.Xml.Serialization.XmlElementAttribute("Replace", typeof(NoteType))]
        [System.Xml.Serialization.XmlElementAttribute("Validated", typeof(ValidatedAbstractType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType6 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
}

#pragma warning restore 1591
