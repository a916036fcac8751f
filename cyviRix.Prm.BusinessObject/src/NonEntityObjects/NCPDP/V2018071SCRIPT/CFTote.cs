#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CFTote {
        
        private string shipToteIdentificationField;
        
        private string toteBarcodeField;
        
        /// <remarks/>
        public string ShipToteIdentification {
            get {
                return this.shipToteIdentificationField;
            }
            set {
                this.shipToteIdentificationField = value;
            }
        }
        
        /// <remarks/>
        public string ToteBarcode {
            get {
                return this.toteBarcodeField;
            }
            set {
                this.toteBarcodeField = value;
            }
        }
    }
}

#pragma warning restore 1591
