using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Status {
        
        private StatusCode codeField;
        
        private DescriptionCode[] descriptionCodeField;
        
        private string descriptionField;
        
        private PrescriptionDeliveryMethod prescriptionDeliveryMethodField;

        private bool prescriptionDeliveryMethodFieldSpecified;

        /// <remarks/>
        public StatusCode Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DescriptionCode")]
        public DescriptionCode[] DescriptionCode {
            get {
                return this.descriptionCodeField;
            }
            set {
                this.descriptionCodeField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public PrescriptionDeliveryMethod PrescriptionDeliveryMethod {
            get {
                return this.prescriptionDeliveryMethodField;
            }
            set {
                this.prescriptionDeliveryMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrescriptionDeliveryMethodSpecified {
            get {
                return this.prescriptionDeliveryMethodFieldSpecified;
            }
            set {
                this.prescriptionDeliveryMethodFieldSpecified = value;
            }
        }
    }
}
