#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CFManifestDetail {
        
        private string cFOrderIDField;
        
        private string totalNumberOfVialsField;
        
        private string totalNumberOfPackagesField;
        
        private CFPatientType patientField;
        
        private string rxReferenceNumberField;
        
        private string fillNumberField;
        
        private string rxBarCodeField;
        
        private string drugDescriptionField;
        
        private CFDrugCoded drugCodedField;
        
        private string manufacturerNameField;
        
        private Quantity quantityField;
        
        /// <remarks/>
        public string CFOrderID {
            get {
                return this.cFOrderIDField;
            }
            set {
                this.cFOrderIDField = value;
            }
        }
        
        /// <remarks/>
        public string TotalNumberOfVials {
            get {
                return this.totalNumberOfVialsField;
            }
            set {
                this.totalNumberOfVialsField = value;
            }
        }
        
        /// <remarks/>
        public string TotalNumberOfPackages {
            get {
                return this.totalNumberOfPackagesField;
            }
            set {
                this.totalNumberOfPackagesField = value;
            }
        }
        
        /// <remarks/>
        public CFPatientType Patient {
            get {
                return this.patientField;
            }
            set {
                this.patientField = value;
            }
        }
        
        /// <remarks/>
        public string RxReferenceNumber {
            get {
                return this.rxReferenceNumberField;
            }
            set {
                this.rxReferenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public string FillNumber {
            get {
                return this.fillNumberField;
            }
            set {
                this.fillNumberField = value;
            }
        }
        
        /// <remarks/>
        public string RxBarCode {
            get {
                return this.rxBarCodeField;
            }
            set {
                this.rxBarCodeField = value;
            }
        }
        
        /// <remarks/>
        public string DrugDescription {
            get {
                return this.drugDescriptionField;
            }
            set {
                this.drugDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public CFDrugCoded DrugCoded {
            get {
                return this.drugCodedField;
            }
            set {
                this.drugCodedField = value;
            }
        }
        
        /// <remarks/>
        public string ManufacturerName {
            get {
                return this.manufacturerNameField;
            }
            set {
                this.manufacturerNameField = value;
            }
        }
        
        /// <remarks/>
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

#pragma warning restore 1591
