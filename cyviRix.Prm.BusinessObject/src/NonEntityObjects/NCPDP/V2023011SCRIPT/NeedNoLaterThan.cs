namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("NeedNoLaterThan_V2023011")]
    public partial class NeedNoLaterThan {
        
        private System.DateTime neededNoLaterThanDateField;
        
        private string[] neededNoLaterThanReasonField;
        
        private Extension[] extensionField;
        
        public System.DateTime NeededNoLaterThanDate {
            get {
                return this.neededNoLaterThanDateField;
            }
            set {
                this.neededNoLaterThanDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NeededNoLaterThanReason")]
        public string[] NeededNoLaterThanReason {
            get {
                return this.neededNoLaterThanReasonField;
            }
            set {
                this.neededNoLaterThanReasonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
}
