namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    public partial class RxChangeRequestPharmacyType {
        
        private MandatoryProviderIDType identificationField;
        
        private string specialtyField;
        
        private NameType pharmacistField;
        
        private string storeNameField;
        
        private AddressType addressField;
        
        private CommunicationType[] communicationNumbersField;
        
        /// <remarks/>
        public MandatoryProviderIDType Identification {
            get {
                return this.identificationField;
            }
            set {
                this.identificationField = value;
            }
        }
        
        /// <remarks/>
        public string Specialty {
            get {
                return this.specialtyField;
            }
            set {
                this.specialtyField = value;
            }
        }
        
        /// <remarks/>
        public NameType Pharmacist {
            get {
                return this.pharmacistField;
            }
            set {
                this.pharmacistField = value;
            }
        }
        
        /// <remarks/>
        public string StoreName {
            get {
                return this.storeNameField;
            }
            set {
                this.storeNameField = value;
            }
        }
        
        /// <remarks/>
        public AddressType Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Communication", IsNullable=false)]
        public CommunicationType[] CommunicationNumbers {
            get {
                return this.communicationNumbersField;
            }
            set {
                this.communicationNumbersField = value;
            }
        }
    }
}
