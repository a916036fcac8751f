namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/specialized")]
    public partial class  CFInventoryList {
        
        private string[] returnReceiptField;
        
        private DateType effectiveDateField;
        
        private CFInventoryItem[] cFInvListField;
        
        [System.Xml.Serialization.XmlElementAttribute("ReturnReceipt")]
        public string[] ReturnReceipt {
            get {
                return this.returnReceiptField;
            }
            set {
                this.returnReceiptField = value;
            }
        }
        
        public DateType EffectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CFInvList")]
        public CFInventoryItem[] CFInvList {
            get {
                return this.cFInvListField;
            }
            set {
                this.cFInvListField = value;
            }
        }
    }
}
