#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CFInventoryList {
        
        private bool[] returnReceiptField;
        
        private DateType effectiveDateField;
        
        private CFInventoryItem[] cFInvListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReturnReceipt")]
        public bool[] ReturnReceipt {
            get {
                return this.returnReceiptField;
            }
            set {
                this.returnReceiptField = value;
            }
        }
        
        /// <remarks/>
        public DateType EffectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
            }
        }
        
        /// <remarks/>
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

#pragma warning restore 1591
