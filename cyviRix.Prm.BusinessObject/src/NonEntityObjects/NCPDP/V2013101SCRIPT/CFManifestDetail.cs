namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/specialized")]
    public partial class  CFManifestDetail {
        
        private string cFOrderIDField;
        
        private string totalNumberOfVialsField;
        
        private string totalNumberOfPackagesField;
        
        private CFPatient patientField;
        
        private string rxReferenceNumberField;
        
        private string fillNumberField;
        
        private string rxBarCodeField;
        
        private string drugDescriptionField;
        
        private CFDrugCoded drugCodedField;
        
        private string manufacturerNameField;
        
        private Quantity quantityField;
        
        public string CFOrderID {
            get {
                return this.cFOrderIDField;
            }
            set {
                this.cFOrderIDField = value;
            }
        }
        
        public string TotalNumberOfVials {
            get {
                return this.totalNumberOfVialsField;
            }
            set {
                this.totalNumberOfVialsField = value;
            }
        }
        
        public string TotalNumberOfPackages {
            get {
                return this.totalNumberOfPackagesField;
            }
            set {
                this.totalNumberOfPackagesField = value;
            }
        }
        
        public CFPatient Patient {
            get {
                return this.patientField;
            }
            set {
                this.patientField = value;
            }
        }
        
        public string RxReferenceNumber {
            get {
                return this.rxReferenceNumberField;
            }
            set {
                this.rxReferenceNumberField = value;
            }
        }
        
        public string FillNumber {
            get {
                return this.fillNumberField;
            }
            set {
                this.fillNumberField = value;
            }
        }
        
        public string RxBarCode {
            get {
                return this.rxBarCodeField;
            }
            set {
                this.rxBarCodeField = value;
            }
        }
        
        public string DrugDescription {
            get {
                return this.drugDescriptionField;
            }
            set {
                this.drugDescriptionField = value;
            }
        }
        
        public CFDrugCoded DrugCoded {
            get {
                return this.drugCodedField;
            }
            set {
                this.drugCodedField = value;
            }
        }
        
        public string ManufacturerName {
            get {
                return this.manufacturerNameField;
            }
            set {
                this.manufacturerNameField = value;
            }
        }
        
        public Quantity Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
    }
}
