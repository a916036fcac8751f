namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/specialized")]
    public partial class  CFManifest {
        
        private string returnReceiptField;
        
        private CFTote cFToteField;
        
        private CFManifestDetail cFManifestDetailField;
        
        private MandatoryPharmacy mandatoryPharmacyField;
        
        private Pharmacist pharmacistField;
        
        public string ReturnReceipt {
            get {
                return this.returnReceiptField;
            }
            set {
                this.returnReceiptField = value;
            }
        }

        public CFTote CFTote {
            get {
                return this.cFToteField;
            }
            set {
                this.cFToteField = value;
            }
        }

        public CFManifestDetail CFManifestDetail {
            get {
                return this.cFManifestDetailField;
            }
            set {
                this.cFManifestDetailField = value;
            }
        }
        
        public MandatoryPharmacy MandatoryPharmacy {
            get {
                return this.mandatoryPharmacyField;
            }
            set {
                this.mandatoryPharmacyField = value;
            }
        }
        
        public Pharmacist Pharmacist {
            get {
                return this.pharmacistField;
            }
            set {
                this.pharmacistField = value;
            }
        }
    }
}
